/*
 * Defines a protobuf-net message holding the inputs for one connection: counts, dimensions, the
 * chosen connection, pattern and vendor enums, fastener properties and a load type. Each property
 * maps to a fixed field number. A value equal to its DefaultValue is skipped when writing, so
 * readers depend on the value set at construction to fill omitted fields. Unknown fields met while
 * reading are kept in the extension object, so they survive a read-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"ConnectionInput")]
    public class ConnectionInput : IExtensible
    {       
        /// <summary>
        /// Field numbers, not declaration order, identify members on the wire; numbers 13 to 17 sit
        /// among lower ones here, and renumbering or reusing a number makes earlier data read into
        /// the wrong member.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = @"description", DataFormat = DataFormat.Default)]
        public string description { get; set; } = "";

        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"emfID", DataFormat = DataFormat.TwosComplement)]
        public int emfID { get; set; }

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"numPlies", DataFormat = DataFormat.TwosComplement)]
        public int numPlies { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(2, IsRequired = false, Name = @"aEdge", DataFormat = DataFormat.TwosComplement)]
        public double aEdge { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(3, IsRequired = false, Name = @"plyThickness", DataFormat = DataFormat.TwosComplement)]
        public double plyThickness { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name = @"minMemberDepth", DataFormat = DataFormat.TwosComplement)]
        public double minMemberDepth { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name = @"maxMemberDepth", DataFormat = DataFormat.TwosComplement)]
        public double maxMemberDepth { get; set; }

        /// <summary>
        /// The initializer and DefaultValue must stay equal. ConcAxial is not written, and a reader
        /// that finds no field 15 keeps the initializer's ConcAxial. If DefaultValue were changed
        /// to ConcSide while the initializer stayed ConcAxial, a stored ConcSide would be omitted
        /// and then read back as ConcAxial.
        /// </summary>
        [DefaultValue(ConnectionLoadTypeEnum.ConcAxial)]
        [ProtoMember(15, IsRequired = false, Name = @"loadingType", DataFormat = DataFormat.TwosComplement)]
        public ConnectionLoadTypeEnum loadingType { get; set; } = ConnectionLoadTypeEnum.ConcAxial;

        /// <summary>
        /// There is no initializer, so a new instance holds the enum's zero value; whether that
        /// equals NOCONNECTION depends on the enum's numbering, and that decides whether a fresh
        /// instance writes this field.
        /// </summary>
        [DefaultValue(ConnectionTypeEnum.NOCONNECTION)]
        [ProtoMember(6, IsRequired = false, Name = @"connectionType", DataFormat = DataFormat.TwosComplement)]
        public ConnectionTypeEnum connectionType { get; set; }

        [DefaultValue(PatternTypeEnum.STAGGERED)]
        [ProtoMember(16, IsRequired = false, Name = @"patternType", DataFormat = DataFormat.TwosComplement)]
        public PatternTypeEnum patternType { get; set; }
        
        [DefaultValue(ConnectorVendorEnum.kFastenerSimpson)]
        [ProtoMember(17, IsRequired = false, Name = @"vendor", DataFormat = DataFormat.TwosComplement)]
        public ConnectorVendorEnum vendor { get; set; }

        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"pennyWeight", DataFormat = DataFormat.TwosComplement)]
        public int pennyWeight { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(8, IsRequired = false, Name = @"diameter", DataFormat = DataFormat.TwosComplement)]
        public double diameter { get; set; }
        
        [DefaultValue(default(double))]
        [ProtoMember(9, IsRequired = false, Name = @"capacity", DataFormat = DataFormat.TwosComplement)]
        public double capacity { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(10, IsRequired = false, Name = @"ocSpacing", DataFormat = DataFormat.TwosComplement)]
        public double ocSpacing { get; set; }

        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"numRows", DataFormat = DataFormat.TwosComplement)]
        public int numRows { get; set; }
        
        [DefaultValue(default(double))]
        [ProtoMember(12, IsRequired = false, Name = @"maxSideLoad", DataFormat = DataFormat.TwosComplement)]
        public double maxSideLoad { get; set; }
        
        /// <summary>
        /// Values start at 1, so zero is not a member; the property initializer, not default(T), is
        /// what gives a new instance a valid value.
        /// </summary>
        [ProtoContract(Name = @"ConnectionLoadTypeEnum")]
        public enum ConnectionLoadTypeEnum
        {
            
            [ProtoEnum(Name = @"ConcAxial", Value = 1)]
            ConcAxial = 1,
            
            [ProtoEnum(Name = @"ConcSide", Value = 2)]
            ConcSide = 2,
            
            [ProtoEnum(Name = @"LinearSide", Value = 3)]
            LinearSide = 3,
            
            [ProtoEnum(Name = @"AreaSide", Value = 4)]
            AreaSide = 4
        }

        private IExtension extensionObject;
        /// <summary>
        /// Creates the storage for unrecognized fields on demand when createIfMissing is true;
        /// protobuf-net uses it while reading and writing so that unknown fields are kept.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
