/*
 * Holds five load duration factors as single-precision values in a protobuf-net message, one each
 * for the snow, wind, roof live, live and dead load cases.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"LoadDurationFactorsInput")]
    public class LoadDurationFactorsInput : IExtensible
    {  
        /// <summary>
        /// FixedSize writes each float as a 4-byte fixed32 field rather than a varint. A factor of
        /// 0 equals the default and is not written, so a reader sees an absent factor as 0.
        /// </summary>
        [DefaultValue(default(float))]
        [ProtoMember(1, IsRequired = false, Name = @"SnowLoadDuration", DataFormat = DataFormat.FixedSize)]
        public float SnowLoadDuration { get; set; }

        [DefaultValue(default(float))]
        [ProtoMember(2, IsRequired = false, Name = @"WindLoadDuration", DataFormat = DataFormat.FixedSize)]
        public float WindLoadDuration { get; set; }

        [DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name = @"RoofLiveLoadDuration", DataFormat = DataFormat.FixedSize)]
        public float RoofLiveLoadDuration { get; set; }

        [DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name = @"LiveLoadDuration", DataFormat = DataFormat.FixedSize)]
        public float LiveLoadDuration { get; set; }
        
        [DefaultValue(default(float))]
        [ProtoMember(5, IsRequired = false, Name = @"DeadLoadDuration", DataFormat = DataFormat.FixedSize)]
        public float DeadLoadDuration { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
