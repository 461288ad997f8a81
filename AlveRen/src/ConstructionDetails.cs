/*
 * Stores image settings for a construction detail, serialized through protobuf-net: a path, a file
 * name, a percentage and a size choice. Fields equal to their defaults are left out of the output.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"ConstructionDetails")]
    public class ConstructionDetails : IExtensible
    {        
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"imagePath", DataFormat = DataFormat.Default)]
        public string imagePath { get; set; } = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"imageFileName", DataFormat = DataFormat.Default)]
        public string imageFileName { get; set; } = "";

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"imagePercentage", DataFormat = DataFormat.TwosComplement)]
        public int imagePercentage { get; set; }

        /// <summary>
        /// Full is 0, which matches default(CDImageSizeEnum), so a new instance already holds the
        /// default and writes no field 4 until another size is chosen.
        /// </summary>
        [DefaultValue(CDImageSizeEnum.Full)]
        [ProtoMember(4, IsRequired = false, Name = @"imageSizeEnum", DataFormat = DataFormat.TwosComplement)]
        public CDImageSizeEnum imageSizeEnum { get; set; }
        
        /// <summary>
        /// The ProtoEnum values are the numbers written to the wire; changing them makes stored
        /// data read back as a different size.
        /// </summary>
        [ProtoContract(Name = @"CDImageSizeEnum")]
        public enum CDImageSizeEnum
        {
            
            [ProtoEnum(Name = @"Full", Value = 0)]
            Full = 0,
            
            [ProtoEnum(Name = @"Small", Value = 1)]
            Small = 1,
            
            [ProtoEnum(Name = @"Custom", Value = 2)]
            Custom = 2
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
