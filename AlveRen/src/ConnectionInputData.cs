/*
 * Carries a reduced connection record as a protobuf-net message: a description, an identifier, a
 * connection type, a capacity and a spacing. It uses the same default-skipping and unknown-field
 * handling as the fuller connection input.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"ConnectionInputData")]
    public class ConnectionInputData : IExtensible
    {        
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"strDescription", DataFormat = DataFormat.Default)]
        public string strDescription { get; set; } = "";

        /// <summary>
        /// -1 is both the initializer and the DefaultValue, so a new instance writes nothing here
        /// while an explicit 0 is written; a reader that finds no field 2 gets -1 back.
        /// </summary>
        [DefaultValue(-1)]
        [ProtoMember(2, IsRequired = false, Name = @"emfID", DataFormat = DataFormat.TwosComplement)]
        public int emfID { get; set; } = -1;

        [DefaultValue(ConnectionTypeEnum.NOCONNECTION)]
        [ProtoMember(3, IsRequired = false, Name = @"connectionType", DataFormat = DataFormat.TwosComplement)]
        public ConnectionTypeEnum connectionType { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name = @"capacity", DataFormat = DataFormat.TwosComplement)]
        public double capacity { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name = @"ocSpacing", DataFormat = DataFormat.TwosComplement)]
        public double ocSpacing { get; set; }

        private IExtension extensionObject;
        /// <summary>
        /// Holds unknown fields from newer or foreign data so that rewriting this record does not
        /// drop them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
