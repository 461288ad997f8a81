/*
 * Describes one product choice: on-centre spacing, rotation, ply count, material id, identifier,
 * cost, and cross-section width and depth. Each property is plain storage mapped to a protobuf
 * tag. Three fields have non-zero initializers (plies 1, productWidth 0.0381, productDepth
 * 0.0889), and each matches its DefaultValue so that values equal to those defaults can be left
 * off the wire and still come back the same. Tags the class does not map, including any from 7 to
 * 20, are kept by the extension object.
 */
namespace AlveRen {
    using ProtoBuf;
    using System;
    
    
    [System.SerializableAttribute()]
    [ProtoBuf.ProtoContractAttribute(Name="Product")]
    public class Product : object, ProtoBuf.IExtensible {
        
        private float _onCenterSpacing;
        
        private bool _isRotated;
        
        /// <summary>
        /// Worked example: with plies left at 1, tag 3 is not written; on read protobuf-net leaves
        /// the field untouched, so the initializer supplies 1 again. Changing this initializer
        /// without changing the DefaultValue, or the reverse, would turn such a skipped value into
        /// a different count after a round trip.
        /// </summary>
        private int _plies = 1;
        
        private int _materialID;
        
        private byte[] _GUID;
        
        private float _cost;
        
        /// <summary>
        /// The same rule holds for width and depth: a width of 0.0381 is not written and reads back
        /// from the initializer, while a width of 0 differs from the default and is written
        /// explicitly.
        /// </summary>
        private double _productWidth = 0.0381;
        
        private double _productDepth = 0.0889;
        
        private ProtoBuf.IExtension extensionObject;
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired=false, Name="onCenterSpacing", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float onCenterSpacing {
            get {
                return this._onCenterSpacing;
            }
            set {
                this._onCenterSpacing = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="isRotated", DataFormat=ProtoBuf.DataFormat.Default)]
        public bool isRotated {
            get {
                return this._isRotated;
            }
            set {
                this._isRotated = value;
            }
        }
        
        /// <summary>
        /// plies is a varint field, and nothing here rejects a count of 0 or a negative count.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(1)]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="plies", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int plies {
            get {
                return this._plies;
            }
            set {
                this._plies = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(0)]
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="materialID", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public int materialID {
            get {
                return this._materialID;
            }
            set {
                this._materialID = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="GUID", DataFormat=ProtoBuf.DataFormat.Default)]
        public byte[] GUID {
            get {
                return this._GUID;
            }
            set {
                this._GUID = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(float), "0")]
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="cost", DataFormat=ProtoBuf.DataFormat.FixedSize)]
        public float cost {
            get {
                return this._cost;
            }
            set {
                this._cost = value;
            }
        }
        
        /// <summary>
        /// Tags jump from 6 to 21; only the numbers matter on the wire, and any field 7 to 20 read
        /// from a stream lands in the extension object rather than being lost.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0.0381")]
        [ProtoBuf.ProtoMemberAttribute(21, IsRequired=false, Name="productWidth", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double productWidth {
            get {
                return this._productWidth;
            }
            set {
                this._productWidth = value;
            }
        }
        
        [global::System.ComponentModel.DefaultValueAttribute(typeof(double), "0.0889")]
        [ProtoBuf.ProtoMemberAttribute(22, IsRequired=false, Name="productDepth", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public double productDepth {
            get {
                return this._productDepth;
            }
            set {
                this._productDepth = value;
            }
        }
        
        /// <summary>
        /// Hands protobuf-net the store for unmapped tags, creating it in extensionObject when
        /// asked.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
