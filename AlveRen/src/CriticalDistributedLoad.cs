/*
 * Carries one distributed-load result: a load-combination identifier, a duration factor, a control
 * and a design magnitude, start and end positions, a pass flag, an identifier and a bearing index.
 * The class only stores values; nothing checks that start lies before end or relates the two
 * magnitudes, so any such rule belongs to the code that fills it. protobuf-net writes each
 * property under the tag in its attribute and drops any value equal to its DefaultValue, relying
 * on the field initializers to restore those on read. Tags it does not know are held in the
 * extension object and written back out.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="CriticalDistributedLoad")]
    public class CriticalDistributedLoad : object, ProtoBuf.IExtensible {
        
        /// <summary>
        /// The initializer has to stay equal to the DefaultValue, because a value equal to the
        /// attribute's default is skipped on write and the field keeps its initializer on read; if
        /// the two differed, such a value would come back changed. A null is also skipped, so it
        /// reads back as the initializer's value.
        /// </summary>
        private string _strLoadCombinationIdentifier = "";
        
        private float _loadDurationFactor;
        
        private float _controlMagnitude;
        
        private float _designMagnitude;
        
        private float _end;
        
        private float _start;
        
        private bool _pass;
        
        private byte[] _GUID;
        
        private int _bearingIndex;
        
        private ProtoBuf.IExtension extensionObject;
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="strLoadCombinationIdentifier", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strLoadCombinationIdentifier {
            get {
                return this._strLoadCombinationIdentifier;
            }
            set {
                this._strLoadCombinationIdentifier = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="loadDurationFactor", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float loadDurationFactor {
            get {
                return this._loadDurationFactor;
            }
            set {
                this._loadDurationFactor = value;
            }
        }
        
        /// <summary>
        /// Both magnitudes are separate fixed32 floats with a default of 0, so a magnitude of
        /// exactly 0 is absent from the output and comes back as 0 from the unset field.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="controlMagnitude", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float controlMagnitude {
            get {
                return this._controlMagnitude;
            }
            set {
                this._controlMagnitude = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="designMagnitude", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float designMagnitude {
            get {
                return this._designMagnitude;
            }
            set {
                this._designMagnitude = value;
            }
        }
        
        /// <summary>
        /// On the wire end is identified by tag 5 and start by tag 6, not by declaration order.
        /// Reordering the properties in code is harmless, but changing either number breaks reading
        /// data written with the current numbers.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="end", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float end {
            get {
                return this._end;
            }
            set {
                this._end = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="start", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float start {
            get {
                return this._start;
            }
            set {
                this._start = value;
            }
        }
        
        /// <summary>
        /// A false result equals the default and is not written; it reads back as false because the
        /// field starts false.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="pass", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool pass {
            get {
                return this._pass;
            }
            set {
                this._pass = value;
            }
        }
        
        /// <summary>
        /// The property hands out the stored array reference, so edits through it reach this
        /// object. Null is the default and is omitted.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="GUID", DataFormat=ProtoBuf.DataFormat.Default)]
        public byte[] GUID {
            get {
                return this._GUID;
            }
            set {
                this._GUID = value;
            }
        }
        
        /// <summary>
        /// Written as a plain varint: 0 is skipped, and negative values cost ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="bearingIndex", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int bearingIndex {
            get {
                return this._bearingIndex;
            }
            set {
                this._bearingIndex = value;
            }
        }
        
        /// <summary>
        /// Lazily creates and returns the store that protobuf-net uses for unmapped tags. When
        /// createIfMissing is false and nothing is stored, the result may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
