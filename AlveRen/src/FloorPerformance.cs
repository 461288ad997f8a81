/*
 * Carries floor options as a protobuf-net message: load flags, decking and ceiling choices,
 * blocking and strapping rows, depth limits and a byte-array identifier, with nested enums giving
 * the allowed choices. Every property only stores its value, with no validation and no links
 * between fields; for instance, rowsOfBlocking is kept even when blocking is NONE. Each member's
 * tag number, not its place in the class, decides how it is written. Any value equal to its
 * DefaultValue is omitted and comes back from the field initializer on reading.
 */
namespace AlveRen
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorPerformance")]
  public class FloorPerformance : global::ProtoBuf.IExtensible
  {
    public FloorPerformance() {}
    
    /// <summary>
    /// A false flag equals its DefaultValue and is not written, so an absent field and an explicit
    /// false read back the same.
    /// </summary>
    private bool _applyGarageFloorLoad = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"applyGarageFloorLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool applyGarageFloorLoad
    {
      get { return _applyGarageFloorLoad; }
      set { _applyGarageFloorLoad = value; }
    }
    private bool _applyOfficeSafeLoad = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"applyOfficeSafeLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool applyOfficeSafeLoad
    {
      get { return _applyOfficeSafeLoad; }
      set { _applyOfficeSafeLoad = value; }
    }
    private float _deckingThickness = default(float);
    /// <summary>
    /// Tag numbers need not run without gaps; this member uses 4 right after 2. Reusing a number
    /// for a different member would make old data decode into the wrong property. The float uses
    /// the same fixed four-byte encoding as the other floats.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deckingThickness", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float deckingThickness
    {
      get { return _deckingThickness; }
      set { _deckingThickness = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue both name NONE (0), and keeping them the same lets an
    /// omitted field read back as the value that was written.
    /// </summary>
    private FloorPerformance.BlockingPlyEnum _blocking = FloorPerformance.BlockingPlyEnum.NONE;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"blocking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorPerformance.BlockingPlyEnum.NONE)]
    public FloorPerformance.BlockingPlyEnum blocking
    {
      get { return _blocking; }
      set { _blocking = value; }
    }
    /// <summary>
    /// A new instance starts at CT_NONE, which is 9 rather than the zero member. Writing CT_NONE
    /// omits the field, while CT_HALF_INCH_GYPSUM (0) differs from the default and is written.
    /// </summary>
    private FloorPerformance.CeilingTypeEnum _ceilingType = FloorPerformance.CeilingTypeEnum.CT_NONE;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ceilingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorPerformance.CeilingTypeEnum.CT_NONE)]
    public FloorPerformance.CeilingTypeEnum ceilingType
    {
      get { return _ceilingType; }
      set { _ceilingType = value; }
    }
    /// <summary>
    /// Same pattern as ceilingType: the default DT_NONE is 9, so DT_OSB (0) is written as an
    /// explicit value.
    /// </summary>
    private FloorPerformance.DeckingTypeEnum _decking = FloorPerformance.DeckingTypeEnum.DT_NONE;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"decking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorPerformance.DeckingTypeEnum.DT_NONE)]
    public FloorPerformance.DeckingTypeEnum decking
    {
      get { return _decking; }
      set { _decking = value; }
    }
    /// <summary>
    /// DAT_NONE serves as both initializer and DefaultValue, so that member is the one left off the
    /// wire.
    /// </summary>
    private DeckingAttachmentTypeEnum _deckingAttachment = DeckingAttachmentTypeEnum.DAT_NONE;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"deckingAttachment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(DeckingAttachmentTypeEnum.DAT_NONE)]
    public DeckingAttachmentTypeEnum deckingAttachment
    {
      get { return _deckingAttachment; }
      set { _deckingAttachment = value; }
    }
    private bool _perpendicularPartitions = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"perpendicularPartitions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool perpendicularPartitions
    {
      get { return _perpendicularPartitions; }
      set { _perpendicularPartitions = value; }
    }
    private bool _pouredFloor = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pouredFloor", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool pouredFloor
    {
      get { return _pouredFloor; }
      set { _pouredFloor = value; }
    }
    private bool _repetitive = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"repetitive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool repetitive
    {
      get { return _repetitive; }
      set { _repetitive = value; }
    }
    /// <summary>
    /// TwosComplement writes the int as a varint. A small count such as 2 takes one byte, while a
    /// negative count takes ten bytes because it is sign-extended to 64 bits. Nothing here rejects
    /// negatives.
    /// </summary>
    private int _rowsOfBlocking = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rowsOfBlocking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rowsOfBlocking
    {
      get { return _rowsOfBlocking; }
      set { _rowsOfBlocking = value; }
    }
    /// <summary>
    /// Stored independently of strapping; setting strapping to ST_NONE does not reset this count.
    /// </summary>
    private int _rowsOfStrapping = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rowsOfStrapping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rowsOfStrapping
    {
      get { return _rowsOfStrapping; }
      set { _rowsOfStrapping = value; }
    }
    private FloorPerformance.StrappingTypeEnum _strapping = FloorPerformance.StrappingTypeEnum.ST_NONE;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"strapping", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorPerformance.StrappingTypeEnum.ST_NONE)]
    public FloorPerformance.StrappingTypeEnum strapping
    {
      get { return _strapping; }
      set { _strapping = value; }
    }
    /// <summary>
    /// Null by default and omitted while null. The setter stores the array reference as given, with
    /// no length check.
    /// </summary>
    private byte[] _GUID = null;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }
    private bool _enableBeamVibration = default(bool);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"enableBeamVibration", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool enableBeamVibration
    {
      get { return _enableBeamVibration; }
      set { _enableBeamVibration = value; }
    }
    private bool _ceilingJoist = default(bool);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ceilingJoist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ceilingJoist
    {
      get { return _ceilingJoist; }
      set { _ceilingJoist = value; }
    }
    private bool _allowMaxDepth = default(bool);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"allowMaxDepth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowMaxDepth
    {
      get { return _allowMaxDepth; }
      set { _allowMaxDepth = value; }
    }
    /// <summary>
    /// The initializer is the same string as DefaultValue(""), so an unset value reads back as that
    /// string rather than null. The text is not parsed here.
    /// </summary>
    private string _maxDepth = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"maxDepth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string maxDepth
    {
      get { return _maxDepth; }
      set { _maxDepth = value; }
    }
    private bool _allowIjoist = default(bool);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"allowIjoist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowIjoist
    {
      get { return _allowIjoist; }
      set { _allowIjoist = value; }
    }
    private bool _allowVersa = default(bool);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"allowVersa", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowVersa
    {
      get { return _allowVersa; }
      set { _allowVersa = value; }
    }
    private bool _enableJoistFloorValue = default(bool);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"enableJoistFloorValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool enableJoistFloorValue
    {
      get { return _enableJoistFloorValue; }
      set { _enableJoistFloorValue = value; }
    }
    /// <summary>
    /// Holds unknown fields read from newer data, so they survive a read-and-write cycle. It stays
    /// null until first needed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false, this returns the stored object, which may be null; with true, it
    /// creates one on first use. protobuf-net calls this itself during reading and writing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    /// <summary>
    /// Each member's wire value is the number in its ProtoEnum attribute. Renaming a member keeps
    /// stored data valid, but renumbering does not.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BlockingPlyEnum")]
    public enum BlockingPlyEnum
    {
            
      /// <summary>
      /// NONE is 0, matching the default of the blocking field, so an unblocked floor adds nothing
      /// to the message.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
      NONE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ONEPLY", Value=1)]
      ONEPLY = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TWOPLY", Value=2)]
      TWOPLY = 2
    }
  
    /// <summary>
    /// CT_NONE sits last at 9 rather than at 0, so zero is a real ceiling choice. Code that treats
    /// 0 as no ceiling would misread CT_HALF_INCH_GYPSUM.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CeilingTypeEnum")]
    public enum CeilingTypeEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_HALF_INCH_GYPSUM", Value=0)]
      CT_HALF_INCH_GYPSUM = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_FIVE_EIGTHS_GYPSUM", Value=1)]
      CT_FIVE_EIGTHS_GYPSUM = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_SUSPENDED", Value=2)]
      CT_SUSPENDED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_PLASTERBOARD_TWELVE_PT_FIVE_MM", Value=3)]
      CT_PLASTERBOARD_TWELVE_PT_FIVE_MM = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_PLASTERBOARD_FIFTEEN_MM", Value=4)]
      CT_PLASTERBOARD_FIFTEEN_MM = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_PLASTERBOARD_NINETEE_MM", Value=5)]
      CT_PLASTERBOARD_NINETEE_MM = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_PLASTERBOARD_TWO_X_TWELVE_PT_FIVE_MM", Value=6)]
      CT_PLASTERBOARD_TWO_X_TWELVE_PT_FIVE_MM = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_PLASTERBOARD_TWO_X_FIFTEEN_MM", Value=7)]
      CT_PLASTERBOARD_TWO_X_FIFTEEN_MM = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"CT_PLASTERBOARD_THIRTY_ONE_PT_FIVE_MM", Value=8)]
      CT_PLASTERBOARD_THIRTY_ONE_PT_FIVE_MM = 8,
            
      /// <summary>
      /// A new ceiling type needs a number other than 0 to 9; giving it 9 would collide with
      /// CT_NONE.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"CT_NONE", Value=9)]
      CT_NONE = 9
    }
  
    /// <summary>
    /// As with ceilings, DT_NONE is 9 and DT_OSB takes 0, so a zero on the wire means DT_OSB
    /// decking.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"DeckingTypeEnum")]
    public enum DeckingTypeEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_OSB", Value=0)]
      DT_OSB = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_OSB2", Value=1)]
      DT_OSB2 = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_OSB3", Value=2)]
      DT_OSB3 = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_OSB4", Value=3)]
      DT_OSB4 = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_PLYWOOD_DF", Value=4)]
      DT_PLYWOOD_DF = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_PLYWOOD_SOFTWOOD", Value=5)]
      DT_PLYWOOD_SOFTWOOD = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_OTHER", Value=6)]
      DT_OTHER = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_P4", Value=7)]
      DT_P4 = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DT_P5", Value=8)]
      DT_P5 = 8,
            
      /// <summary>
      /// The value 9 of DT_NONE is tied to the initializer and DefaultValue of the decking field.
      /// Changing one without the others would alter what an omitted field reads back as.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"DT_NONE", Value=9)]
      DT_NONE = 9
    }
  
    /// <summary>
    /// Values run from 0 to 10, with ST_NONE at 0 matching the default of the strapping field.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StrappingTypeEnum")]
    public enum StrappingTypeEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_NONE", Value=0)]
      ST_NONE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_1X2", Value=1)]
      ST_STRAP_1X2 = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_1X3", Value=2)]
      ST_STRAP_1X3 = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_1X4", Value=3)]
      ST_STRAP_1X4 = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_1X5", Value=4)]
      ST_STRAP_1X5 = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_1X6", Value=5)]
      ST_STRAP_1X6 = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_2X2", Value=6)]
      ST_STRAP_2X2 = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_2X3", Value=7)]
      ST_STRAP_2X3 = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_2X4", Value=8)]
      ST_STRAP_2X4 = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_2X5", Value=9)]
      ST_STRAP_2X5 = 9,
            
      /// <summary>
      /// A new strap type should take a number above 10 so that earlier values keep their meaning.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ST_STRAP_2X6", Value=10)]
      ST_STRAP_2X6 = 10
    }
  
  }

}
