/*
 * Defines a protobuf-net message with one optional flag, nested in AnalysisSettings as its
 * Advanced member. Fields the contract does not know are kept in an extension object, so they
 * survive being read and written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"AdvancedSettings")]
    public class AdvancedSettings : IExtensible
    {
        private bool _OverrideCantileverLimit;        
        private IExtension extensionObject;
        public AdvancedSettings() {}
        
        [global::System.ComponentModel.DefaultValue(false), ProtoMember(1, IsRequired = false, Name=@"OverrideCantileverLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool OverrideCantileverLimit
        {
            get { return _OverrideCantileverLimit; }
            set { _OverrideCantileverLimit = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
