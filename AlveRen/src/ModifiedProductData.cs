/*
 * Holds two dimensions, depth and width after cutting, as a small protobuf message with tags 1 and
 * 2 and no logic of its own. Both default to 0, so a value of 0 is left out of the output and read
 * back as 0; nothing here ties these values to Product's productWidth or productDepth.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="ModifiedProductData")]
    public class ModifiedProductData : object, ProtoBuf.IExtensible {
        
        private double _depthAfterCut;
        
        private double _widthAfterCut;
        
        private ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Neither setter checks sign or range, so negative or NaN values are stored and written as
        /// given.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="depthAfterCut", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double depthAfterCut {
            get {
                return this._depthAfterCut;
            }
            set {
                this._depthAfterCut = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0")]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="widthAfterCut", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double widthAfterCut {
            get {
                return this._widthAfterCut;
            }
            set {
                this._widthAfterCut = value;
            }
        }
        
        /// <summary>
        /// Returns the store for unmapped tags, created on demand when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
