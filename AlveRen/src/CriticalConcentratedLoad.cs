/*
 * Holds one concentrated-load result as a protobuf-net data contract: location, controlling
 * combination text, load duration factor, allowed and applied load, a pass flag, an identifier and
 * a bearing index. Each property reads and writes one private field under the tag number in its
 * attribute, and no property checks or derives anything, so whatever a caller sets is what gets
 * written. A value equal to its member's DefaultValue is left out of the output, and on read the
 * field initializer supplies it again. Tags this class does not map are kept in the extension
 * object, so they survive a read and write cycle.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="CriticalConcentratedLoad")]
    public class CriticalConcentratedLoad : object, ProtoBuf.IExtensible {
        
        private float _location;
        
        /// <summary>
        /// The initializer equals the DefaultValue on the property, which matters because
        /// protobuf-net skips a value equal to its default and does not assign skipped members on
        /// read. A null assigned here is not written either, so after a round trip the property
        /// holds the initializer's value rather than null.
        /// </summary>
        private string _strControllingCombination = "";
        
        private float _loadDurationFactor;
        
        private float _allowed;
        
        private float _load;
        
        private bool _pass;
        
        private byte[] _GUID;
        
        private int _bearingIndex;
        
        private ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// FixedSize makes this float a 4-byte fixed32 field instead of a varint, and the other
        /// floats here use the same encoding. A value of 0 equals the default and is not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="location", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float location {
            get {
                return this._location;
            }
            set {
                this._location = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="strControllingCombination", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strControllingCombination {
            get {
                return this._strControllingCombination;
            }
            set {
                this._strControllingCombination = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="loadDurationFactor", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float loadDurationFactor {
            get {
                return this._loadDurationFactor;
            }
            set {
                this._loadDurationFactor = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="allowed", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float allowed {
            get {
                return this._allowed;
            }
            set {
                this._allowed = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="load", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float load {
            get {
                return this._load;
            }
            set {
                this._load = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="pass", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool pass {
            get {
                return this._pass;
            }
            set {
                this._pass = value;
            }
        }
        
        /// <summary>
        /// The getter returns the array held in the field itself, so changing its bytes changes
        /// this object. The default is null, and a null array is not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="GUID", DataFormat=ProtoBuf.DataFormat.Default)]
        public byte[] GUID {
            get {
                return this._GUID;
            }
            set {
                this._GUID = value;
            }
        }
        
        /// <summary>
        /// TwosComplement writes a plain varint, so a small non-negative index takes one byte and a
        /// negative one such as -1 takes ten. An index of 0 matches the default and is skipped.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="bearingIndex", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int bearingIndex {
            get {
                return this._bearingIndex;
            }
            set {
                this._bearingIndex = value;
            }
        }
        
        /// <summary>
        /// protobuf-net calls this to store fields whose tags this class does not map.
        /// Extensible.GetExtensionObject creates the store in extensionObject on first need when
        /// createIfMissing is true and may return null when it is false, so unknown data is carried
        /// through when the object is written again.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
