/*
 * Holds the settings for one notch as a protobuf-net message: four float dimensions plus three
 * enum choices for location, bevel kind and side. Each property is a plain get/set over a private
 * field with no checks, so any float is stored as given, including negative or NaN values. The
 * ProtoMember field numbers fix the wire layout. IExtensible lets fields this class does not
 * declare survive a read-and-write round trip.
 */
using System;
using AlveRen;
using ProtoBuf;
using System.ComponentModel;

namespace AlveRen
{
    /// <summary>
    /// Serializable permits standard .NET serialization as well, while ProtoContract names the
    /// message "Notch" for protobuf-net.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"Notch")]
    public class Notch : global::ProtoBuf.IExtensible
    {
        public Notch() {}

        private float _notchingHeight = default(float);
        /// <summary>
        /// Field numbers, not property names, identify members on the wire, so number 1 must stay
        /// stable and not be reused. FixedSize writes the float as four raw bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"notchingHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float notchingHeight
        {
            get { return _notchingHeight; }
            set { _notchingHeight = value; }
        }

        /// <summary>
        /// The initializer must equal the DefaultValue below. protobuf-net skips writing a value
        /// equal to its DefaultValue, and a reader then keeps the initializer, so a mismatch would
        /// change the value across a round trip.
        /// </summary>
        private Notch.NotchConfigurationTypeEnum _notchLocation = Notch.NotchConfigurationTypeEnum.BOTTOM;
        /// <summary>
        /// TwosComplement writes the enum's integer as a varint, and BOTTOM, being 0 and the
        /// default, is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"notchLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Notch.NotchConfigurationTypeEnum.BOTTOM)]
        public Notch.NotchConfigurationTypeEnum notchLocation
        {
            get { return _notchLocation; }
            set { _notchLocation = value; }
        }

        private Notch.EnumNotchBevel _notchBevel = Notch.EnumNotchBevel.NB_NONE;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"notchBevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Notch.EnumNotchBevel.NB_NONE)]
        public Notch.EnumNotchBevel notchBevel
        {
            get { return _notchBevel; }
            set { _notchBevel = value; }
        }

        private float _notchLength = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"notchLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float notchLength
        {
            get { return _notchLength; }
            set { _notchLength = value; }
        }

        private float _heelDepth = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"heelDepth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float heelDepth
        {
            get { return _heelDepth; }
            set { _heelDepth = value; }
        }

        private float _bevelSlope = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bevelSlope", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float bevelSlope
        {
            get { return _bevelSlope; }
            set { _bevelSlope = value; }
        }

        /// <summary>
        /// LEFT is both the default and value 0, so an unset position takes no bytes and reads back
        /// as LEFT.
        /// </summary>
        private Notch.EnumNotchPosition _position = Notch.EnumNotchPosition.LEFT;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(Notch.EnumNotchPosition.LEFT)]
        public Notch.EnumNotchPosition position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Keeps fields read from the stream that this class does not declare, so they are written
        /// back out. GetExtensionObject creates it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Only the numeric Value travels on the wire, so renumbering a member would change how
        /// stored data reads back.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"NotchConfigurationTypeEnum")]
        public enum NotchConfigurationTypeEnum
        {
            [global::ProtoBuf.ProtoEnum(Name=@"BOTTOM", Value=0)]
            BOTTOM = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"TOP", Value=1)]
            TOP = 1
        }

        [global::ProtoBuf.ProtoContract(Name = @"EnumNotchBevel")]
        public enum EnumNotchBevel
        {
            [global::ProtoBuf.ProtoEnum(Name = @"NB_NONE", Value = 0)]
            NB_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"NB_NOTCH", Value = 1)]
            NB_NOTCH = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"NB_BEVEL", Value = 2)]
            NB_BEVEL = 2
        }
        [global::ProtoBuf.ProtoContract(Name = @"EnumNotchPosition")]
        public enum EnumNotchPosition
        {
            [global::ProtoBuf.ProtoEnum(Name = @"LEFT", Value = 0)]
            LEFT = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"RIGHT", Value = 1)]
            RIGHT = 1
        }
    }
}
