/*
 * Groups product IDs under a named scheme with a locale, and InventorySchemeList bundles several
 * schemes into one protobuf-net message. Both keep their lists in read-only fields that the
 * library fills in place, so merging into an existing object appends.
 */
namespace BrideLor_Product {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InventoryScheme")]
  public class InventoryScheme : global::ProtoBuf.IExtensible {
    public InventoryScheme() {}
    
    private string _Name = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name {
      get { return _Name; }
      set { _Name = value; }
    }
    
    /// <summary>
    /// CA is both the initial value and the DefaultValue, so a CA scheme leaves tag 2 out, and an
    /// absent tag reads back as CA.
    /// </summary>
    private InventoryLocale _Locale = InventoryLocale.CA;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Locale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(InventoryLocale.CA)]
    public InventoryLocale Locale {
      get { return _Locale; }
      set { _Locale = value; }
    }
    
    /// <summary>
    /// A repeated int field without IsPacked, so each ID is written with its own tag; duplicates
    /// and order are kept exactly as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ProductIDs = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ProductIDs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ProductIDs {
      get { return _ProductIDs; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InventorySchemeList")]
  public class InventorySchemeList : global::ProtoBuf.IExtensible {
    public InventorySchemeList() {}
    
    /// <summary>
    /// Each scheme is one repeated entry under tag 1; an empty list writes nothing and decodes back
    /// to an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BrideLor_Product.InventoryScheme> _InventorySchemes = new global::System.Collections.Generic.List<BrideLor_Product.InventoryScheme>();
    [global::ProtoBuf.ProtoMember(1, Name=@"InventorySchemes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BrideLor_Product.InventoryScheme> InventorySchemes {
      get { return _InventorySchemes; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
