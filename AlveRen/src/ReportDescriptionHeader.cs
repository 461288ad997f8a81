/*
 * Defines the protobuf-net message that sits between ReportGeneratedHeader and PayloadHeader. It
 * holds a repeated list of ReportDetails, the PayloadHeader, a GUID, and flags and enums under
 * tags 1 to 13. Most fields are optional, with a DefaultValue that equals their initializer, so
 * only values that differ from those defaults are written. A reader rebuilding the object from the
 * constructor ends with the same defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"ReportDescriptionHeader")]
    public class ReportDescriptionHeader : IExtensible
    {
        /// <summary>
        /// Readonly and exposed by a getter only, so protobuf-net fills this same list, appending
        /// records decoded from tag 1 in wire order.
        /// </summary>
        private readonly List<AlveRen.ReportDetails> _reportDetailColl = new List<AlveRen.ReportDetails>();
        private AlveRen.PayloadHeader _payloadHeader;
        /// <summary>
        /// The value is 5 here and in the attribute; a version of 5 is omitted on write and
        /// restored on read.
        /// </summary>
        private int _version = 5;
        private bool _summaryReportIsEnable;
        private bool _printEngineeringReport;
        private byte[] _GUID;
        /// <summary>
        /// Defaults to 753 in both places, which differs from the 802 in
        /// Constants.currentBCFVersion; nothing in this class links the two values.
        /// </summary>
        private int _bcfVersion =  753;
        private bool _printMetricReport;
        /// <summary>
        /// English and Other are enum members whose numbers go on the wire; since they match the
        /// attributes on tags 9 and 11, leaving either unchanged writes nothing.
        /// </summary>
        private AlveRen.CultureEnum _culture = AlveRen.CultureEnum.English;
        private bool _generateDiagramData;
        private AlveRen.SourceEnum _source = AlveRen.SourceEnum.Other;
        /// <summary>
        /// The explicit false equals default(bool) in the attribute, so only a true cover-page flag
        /// is written.
        /// </summary>
        private bool _bCoverPage = false;
        /// <summary>
        /// wrp_Summary is both the starting value and the DefaultValue of tag 13, so it is not
        /// written.
        /// </summary>
        private WallReportPrintTypeEnum _wallReportType = WallReportPrintTypeEnum.wrp_Summary;
        private IExtension extensionObject;

        public ReportDescriptionHeader() {}

        [ProtoMember(1, Name=@"reportDetailColl", DataFormat = DataFormat.Default)]
        public List<AlveRen.ReportDetails> reportDetailColl
        {
            get { return _reportDetailColl; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(2, IsRequired = false, Name=@"payloadHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.PayloadHeader payloadHeader
        {
            get { return _payloadHeader; }
            set { _payloadHeader = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(5), ProtoMember(3, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        
        /// <summary>
        /// The five bool tags (4, 5, 7, 10, 12) each default to false, so a message with all of
        /// them off carries none of these tags.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool)), ProtoMember(4, IsRequired = false, Name=@"summaryReportIsEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool summaryReportIsEnable
        {
            get { return _summaryReportIsEnable; }
            set { _summaryReportIsEnable = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool)), ProtoMember(5, IsRequired = false, Name=@"printEngineeringReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool printEngineeringReport
        {
            get { return _printEngineeringReport; }
            set { _printEngineeringReport = value; }
        }
        
        /// <summary>
        /// Null is skipped on write; when tag 6 is absent, a reader leaves GUID null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(6, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool)), ProtoMember(7, IsRequired = false, Name=@"printMetricReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool printMetricReport
        {
            get { return _printMetricReport; }
            set { _printMetricReport = value; }
        }

        [global::System.ComponentModel.DefaultValue(753), ProtoMember(8, IsRequired = false, Name=@"bcfVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bcfVersion
        {
            get { return _bcfVersion; }
            set { _bcfVersion = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(AlveRen.CultureEnum.English), ProtoMember(9, IsRequired = false, Name=@"culture", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AlveRen.CultureEnum culture
        {
            get { return _culture; }
            set { _culture = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(bool)), ProtoMember(10, IsRequired = false, Name=@"generateDiagramData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool generateDiagramData
        {
            get { return _generateDiagramData; }
            set { _generateDiagramData = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(AlveRen.SourceEnum.Other), ProtoMember(11, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AlveRen.SourceEnum source
        {
            get { return _source; }
            set { _source = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool)), ProtoMember(12, IsRequired = false, Name=@"bCoverPage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bCoverPage
        {
            get { return _bCoverPage; }
            set { _bCoverPage = value; }
        }

        [global::System.ComponentModel.DefaultValue(WallReportPrintTypeEnum.wrp_Summary), ProtoMember(13, IsRequired = false, Name=@"wallReportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public WallReportPrintTypeEnum wallReportType
        {
            get { return _wallReportType; }
            set { _wallReportType = value; }
        }
  
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
