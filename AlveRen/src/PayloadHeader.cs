/*
 * Defines a protobuf-net message that wraps an AnalysisSettings, an AnalysisProblems object, a
 * LogInfoEnum value, a version and a byte-array GUID; ReportDescriptionHeader carries it under its
 * tag 2. Tags follow the property order 1 to 5, not the field order, and protobuf-net writes by
 * tag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"PayloadHeader")]
    public class PayloadHeader : IExtensible
    {
        /// <summary>
        /// A null array is skipped on write; the bytes are stored as given, with no length or
        /// format check here.
        /// </summary>
        private byte[] _GUID;
        private AlveRen.AnalysisSettings _analysisSettings;
        /// <summary>
        /// LI_NONE is 0 and matches the attribute, so only LI_TRACE (1) produces a tag 1 on the
        /// wire.
        /// </summary>
        private LogInfoEnum _logInfoEnum = LogInfoEnum.LI_NONE;
        /// <summary>
        /// Kept equal to the DefaultValue of 1, so an omitted tag 3 reads back as 1.
        /// </summary>
        private int _version = 1;
        private AlveRen.AnalysisProblems _analysisProblem;
        private IExtension extensionObject;

        public PayloadHeader() {}

        [global::System.ComponentModel.DefaultValue(LogInfoEnum.LI_NONE), ProtoMember(1, IsRequired = false, Name=@"logInfoEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LogInfoEnum logInfoEnum
        {
            get { return _logInfoEnum; }
            set { _logInfoEnum = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(2, IsRequired = false, Name=@"analysisProblem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.AnalysisProblems analysisProblem
        {
            get { return _analysisProblem; }
            set { _analysisProblem = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(1), ProtoMember(3, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(4, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(5, IsRequired = false, Name=@"analysisSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.AnalysisSettings analysisSettings
        {
            get { return _analysisSettings; }
            set { _analysisSettings = value; }
        }

        /// <summary>
        /// Only two values exist, and their numbers, not their names, are stored.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"LogInfoEnum")]
		public enum LogInfoEnum
		{	            
            [global::ProtoBuf.ProtoEnum(Name=@"LI_NONE", Value=0)]
            LI_NONE = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"LI_TRACE", Value=1)]
            LI_TRACE = 1
		}

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
