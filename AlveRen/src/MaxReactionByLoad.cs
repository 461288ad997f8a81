/*
 * Stores the peak reaction values for one bearing under one LoadComponentTypeEnum value: downward
 * and uplift values, a lateral flag, the bearing's location and index, and an identifier. Each
 * property is plain storage tied to a protobuf tag, with no validation or derived values. The enum
 * starts at DEADLOAD in both its initializer and its DefaultValue, so that value is not written
 * and is restored by the initializer when read. Unrecognised tags are kept in the extension
 * object.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="MaxReactionByLoad")]
    public class MaxReactionByLoad : object, ProtoBuf.IExtensible {
        
        private int _bearingIndex;
        
        private double _downwardValue;
        
        private double _upliftValue;
        
        /// <summary>
        /// This initializer must stay equal to the DefaultValue on loadComponentType. If they
        /// differed, an object holding DEADLOAD would be written without tag 1 and then read back
        /// holding the initializer's other value.
        /// </summary>
        private LoadComponentTypeEnum _loadComponentType = LoadComponentTypeEnum.DEADLOAD;
        
        private byte[] _GUID;
        
        private bool _isLateralReaction;
        
        private double _bearingLocation;
        
        private ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Tag 1 belongs to this property even though its field is declared after others; only the
        /// tag number matters on the wire.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="loadComponentType", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(LoadComponentTypeEnum.DEADLOAD)]
        public LoadComponentTypeEnum loadComponentType {
            get {
                return this._loadComponentType;
            }
            set {
                this._loadComponentType = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="bearingIndex", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int bearingIndex {
            get {
                return this._bearingIndex;
            }
            set {
                this._bearingIndex = value;
            }
        }
        
        /// <summary>
        /// The downward and uplift values are independent fields, each with a default of 0, so a
        /// reaction with zero uplift leaves tag 4 out entirely and reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="downwardValue", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double downwardValue {
            get {
                return this._downwardValue;
            }
            set {
                this._downwardValue = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="upliftValue", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double upliftValue {
            get {
                return this._upliftValue;
            }
            set {
                this._upliftValue = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="GUID", DataFormat=ProtoBuf.DataFormat.Default)]
        public byte[] GUID {
            get {
                return this._GUID;
            }
            set {
                this._GUID = value;
            }
        }
        
        /// <summary>
        /// A false flag matches the default and is not written; the field's initial false restores
        /// it on read.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="isLateralReaction", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool isLateralReaction {
            get {
                return this._isLateralReaction;
            }
            set {
                this._isLateralReaction = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0")]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="bearingLocation", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double bearingLocation {
            get {
                return this._bearingLocation;
            }
            set {
                this._bearingLocation = value;
            }
        }
        
        /// <summary>
        /// Returns the holder for tags this class does not map, creating it in extensionObject when
        /// createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
