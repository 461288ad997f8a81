/*
 * Describes a wall's material list as protobuf-net records. One row type is used per product, with
 * plies, quantity and length, and one per connector, with quantity and vendor. A container holds a
 * list of each row type plus five doubles. The container's lists are read-only and created with
 * the object, so data read into it is added to them rather than replacing them. Row counts start
 * at 1, matching their declared defaults, so a quantity or plies of 1 is omitted from stored data
 * and restored by the initializer.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace AlveRen
{
  [ProtoContract(Name = @"WallProductListRow")]
  [global::System.Serializable]
  public class WallProductListRow : IExtensible
  {
    private string _productName = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"productName", DataFormat = DataFormat.Default)]
    public string productName
    {
      get { return _productName; }
      set { _productName = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must agree: a value equal to the default is not written, so
    /// if the initializer differed, a stored 1 would load as the initializer's value instead.
    /// </summary>
    private int _plies = 1;
    [global::System.ComponentModel.DefaultValue(1)]
    [ProtoMember(2, IsRequired = false, Name=@"plies", DataFormat = DataFormat.TwosComplement)]
    public int plies
    {
      get { return _plies; }
      set { _plies = value; }
    }
    private int _quantity = 1;
    [global::System.ComponentModel.DefaultValue(1)]
    [ProtoMember(3, IsRequired = false, Name=@"quantity", DataFormat = DataFormat.TwosComplement)]
    public int quantity
    {
      get { return _quantity; }
      set { _quantity = value; }
    }
    /// <summary>
    /// length defaults to 0.0 and is omitted from the data when zero.
    /// </summary>
    private double _length;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(4, IsRequired = false, Name=@"length", DataFormat = DataFormat.TwosComplement)]
    public double length
    {
      get { return _length; }
      set { _length = value; }
    }
    private string _description = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name = @"WallConnectorListRow")]
  [global::System.Serializable]
  public class WallConnectorListRow : IExtensible
  {
    private int _quantity = 1;
    [global::System.ComponentModel.DefaultValue(1)]
    [ProtoMember(1, IsRequired = false, Name=@"quantity", DataFormat = DataFormat.TwosComplement)]
    public int quantity
    {
      get { return _quantity; }
      set { _quantity = value; }
    }
    private string _description = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// There is no initializer, so a new row starts at the enum's zero value; the declared default
    /// decides whether the value is written.
    /// </summary>
    private ConnectorVendorEnum _manufacturer;
    [ProtoMember(3, IsRequired = false, Name=@"manufacturer", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ConnectorVendorEnum.kFastenerSimpson)]
    public ConnectorVendorEnum manufacturer
    {
      get { return _manufacturer; }
      set { _manufacturer = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [ProtoContract(Name = @"WallMaterialList")]
  [global::System.Serializable]
  public class WallMaterialList : IExtensible
  {
    /// <summary>
    /// The list is readonly and created with the object, so it is never null. Deserializing appends
    /// each stored row, so merging data into an instance that already has rows keeps the old ones.
    /// </summary>
    private readonly List<AlveRen.WallProductListRow> _productList = new List<AlveRen.WallProductListRow>();
    /// <summary>
    /// A repeated member has no DefaultValue; an empty list writes nothing and reads back empty.
    /// </summary>
    [ProtoMember(6, Name=@"productList", DataFormat = DataFormat.Default)]
    public List<AlveRen.WallProductListRow> productList
    {
      get { return _productList; }
    }

    /// <summary>
    /// Follows the same ownership rules as productList; field 7 holds one entry per connector row,
    /// in list order.
    /// </summary>
    private readonly List<AlveRen.WallConnectorListRow> _connectorList = new List<AlveRen.WallConnectorListRow>();
    [ProtoMember(7, Name=@"connectorList", DataFormat = DataFormat.Default)]
    public List<AlveRen.WallConnectorListRow> connectorList
    {
      get { return _connectorList; }
    }

    /// <summary>
    /// Tags 1 to 5 go to the scalar values even though the lists, tagged 6 and 7, are declared
    /// first; only the tag numbers matter in stored data.
    /// </summary>
    private double _shortCripple;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(1, IsRequired = false, Name=@"shortCripple", DataFormat = DataFormat.TwosComplement)]
    public double shortCripple
    {
      get { return _shortCripple; }
      set { _shortCripple = value; }
    }
    private double _shortStud;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(2, IsRequired = false, Name=@"shortStud", DataFormat = DataFormat.TwosComplement)]
    public double shortStud
    {
      get { return _shortStud; }
      set { _shortStud = value; }
    }
    private double _shortJack;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(3, IsRequired = false, Name=@"shortJack", DataFormat = DataFormat.TwosComplement)]
    public double shortJack
    {
      get { return _shortJack; }
      set { _shortJack = value; }
    }
    private double _fireBlocks;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(4, IsRequired = false, Name=@"fireBlocks", DataFormat = DataFormat.TwosComplement)]
    public double fireBlocks
    {
      get { return _fireBlocks; }
      set { _fireBlocks = value; }
    }
    /// <summary>
    /// shortThreshold is only a stored number; nothing in this class compares the other lengths
    /// against it.
    /// </summary>
    private double _shortThreshold;
    [ProtoMember(5, IsRequired = false, Name=@"shortThreshold", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double shortThreshold
    {
      get { return _shortThreshold; }
      set { _shortThreshold = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
