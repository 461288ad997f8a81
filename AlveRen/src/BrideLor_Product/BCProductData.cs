/*
 * Describes one product's catalog entry as a protobuf-net message of 24 members: identifiers,
 * naming and display text, dimensions, bearing and length limits, member-count bounds, sort order
 * and status flags. Tags 1 to 24 follow the property names in alphabetical order, ignoring case,
 * so a new member added at 25 or above breaks that pattern but keeps stored data readable. Each
 * property is a plain get/set with no derived values, so nothing here keeps, for example,
 * MinMembers at or below MaxMembers. Strings start as "", numbers at zero and flags at false,
 * which are also their declared defaults and are left out when writing.
 */
namespace BrideLor_Product {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BCProductData")]
  public class BCProductData : global::ProtoBuf.IExtensible {
    public BCProductData() {}
    
    /// <summary>
    /// A double whose default and absent-tag value are both 0, so a limit of 0 cannot be told apart
    /// from one that was never set.
    /// </summary>
    private double _CantileverLimit = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"CantileverLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CantileverLimit {
      get { return _CantileverLimit; }
      set { _CantileverLimit = value; }
    }
    
    /// <summary>
    /// ClassID, FamilyID and ProductID are doubles, while InventoryScheme.ProductIDs holds ints, so
    /// matching a scheme entry against ProductID goes through a numeric conversion.
    /// </summary>
    private double _ClassID = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ClassID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double ClassID {
      get { return _ClassID; }
      set { _ClassID = value; }
    }
    
    private string _CodeName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CodeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CodeName {
      get { return _CodeName; }
      set { _CodeName = value; }
    }
    
    private double _Depth = default(double);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Depth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Depth {
      get { return _Depth; }
      set { _Depth = value; }
    }
    
    /// <summary>
    /// Discontinued (tag 5) and IsObsolete (tag 12) are separate flags with no rule here tying them
    /// together, and each is written only when true.
    /// </summary>
    private bool _Discontinued = false;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Discontinued", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool Discontinued {
      get { return _Discontinued; }
      set { _Discontinued = value; }
    }
    
    /// <summary>
    /// DisplayString and DisplayStringMM are independent texts; setting one leaves the other
    /// unchanged.
    /// </summary>
    private string _DisplayString = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DisplayString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DisplayString {
      get { return _DisplayString; }
      set { _DisplayString = value; }
    }
    
    private string _DisplayStringMM = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DisplayStringMM", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DisplayStringMM {
      get { return _DisplayStringMM; }
      set { _DisplayStringMM = value; }
    }
    
    private double _FamilyID = default(double);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"FamilyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double FamilyID {
      get { return _FamilyID; }
      set { _FamilyID = value; }
    }
    
    private string _FamilyName = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"FamilyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FamilyName {
      get { return _FamilyName; }
      set { _FamilyName = value; }
    }
    
    /// <summary>
    /// A double written under tag 10; like every number here, 0 is omitted on write and read back
    /// from the initializer.
    /// </summary>
    private double _FcPerpFlange = default(double);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"FcPerpFlange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double FcPerpFlange {
      get { return _FcPerpFlange; }
      set { _FcPerpFlange = value; }
    }
    
    /// <summary>
    /// A double like HangerParameters.flangeDepth, though the two classes share no code, so a value
    /// is copied between them only by whatever code fills them.
    /// </summary>
    private double _FlangeDepth = default(double);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"FlangeDepth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double FlangeDepth {
      get { return _FlangeDepth; }
      set { _FlangeDepth = value; }
    }
    
    private bool _IsObsolete = false;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"IsObsolete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool IsObsolete {
      get { return _IsObsolete; }
      set { _IsObsolete = value; }
    }
    
    /// <summary>
    /// Free text, unlike the Locale and InventoryLocale enums, so any string, including one that
    /// matches none of their member names, round-trips unchanged.
    /// </summary>
    private string _Locale = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Locale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Locale {
      get { return _Locale; }
      set { _Locale = value; }
    }
    
    private double _MaxLen = default(double);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"MaxLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double MaxLen {
      get { return _MaxLen; }
      set { _MaxLen = value; }
    }
    
    /// <summary>
    /// MaxMembers and MinMembers are ints written as plain varints, so a negative value costs ten
    /// bytes and nothing here rejects it.
    /// </summary>
    private int _MaxMembers = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"MaxMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxMembers {
      get { return _MaxMembers; }
      set { _MaxMembers = value; }
    }
    
    /// <summary>
    /// End and interior minimum bearings are stored separately under tags 16 and 17; neither is
    /// derived from the other.
    /// </summary>
    private double _MinimumEndBearing = default(double);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"MinimumEndBearing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double MinimumEndBearing {
      get { return _MinimumEndBearing; }
      set { _MinimumEndBearing = value; }
    }
    
    private double _MinimumIntBearing = default(double);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"MinimumIntBearing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double MinimumIntBearing {
      get { return _MinimumIntBearing; }
      set { _MinimumIntBearing = value; }
    }
    
    private int _MinMembers = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"MinMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MinMembers {
      get { return _MinMembers; }
      set { _MinMembers = value; }
    }
    
    private double _ProductID = default(double);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ProductID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double ProductID {
      get { return _ProductID; }
      set { _ProductID = value; }
    }
    
    private string _SeriesText = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"SeriesText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SeriesText {
      get { return _SeriesText; }
      set { _SeriesText = value; }
    }
    
    /// <summary>
    /// Equal SortOrder values are not prevented, so sorting records by it alone leaves the order
    /// among ties to the sort routine used.
    /// </summary>
    private int _SortOrder = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"SortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SortOrder {
      get { return _SortOrder; }
      set { _SortOrder = value; }
    }
    
    private string _TypeName = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"TypeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TypeName {
      get { return _TypeName; }
      set { _TypeName = value; }
    }
    
    /// <summary>
    /// Written only when true; false is both its default and the value an absent tag 23 reads back
    /// as.
    /// </summary>
    private bool _WebStiffenersRequired = false;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"WebStiffenersRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool WebStiffenersRequired {
      get { return _WebStiffenersRequired; }
      set { _WebStiffenersRequired = value; }
    }
    
    /// <summary>
    /// Tag 24 is the highest in use; a new member needs 25 or above.
    /// </summary>
    private double _Width = default(double);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"Width", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Width {
      get { return _Width; }
      set { _Width = value; }
    }
    /// <summary>
    /// protobuf-net creates this buffer on demand to keep unknown fields read from newer data, so
    /// they survive a re-serialize.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
