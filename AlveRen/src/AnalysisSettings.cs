/*
 * Groups setting records into three protobuf-net repeated fields (tags 2 to 4), next to a version
 * number and an optional AdvancedSettings under tag 5. The lists are created with the object and
 * exposed only through getters, so protobuf-net adds decoded records into them instead of
 * replacing them. A list that stays empty writes nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"AnalysisSettings")]
    public class AnalysisSettings : IExtensible
    {
        /// <summary>
        /// The initializer and DefaultValue are both 1, so version 1 is omitted on write and
        /// restored by the constructor on read.
        /// </summary>
        private int _Version = 1;
        /// <summary>
        /// Readonly keeps each list non-null; deserializing into an object that already holds
        /// records appends to them.
        /// </summary>
        private readonly List<AlveRen.AnalysisSetting> _GlobalDefaultColl = new List<AlveRen.AnalysisSetting>();
        private readonly List<AlveRen.AnalysisSetting> _ImperialDefaultColl = new List<AlveRen.AnalysisSetting>();
        private readonly List<AlveRen.AnalysisSetting> _SIDefaultColl = new List<AlveRen.AnalysisSetting>();
        private AlveRen.AdvancedSettings _Advanced;
        private IExtension extensionObject;

        public AnalysisSettings() {}

        [global::System.ComponentModel.DefaultValue(1), ProtoMember(1, IsRequired = false, Name=@"Version", DataFormat = DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        [ProtoMember(2, Name=@"GlobalDefaultColl", DataFormat = DataFormat.Default)]
        public List<AlveRen.AnalysisSetting> GlobalDefaultColl
        {
            get { return _GlobalDefaultColl; }
        }        
        [ProtoMember(3, Name=@"ImperialDefaultColl", DataFormat = DataFormat.Default)]
        public List<AlveRen.AnalysisSetting> ImperialDefaultColl
        {
            get { return _ImperialDefaultColl; }
        }
        [ProtoMember(4, Name=@"SIDefaultColl", DataFormat = DataFormat.Default)]
        public List<AlveRen.AnalysisSetting> SIDefaultColl
        {
            get { return _SIDefaultColl; }
        }
        
        /// <summary>
        /// Null by default and then not written; a reader leaves it null when tag 5 is absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(5, IsRequired = false, Name=@"Advanced", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.AdvancedSettings Advanced
        {
            get { return _Advanced; }
            set { _Advanced = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
