/*
 * Describes a lateral connection as a protobuf-net message: a name kept as raw bytes, a total
 * strength, a minimum length and a connection type.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
 
namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"LateralConnection")]
    public class LateralConnection : IExtensible
    {       
        /// <summary>
        /// Stored as bytes rather than a string, so no text encoding is applied on read or write; a
        /// null array counts as the default and is omitted.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"sName", DataFormat = DataFormat.Default)]
        public byte[] sName { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(2, IsRequired = false, Name = @"dTotalStrength", DataFormat = DataFormat.TwosComplement)]
        public double dTotalStrength { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(3, IsRequired = false, Name = @"dMinimumLength", DataFormat = DataFormat.TwosComplement)]
        public double dMinimumLength { get; set; }

        /// <summary>
        /// There is no initializer, so a new instance holds the enum's zero value; this field is
        /// omitted only when that value equals NAILS.
        /// </summary>
        [DefaultValue(LateralConnectionTypeEnum.NAILS)]
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public LateralConnectionTypeEnum type { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
