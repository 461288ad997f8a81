/*
 * Wraps many BCProductData records in one protobuf-net message so a whole catalog can be read or
 * written in a single call.
 */
namespace BrideLor_Product {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BCProductDataList")]
  public class BCProductDataList : global::ProtoBuf.IExtensible {
    public BCProductDataList() {}
    
    /// <summary>
    /// Created once and exposed without a setter, so protobuf-net adds decoded records to this same
    /// list: merging into an existing instance appends, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BrideLor_Product.BCProductData> _Products = new global::System.Collections.Generic.List<BrideLor_Product.BCProductData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"Products", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BrideLor_Product.BCProductData> Products {
      get { return _Products; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
