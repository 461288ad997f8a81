/*
 * Holds the project and contact details for a report: file location and name, project name,
 * address parts, specifier, designer, customer, company, a miscellaneous text value and a string
 * identifier, plus a nested MemberInfo. ReportDetails carries it under tag 2, and it carries
 * MemberInfo under tag 14. All thirteen strings start at their DefaultValue and the object
 * reference starts null, and no setter validates input. protobuf-net writes only values that
 * differ from those defaults and keeps unknown tags in the extension object.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="ReportInformation")]
    public class ReportInformation : object, ProtoBuf.IExtensible {
        
        /// <summary>
        /// Every string field's initializer equals its DefaultValue. If one were changed alone, a
        /// value equal to the attribute's default would be skipped on write and read back as the
        /// new initializer value. Assigning null is skipped as well, so after a round trip the
        /// property holds the initializer value, not null.
        /// </summary>
        private string _strProjectFilelocation = "";
        
        private string _strProjectFileName = "";
        
        private string _strProjectName = "";
        
        private string _strAddress = "";
        
        private string _strSpecifier = "";
        
        private string _strCity = "";
        
        private string _strState = "";
        
        private string _strZip = "";
        
        private string _strDesigner = "";
        
        private string _strCustomer = "";
        
        private string _strCompany = "";
        
        private string _strMisc = "";
        
        /// <summary>
        /// This GUID is a string, unlike the byte[] GUID members of the other messages in this
        /// namespace. The two forms cannot be assigned to each other without a conversion, and on
        /// the wire this one is a UTF-8 string rather than raw bytes.
        /// </summary>
        private string _GUID = "";
        
        /// <summary>
        /// Null until set; it is written as a nested message only when non-null.
        /// </summary>
        private MemberInfo _memberInfo;
        
        private ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Tags 1 to 13 follow declaration order, and the wire depends only on these numbers.
        /// Renaming a C# property is harmless, but renumbering one breaks reading data written with
        /// the current numbers.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="strProjectFilelocation", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strProjectFilelocation {
            get {
                return this._strProjectFilelocation;
            }
            set {
                this._strProjectFilelocation = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="strProjectFileName", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strProjectFileName {
            get {
                return this._strProjectFileName;
            }
            set {
                this._strProjectFileName = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="strProjectName", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strProjectName {
            get {
                return this._strProjectName;
            }
            set {
                this._strProjectName = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="strAddress", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strAddress {
            get {
                return this._strAddress;
            }
            set {
                this._strAddress = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="strSpecifier", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strSpecifier {
            get {
                return this._strSpecifier;
            }
            set {
                this._strSpecifier = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="strCity", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strCity {
            get {
                return this._strCity;
            }
            set {
                this._strCity = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="strState", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strState {
            get {
                return this._strState;
            }
            set {
                this._strState = value;
            }
        }
        
        /// <summary>
        /// strCity, strState and strZip are free text with no format check, so whatever is set is
        /// written as given.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="strZip", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strZip {
            get {
                return this._strZip;
            }
            set {
                this._strZip = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="strDesigner", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strDesigner {
            get {
                return this._strDesigner;
            }
            set {
                this._strDesigner = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="strCustomer", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strCustomer {
            get {
                return this._strCustomer;
            }
            set {
                this._strCustomer = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(11, IsRequired=false, Name="strCompany", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strCompany {
            get {
                return this._strCompany;
            }
            set {
                this._strCompany = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(12, IsRequired=false, Name="strMisc", DataFormat=ProtoBuf.DataFormat.Default)]
        public string strMisc {
            get {
                return this._strMisc;
            }
            set {
                this._strMisc = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoBuf.ProtoMemberAttribute(13, IsRequired=false, Name="GUID", DataFormat=ProtoBuf.DataFormat.Default)]
        public string GUID {
            get {
                return this._GUID;
            }
            set {
                this._GUID = value;
            }
        }
        
        /// <summary>
        /// When tag 14 is absent on read this stays null; when it is present, protobuf-net builds a
        /// MemberInfo from the nested bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(14, IsRequired=false, Name="memberInfo", DataFormat=ProtoBuf.DataFormat.Default)]
        public MemberInfo memberInfo {
            get {
                return this._memberInfo;
            }
            set {
                this._memberInfo = value;
            }
        }
        
        /// <summary>
        /// Lazily supplies the store that keeps unmapped tags, so they are written back out with
        /// this object.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
