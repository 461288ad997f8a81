/*
 * Bundles what a report needs: a SolutionHeader, a ReportInformation block, two byte-array
 * identifiers and a display flag. The two object properties are nested protobuf messages; a null
 * one is not written, and a present one is read into a new instance. Nothing links PayloadGUID to
 * GUID or checks either value.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="ReportDetails")]
    public class ReportDetails : object, ProtoBuf.IExtensible {
        
        private SolutionHeader _solutionHeader;
        
        private ReportInformation _reportInformation;
        
        private byte[] _PayloadGUID;
        
        private byte[] _GUID;
        
        private bool _DisplayAllLoads;
        
        private ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Null by default; when tag 1 is absent on read the property stays null, so readers must
        /// check it before use. The same holds for reportInformation under tag 2.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="solutionHeader", DataFormat=ProtoBuf.DataFormat.Default)]
        public SolutionHeader solutionHeader {
            get {
                return this._solutionHeader;
            }
            set {
                this._solutionHeader = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="reportInformation", DataFormat=ProtoBuf.DataFormat.Default)]
        public ReportInformation reportInformation {
            get {
                return this._reportInformation;
            }
            set {
                this._reportInformation = value;
            }
        }
        
        /// <summary>
        /// Tag 3 is not mapped in this class, so a field 3 met on read goes to the extension object
        /// instead of being dropped. PayloadGUID and GUID each return their stored array reference.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="PayloadGUID", DataFormat=ProtoBuf.DataFormat.Default)]
        public byte[] PayloadGUID {
            get {
                return this._PayloadGUID;
            }
            set {
                this._PayloadGUID = value;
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
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="DisplayAllLoads", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool DisplayAllLoads {
            get {
                return this._DisplayAllLoads;
            }
            set {
                this._DisplayAllLoads = value;
            }
        }
        
        /// <summary>
        /// Returns the store for unmapped tags, such as tag 3, creating it when createIfMissing is
        /// true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
