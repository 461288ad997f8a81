/*
 * Wraps the other headers as a protobuf-net message: the bytes in reportPdfFile, a version, a
 * GUID, a SolutionHeader and a ReportDescriptionHeader. Nested messages are written inline as
 * length-delimited fields, so the whole tree below ReportDescriptionHeader, down to PayloadHeader
 * and AnalysisSettings, is encoded inside tag 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"ReportGeneratedHeader")]
    public class ReportGeneratedHeader : IExtensible
    {
        /// <summary>
        /// The byte array is stored whole under tag 1, so the message grows by its full length;
        /// null is left out.
        /// </summary>
        private byte[] _reportPdfFile;
        private byte[] _GUID;
        private int _version = 1;
        private AlveRen.SolutionHeader _solutionHeader;
        /// <summary>
        /// Named _analysisHeader but typed ReportDescriptionHeader; the wire name on tag 5 is
        /// analysisHeader.
        /// </summary>
        private AlveRen.ReportDescriptionHeader _analysisHeader;
        private IExtension extensionObject;

        public ReportGeneratedHeader() {}
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(1, IsRequired = false, Name=@"reportPdfFile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] reportPdfFile
        {
            get { return _reportPdfFile; }
            set { _reportPdfFile = value; }
        }
        
        /// <summary>
        /// The default of 1 matches the initializer, so version 1 is not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(1), ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(3, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(4, IsRequired = false, Name=@"solutionHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.SolutionHeader solutionHeader
        {
            get { return _solutionHeader; }
            set { _solutionHeader = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(5, IsRequired = false, Name=@"analysisHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.ReportDescriptionHeader analysisHeader
        {
            get { return _analysisHeader; }
            set { _analysisHeader = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
