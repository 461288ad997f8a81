/*
 * Defines two serialized records for a wall front and back pressure calculation, one per code
 * family, both stored with protobuf-net. The NBCC record keeps province and city IDs and names, a
 * height, q1Over50 both as a double and as a string, the coefficients Ce, Cei, CgeCpe and CgiCpi,
 * and the pressure as a number and as text. The US record keeps wind speed and mean roof height as
 * text, with occupancy and exposure categories as nested enums. Each record has its own
 * isConsidered flag, and no code here computes a pressure or links the two records.
 */
using ProtoBuf;
using System;

namespace AlveRen
{
  [ProtoContract(Name = @"WallFrontBackPressureCalculationNBCC")]
  [global::System.Serializable]
  public class WallFrontBackPressureCalculationNBCC : IExtensible
  {
    /// <summary>
    /// IDs default to 0 and names to the empty string, matching their declared defaults, so unset
    /// values are not written and read back unchanged.
    /// </summary>
    private int _provinceID = 0;
    [ProtoMember(1, IsRequired = false, Name=@"provinceID", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int provinceID
    {
      get { return _provinceID; }
      set { _provinceID = value; }
    }
    private string _provinceName = "";
    [ProtoMember(2, IsRequired = false, Name=@"provinceName", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string provinceName
    {
      get { return _provinceName; }
      set { _provinceName = value; }
    }
    private int _cityID = 0;
    [ProtoMember(3, IsRequired = false, Name=@"cityID", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int cityID
    {
      get { return _cityID; }
      set { _cityID = value; }
    }
    private string _cityName = "";
    [ProtoMember(4, IsRequired = false, Name=@"cityName", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string cityName
    {
      get { return _cityName; }
      set { _cityName = value; }
    }
    /// <summary>
    /// height is a double, while the US record keeps meanRoofHeight as text; no value is converted
    /// between the two records.
    /// </summary>
    private double _height;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = DataFormat.TwosComplement)]
    public double height
    {
      get { return _height; }
      set { _height = value; }
    }
    private double _q1Over50_Pa;
    [ProtoMember(6, IsRequired = false, Name=@"q1Over50_Pa", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double q1Over50_Pa
    {
      get { return _q1Over50_Pa; }
      set { _q1Over50_Pa = value; }
    }
    private string _terrain = "";
    [ProtoMember(7, IsRequired = false, Name=@"terrain", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string terrain
    {
      get { return _terrain; }
      set { _terrain = value; }
    }
    /// <summary>
    /// Unlike q1Over50_Pa, this member is a string, so any number stored here exists only as text,
    /// and nothing in this class derives it from the double.
    /// </summary>
    private string _q1Over50_psf = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"q1Over50_psf", DataFormat = DataFormat.Default)]
    public string q1Over50_psf
    {
      get { return _q1Over50_psf; }
      set { _q1Over50_psf = value; }
    }
    private double _Ce;
    [ProtoMember(9, IsRequired = false, Name=@"Ce", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Ce
    {
      get { return _Ce; }
      set { _Ce = value; }
    }
    private double _Cei;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(10, IsRequired = false, Name=@"Cei", DataFormat = DataFormat.TwosComplement)]
    public double Cei
    {
      get { return _Cei; }
      set { _Cei = value; }
    }
    private double _CgeCpe;
    [ProtoMember(11, IsRequired = false, Name=@"CgeCpe", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CgeCpe
    {
      get { return _CgeCpe; }
      set { _CgeCpe = value; }
    }
    private double _CgiCpi;
    [ProtoMember(12, IsRequired = false, Name=@"CgiCpi", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CgiCpi
    {
      get { return _CgiCpi; }
      set { _CgiCpi = value; }
    }
    /// <summary>
    /// pressure and strPressure are set independently; setting one leaves the other unchanged.
    /// </summary>
    private double _pressure;
    [ProtoMember(13, IsRequired = false, Name=@"pressure", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double pressure
    {
      get { return _pressure; }
      set { _pressure = value; }
    }
    private string _strPressure = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"strPressure", DataFormat = DataFormat.Default)]
    public string strPressure
    {
      get { return _strPressure; }
      set { _strPressure = value; }
    }
    /// <summary>
    /// Field 15 here and field 5 in the US record carry the same flag name but are separate values.
    /// </summary>
    private bool _isConsidered = false;
    [ProtoMember(15, IsRequired = false, Name=@"isConsidered", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isConsidered
    {
      get { return _isConsidered; }
      set { _isConsidered = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// basicWindSpeed and meanRoofHeight are stored as entered, with no parsing in this class.
  /// </summary>
  [ProtoContract(Name = @"WallFrontBackPressureCalculationUS")]
  [global::System.Serializable]
  public class WallFrontBackPressureCalculationUS : IExtensible
  {
    private string _basicWindSpeed = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"basicWindSpeed", DataFormat = DataFormat.Default)]
    public string basicWindSpeed
    {
      get { return _basicWindSpeed; }
      set { _basicWindSpeed = value; }
    }
    /// <summary>
    /// The initializer and the declared default are both II, so II is never written, and a record
    /// without this field reads back as II. Occupancy I (wire value 0), for example, differs from
    /// the default and is written explicitly.
    /// </summary>
    private WallFrontBackPressureCalculationUS.OccupancyEnum _occupancy = WallFrontBackPressureCalculationUS.OccupancyEnum.II;
    [global::System.ComponentModel.DefaultValue(WallFrontBackPressureCalculationUS.OccupancyEnum.II)]
    [ProtoMember(2, IsRequired = false, Name=@"occupancy", DataFormat = DataFormat.TwosComplement)]
    public WallFrontBackPressureCalculationUS.OccupancyEnum occupancy
    {
      get { return _occupancy; }
      set { _occupancy = value; }
    }
    /// <summary>
    /// B is both the initializer and the default, so exposure B is omitted on write and restored by
    /// the initializer on read, while C or D is written as 1 or 2.
    /// </summary>
    private WallFrontBackPressureCalculationUS.ExposureEnum _exposure = WallFrontBackPressureCalculationUS.ExposureEnum.B;
    [global::System.ComponentModel.DefaultValue(WallFrontBackPressureCalculationUS.ExposureEnum.B)]
    [ProtoMember(3, IsRequired = false, Name=@"exposure", DataFormat = DataFormat.TwosComplement)]
    public WallFrontBackPressureCalculationUS.ExposureEnum exposure
    {
      get { return _exposure; }
      set { _exposure = value; }
    }
    private string _meanRoofHeight = "";
    [ProtoMember(4, IsRequired = false, Name=@"meanRoofHeight", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string meanRoofHeight
    {
      get { return _meanRoofHeight; }
      set { _meanRoofHeight = value; }
    }
    private bool _isConsidered = false;
    [ProtoMember(5, IsRequired = false, Name=@"isConsidered", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isConsidered
    {
      get { return _isConsidered; }
      set { _isConsidered = value; }
    }
    /// <summary>
    /// Keeps fields not declared by this contract, so reading and rewriting a record does not drop
    /// them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Each ProtoEnum Value fixes the number stored for that name; changing a Value would make
    /// saved records decode to a different category.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OccupancyEnum")]
    public enum OccupancyEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"I", Value=0)]
      I = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"II", Value=1)]
      II = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"III", Value=2)]
      III = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"IV", Value=3)]
      IV = 3
    }
  
    /// <summary>
    /// Wire values 0, 1 and 2 map to B, C and D, and B is the default used for exposure.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ExposureEnum")]
    public enum ExposureEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"B", Value=0)]
      B = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"C", Value=1)]
      C = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"D", Value=2)]
      D = 2
    }
  
  }
}
