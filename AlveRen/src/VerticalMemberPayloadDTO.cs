/*
 * Bundles the inputs for one vertical member as a protobuf-net message: length, bracing, axial
 * loads, supports, a DeflectionCriteria message, depth limits, column usage and two optional wind
 * pressure messages. Nested message types cover the bracing, and an enum covers usage. Scalar and
 * single-message properties have setters and are omitted while at their defaults. The three lists
 * are created with the object and exposed without setters, so reading fills them in place. Nested
 * classes and referenced message types are written as embedded messages under their own tags.
 */
namespace AlveRen
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VerticalMemberPayloadDTO")]
  public class VerticalMemberPayloadDTO : global::ProtoBuf.IExtensible
  {
    public VerticalMemberPayloadDTO() {}
    
    /// <summary>
    /// Null until set. A null detail is not written and reads back as null, so callers must check
    /// it before using its unbraced lengths.
    /// </summary>
    private VerticalMemberPayloadDTO.VerticalBracingDetails _bracingDetail = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bracingDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VerticalMemberPayloadDTO.VerticalBracingDetails bracingDetail
    {
      get { return _bracingDetail; }
      set { _bracingDetail = value; }
    }
    /// <summary>
    /// The readonly field with a getter-only property means the list is never null and never
    /// replaced. protobuf-net adds each decoded LateralBracing into this same instance, so reading
    /// into an object that already holds braces appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VerticalMemberPayloadDTO.LateralBracing> _braceColl = new global::System.Collections.Generic.List<VerticalMemberPayloadDTO.LateralBracing>();
    /// <summary>
    /// There is no IsRequired or DefaultValue here: a repeated field writes one entry per item, and
    /// an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"braceColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VerticalMemberPayloadDTO.LateralBracing> braceColl
    {
      get { return _braceColl; }
    }
  
    private double _length = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"length", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double length
    {
      get { return _length; }
      set { _length = value; }
    }
    private bool _repetitive = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"repetitive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool repetitive
    {
      get { return _repetitive; }
      set { _repetitive = value; }
    }
    /// <summary>
    /// A single AxialLoad under tag 6, held apart from axialLoadColl under tag 19. The two are
    /// stored and read independently, and nothing here keeps them consistent.
    /// </summary>
    private AxialLoad _axialLoad = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"axialLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AxialLoad axialLoad
    {
      get { return _axialLoad; }
      set { _axialLoad = value; }
    }
    /// <summary>
    /// Declared after axialLoad but tagged 19; the tag, not the position, decides the member's
    /// identity on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AxialLoad> _axialLoadColl = new global::System.Collections.Generic.List<AxialLoad>();
    [global::ProtoBuf.ProtoMember(19, Name=@"axialLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AxialLoad> axialLoadColl
    {
      get { return _axialLoadColl; }
    }
  
    /// <summary>
    /// Reuses the DeflectionCriteria message as a nested field. When null it is omitted, and when
    /// set, its own fields still at their defaults, such as its true flags, are omitted inside it.
    /// </summary>
    private DeflectionCriteria _spanTotalLoadDeflection = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"spanTotalLoadDeflection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public DeflectionCriteria spanTotalLoadDeflection
    {
      get { return _spanTotalLoadDeflection; }
      set { _spanTotalLoadDeflection = value; }
    }
    /// <summary>
    /// Created with the object and appended to during reading, like braceColl.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Support> _supportColl = new global::System.Collections.Generic.List<Support>();
    [global::ProtoBuf.ProtoMember(12, Name=@"supportColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Support> supportColl
    {
      get { return _supportColl; }
    }
  
    /// <summary>
    /// Defaults to true with a matching DefaultValue, so only a false columnCap appears in the
    /// output.
    /// </summary>
    private bool _columnCap = true;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"columnCap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool columnCap
    {
      get { return _columnCap; }
      set { _columnCap = value; }
    }
    /// <summary>
    /// Omitted while null. The byte array is kept by reference, so changing its contents after
    /// assignment changes what is later written.
    /// </summary>
    private byte[] _GUID = null;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }
    private bool _allowMaxDepth = default(bool);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"allowMaxDepth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowMaxDepth
    {
      get { return _allowMaxDepth; }
      set { _allowMaxDepth = value; }
    }
    /// <summary>
    /// The same string serves as initializer and DefaultValue, so an absent field never reads back
    /// as null.
    /// </summary>
    private string _maxDepth = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"maxDepth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string maxDepth
    {
      get { return _maxDepth; }
      set { _maxDepth = value; }
    }
    /// <summary>
    /// The usage enum has no zero member. The default, kColumnFreestand, is 1 and is omitted when
    /// written, while kColumnWall (2) through kStudWall (4) are written.
    /// </summary>
    private VerticalMemberPayloadDTO.ColumnUsageEnum _columnUsage = VerticalMemberPayloadDTO.ColumnUsageEnum.kColumnFreestand;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"columnUsage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(VerticalMemberPayloadDTO.ColumnUsageEnum.kColumnFreestand)]
    public VerticalMemberPayloadDTO.ColumnUsageEnum columnUsage
    {
      get { return _columnUsage; }
      set { _columnUsage = value; }
    }
    /// <summary>
    /// The two wind pressure messages have separate tags, 20 and 21, and either, both or neither
    /// may be set; nothing here chooses between them.
    /// </summary>
    private WallFrontBackPressureCalculationNBCC _windPressureCalculationNBCC = null;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"windPressureCalculationNBCC", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WallFrontBackPressureCalculationNBCC windPressureCalculationNBCC
    {
      get { return _windPressureCalculationNBCC; }
      set { _windPressureCalculationNBCC = value; }
    }
    private WallFrontBackPressureCalculationUS _windPressureCalculationUS = null;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"windPressureCalculationUS", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WallFrontBackPressureCalculationUS windPressureCalculationUS
    {
      get { return _windPressureCalculationUS; }
      set { _windPressureCalculationUS = value; }
    }
    /// <summary>
    /// Holds fields with unknown tags found during reading, so a read followed by a write keeps
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Nested message for the two unbraced lengths plus an identifier. Its tag numbers start at 1
    /// independently of the outer class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VerticalBracingDetails")]
    public class VerticalBracingDetails : global::ProtoBuf.IExtensible
    {
      public VerticalBracingDetails() {}
      
      /// <summary>
      /// The float is written as four fixed bytes, and 0 is the default, so it is omitted.
      /// </summary>
      private float _UnbracedLengthAlongStrongAxis = default(float);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UnbracedLengthAlongStrongAxis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float UnbracedLengthAlongStrongAxis
      {
        get { return _UnbracedLengthAlongStrongAxis; }
        set { _UnbracedLengthAlongStrongAxis = value; }
      }
      private float _UnbracedLengthAlongWeakAxis = default(float);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"UnbracedLengthAlongWeakAxis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue(default(float))]
      public float UnbracedLengthAlongWeakAxis
      {
        get { return _UnbracedLengthAlongWeakAxis; }
        set { _UnbracedLengthAlongWeakAxis = value; }
      }
      private byte[] _GUID = null;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] GUID
      {
        get { return _GUID; }
        set { _GUID = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
      
    /// <summary>
    /// Describes one bracing point. A member can carry any number of these in braceColl, each with
    /// its own location, elevation and sheathing flags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LateralBracing")]
    public class LateralBracing : global::ProtoBuf.IExtensible
    {
      public LateralBracing() {}
      
      /// <summary>
      /// BL_TOP is both initializer and DefaultValue, so an absent field reads back as BL_TOP.
      /// </summary>
      private BracingLocationEnum _bracingLocationEnum = BracingLocationEnum.BL_TOP;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bracingLocationEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(BracingLocationEnum.BL_TOP)]
      public BracingLocationEnum bracingLocationEnum
      {
        get { return _bracingLocationEnum; }
        set { _bracingLocationEnum = value; }
      }
      /// <summary>
      /// The elevation is stored as given, with no check against the member's length, and 0 is
      /// omitted as the default.
      /// </summary>
      private double _elevation = default(double);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"elevation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(double))]
      public double elevation
      {
        get { return _elevation; }
        set { _elevation = value; }
      }
      private bool _SheathingOnWeakAxis = default(bool);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SheathingOnWeakAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool SheathingOnWeakAxis
      {
        get { return _SheathingOnWeakAxis; }
        set { _SheathingOnWeakAxis = value; }
      }
      private bool _SheathingOnStrongAxis = default(bool);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SheathingOnStrongAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool SheathingOnStrongAxis
      {
        get { return _SheathingOnStrongAxis; }
        set { _SheathingOnStrongAxis = value; }
      }
      private byte[] _GUID = null;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public byte[] GUID
      {
        get { return _GUID; }
        set { _GUID = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Wire values start at 1, so the columnUsage default of 1 is what a message without tag 17
    /// yields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ColumnUsageEnum")]
    public enum ColumnUsageEnum
    {
            
      /// <summary>
      /// kColumnFreestand doubles as the columnUsage default, so changing its number would shift
      /// what an omitted field means.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"kColumnFreestand", Value=1)]
      kColumnFreestand = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kColumnWall", Value=2)]
      kColumnWall = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kColumnCorner", Value=3)]
      kColumnCorner = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"kStudWall", Value=4)]
      kStudWall = 4
    }
  
  }

}
