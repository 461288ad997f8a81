/*
 * Groups four text values (design tag, label, level and selected product name) into a protobuf
 * message that ReportInformation nests under tag 14. Each string starts as its DefaultValue, so an
 * unchanged string is not written and reads back the same. Tags this class does not map are kept
 * in the extension object.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="MemberInfo")]
    public class MemberInfo : object, ProtoBuf.IExtensible {
        
        /// <summary>
        /// A null assigned to any of these strings is skipped on write and is not assigned on read,
        /// so after a round trip it comes back as the initializer's value. A freshly deserialized
        /// instance therefore holds no null here until code sets one.
        /// </summary>
        private string _DesignTag = "";
        
        private string _Label = "";
        
        private string _Level = "";
        
        private string _SelectedproductName = "";
        
        private ProtoBuf.IExtension extensionObject;
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="DesignTag", DataFormat=ProtoBuf.DataFormat.Default)]
        public string DesignTag {
            get {
                return this._DesignTag;
            }
            set {
                this._DesignTag = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="Label", DataFormat=ProtoBuf.DataFormat.Default)]
        public string Label {
            get {
                return this._Label;
            }
            set {
                this._Label = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="Level", DataFormat=ProtoBuf.DataFormat.Default)]
        public string Level {
            get {
                return this._Level;
            }
            set {
                this._Level = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="SelectedproductName", DataFormat=ProtoBuf.DataFormat.Default)]
        public string SelectedproductName {
            get {
                return this._SelectedproductName;
            }
            set {
                this._SelectedproductName = value;
            }
        }
        
        /// <summary>
        /// Gives protobuf-net a place to keep unmapped tags so they are written back out. The store
        /// is created only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
