/*
 * Collects product filter choices for protobuf-net serialization: lists of depths, widths and
 * series names, plus a quantity.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"ProductFilterSelection")]
    public class ProductFilterSelection : IExtensible
    {
        /// <summary>
        /// Readonly and created at construction, so the list is never null. protobuf-net fills it
        /// through the getter by adding items, so reading into an instance that already holds items
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly List<double> _depthColl = new List<double>();
        
        /// <summary>
        /// Repeated field with no DefaultValue: an empty list writes nothing, and each element is
        /// written as its own entry.
        /// </summary>
        [ProtoMember(1, Name = @"depthColl", DataFormat = DataFormat.TwosComplement)]
        public List<double> depthColl
        {
            get { return _depthColl; }
        }

        private readonly List<double> _widthColl = new List<double>();
        
        [ProtoMember(2, Name = @"widthColl", DataFormat = DataFormat.TwosComplement)]
        public List<double> widthColl
        {
            get { return _widthColl; }
        }

        private readonly List<string> _seriesColl = new List<string>();
        
        [ProtoMember(3, Name = @"seriesColl", DataFormat = DataFormat.Default)]
        public List<string> seriesColl
        {
            get { return _seriesColl; }
        }

        /// <summary>
        /// A quantity of 0 equals the default and is not written, so it reads back as 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"quantity", DataFormat = DataFormat.TwosComplement)]
        public int quantity { get; set; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
