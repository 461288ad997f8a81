/*
 * Carries a single integer, currentBCFVersion, as a protobuf-net message. Its initializer and
 * DefaultValue are both 802, so 802 is left off the wire and a reader that finds no tag 1 still
 * ends with 802.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"Constants")]
    public class Constants : IExtensible
    {
        private int _currentBCFVersion  = 802;
        private IExtension extensionObject;

        public Constants() {}
        
        [global::System.ComponentModel.DefaultValue(802), ProtoMember(1, IsRequired = false, Name=@"currentBCFVersion", DataFormat = DataFormat.TwosComplement)]
        public int currentBCFVersion
        {
            get { return _currentBCFVersion; }
            set { _currentBCFVersion = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
