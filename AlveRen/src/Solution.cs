/*
 * Declares protobuf-net message classes with no logic of their own: each class is a set of private
 * fields behind get/set properties, and the tag number on each property fixes where the value sits
 * in the binary stream. Solution is the root. It holds flags, opaque byte payloads, several nested
 * result messages and, under tag 17, a FloorSolution, which in turn holds quantity, deflection,
 * diagnostic and recommendation lists. Data arrives only through the protobuf-net serializer or
 * direct assignment. A scalar equal to its declared default is left out of the output and reads
 * back as the field initializer. Collections are readonly lists filled in place, and every class
 * keeps unrecognised fields through IExtensible.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace AlveRen
{
  /// <summary>
  /// Root message. Tags 1 to 19, then 100 and 101, identify each value on the wire; property names
  /// and declaration order do not. Renumbering a member, or reusing a tag with another type, makes
  /// previously written data read into the wrong member or fail to read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Solution")]
  public class Solution : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A false value equals the DefaultValue, so it is never written, and an absent field 1 leaves
    /// false. A reader therefore cannot tell an explicit false from a sender that never set it.
    /// </summary>
    private bool _pass = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pass", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool pass
    {
      get { return _pass; }
      set { _pass = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills it by adding each incoming
    /// field-2 element through the getter. Deserializing into an instance that already has notes
    /// appends to them rather than replacing them, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Note> _noteColl = new global::System.Collections.Generic.List<Note>();
    [global::ProtoBuf.ProtoMember(2, Name=@"noteColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Note> noteColl
    {
      get { return _noteColl; }
    }
  
    /// <summary>
    /// This flag is stored independently of pass under its own tag 3. The class neither derives one
    /// flag from the other nor checks that they agree.
    /// </summary>
    private bool _isValid = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isValid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isValid
    {
      get { return _isValid; }
      set { _isValid = value; }
    }
    /// <summary>
    /// A null reference is the default, so nothing is written for it. After reading, the property
    /// stays null unless field 4 was present, and callers must check for null before use. The same
    /// holds for the other nested messages at tags 5, 6, 7 and 17.
    /// </summary>
    private HorizontalSpanningSolution _horizontalSpanningSolution = default(HorizontalSpanningSolution);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"horizontalSpanningSolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HorizontalSpanningSolution horizontalSpanningSolution
    {
      get { return _horizontalSpanningSolution; }
      set { _horizontalSpanningSolution = value; }
    }
    private HorizontalCapacitySolution _horizontalCapacitySolution = default(HorizontalCapacitySolution);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"horizontalCapacitySolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HorizontalCapacitySolution horizontalCapacitySolution
    {
      get { return _horizontalCapacitySolution; }
      set { _horizontalCapacitySolution = value; }
    }
    private ColumnSolution _columnSolution = default(ColumnSolution);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"columnSolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ColumnSolution columnSolution
    {
      get { return _columnSolution; }
      set { _columnSolution = value; }
    }
    private ConnectionResults _connectionResults = default(ConnectionResults);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"connectionResults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ConnectionResults connectionResults
    {
      get { return _connectionResults; }
      set { _connectionResults = value; }
    }
    /// <summary>
    /// Each byte array in this list goes out as its own repeated field-8 entry, in list order. This
    /// class never interprets the bytes. The lists at tags 9, 10 and 11 behave the same way under
    /// their own tags.
    /// </summary>
    private readonly global::System.Collections.Generic.List<byte[]> _controlCautionColl = new global::System.Collections.Generic.List<byte[]>();
    [global::ProtoBuf.ProtoMember(8, Name=@"controlCautionColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<byte[]> controlCautionColl
    {
      get { return _controlCautionColl; }
    }
  
    private readonly global::System.Collections.Generic.List<byte[]> _controlNoteColl = new global::System.Collections.Generic.List<byte[]>();
    [global::ProtoBuf.ProtoMember(9, Name=@"controlNoteColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<byte[]> controlNoteColl
    {
      get { return _controlNoteColl; }
    }
  
    private readonly global::System.Collections.Generic.List<byte[]> _controlGarageFloorNoteColl = new global::System.Collections.Generic.List<byte[]>();
    [global::ProtoBuf.ProtoMember(10, Name=@"controlGarageFloorNoteColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<byte[]> controlGarageFloorNoteColl
    {
      get { return _controlGarageFloorNoteColl; }
    }
  
    private readonly global::System.Collections.Generic.List<byte[]> _controlConnectorNoteColl = new global::System.Collections.Generic.List<byte[]>();
    [global::ProtoBuf.ProtoMember(11, Name=@"controlConnectorNoteColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<byte[]> controlConnectorNoteColl
    {
      get { return _controlConnectorNoteColl; }
    }
  
    /// <summary>
    /// Elements are ControlValueDO messages, written one per field-12 entry. They are appended in
    /// place on read, like the other readonly lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ControlValueDO> _rawControlValuesColl = new global::System.Collections.Generic.List<ControlValueDO>();
    [global::ProtoBuf.ProtoMember(12, Name=@"rawControlValuesColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ControlValueDO> rawControlValuesColl
    {
      get { return _rawControlValuesColl; }
    }
  
    /// <summary>
    /// The setter stores whatever array it is given, of any length, and the getter returns that
    /// same array. Editing the returned bytes in place therefore changes this message. A null array
    /// is the default and is omitted on write.
    /// </summary>
    private byte[] _GUID = default(byte[]);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }
    /// <summary>
    /// Repeated field 14 of ValidationResult messages. An empty list means no entries were sent,
    /// not that validation ran and found nothing; the class cannot tell those cases apart.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ValidationResult> _validationErrorColl = new global::System.Collections.Generic.List<ValidationResult>();
    [global::ProtoBuf.ProtoMember(14, Name=@"validationErrorColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ValidationResult> validationErrorColl
    {
      get { return _validationErrorColl; }
    }
  
    /// <summary>
    /// Tag 15 is the last tag whose field key fits in one byte. For a length-delimited field the
    /// key is 15&lt;&lt;3|2 = 122, below 128. Tag 16 gives 130, so payloadGUID and every later
    /// member pay a two-byte key.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BestSubroutineOutput> _bestSubroutineOutputColl = new global::System.Collections.Generic.List<BestSubroutineOutput>();
    [global::ProtoBuf.ProtoMember(15, Name=@"bestSubroutineOutputColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BestSubroutineOutput> bestSubroutineOutputColl
    {
      get { return _bestSubroutineOutputColl; }
    }
  
    /// <summary>
    /// A second raw byte array with the same storage rules as GUID. It is a separate reference, and
    /// nothing here keeps the two in step.
    /// </summary>
    private byte[] _payloadGUID = default(byte[]);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"payloadGUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] payloadGUID
    {
      get { return _payloadGUID; }
      set { _payloadGUID = value; }
    }
    /// <summary>
    /// Nests the FloorSolution message declared below as field 17. When it is absent on the wire,
    /// this stays null.
    /// </summary>
    private FloorSolution _floorSolution = default(FloorSolution);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"floorSolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public FloorSolution floorSolution
    {
      get { return _floorSolution; }
      set { _floorSolution = value; }
    }
    /// <summary>
    /// Repeated field 18 of VMDDiagram messages, filled in place on read like the other
    /// collections.
    /// </summary>
    private readonly global::System.Collections.Generic.List<VMDDiagram> _diagramsColl = new global::System.Collections.Generic.List<VMDDiagram>();
    [global::ProtoBuf.ProtoMember(18, Name=@"diagramsColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<VMDDiagram> diagramsColl
    {
      get { return _diagramsColl; }
    }
  
    /// <summary>
    /// Unlike the note lists at tags 8 to 11, this is a single optional byte array. A second
    /// field-19 entry on the wire replaces the first instead of accumulating.
    /// </summary>
    private byte[] _lateralConnectionNote = default(byte[]);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"lateralConnectionNote", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] lateralConnectionNote
    {
      get { return _lateralConnectionNote; }
      set { _lateralConnectionNote = value; }
    }
    /// <summary>
    /// TwosComplement writes the int as a plain varint. Zero is skipped as the default, a positive
    /// build number costs a few bytes, and a negative one costs ten. The key for tag 100 is
    /// 100&lt;&lt;3|0 = 800, which takes two bytes.
    /// </summary>
    private int _buildNumber = default(int);
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"buildNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildNumber
    {
      get { return _buildNumber; }
      set { _buildNumber = value; }
    }
    /// <summary>
    /// Tag 101 follows the jump from 19 to 100, so tags 20 to 99 remain free for new members
    /// without clashing with either block.
    /// </summary>
    private byte[] _codeReports = default(byte[]);
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"codeReports", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] codeReports
    {
      get { return _codeReports; }
      set { _codeReports = value; }
    }

    /// <summary>
    /// Holds any fields whose tags this class does not declare, captured during deserialization so
    /// that writing the object again emits them unchanged. It stays null until something asks for
    /// it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false, this returns the stored extension or null. With true,
    /// protobuf-net allocates the storage on first use and keeps it in extensionObject through the
    /// ref parameter.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  /// <summary>
  /// Nested by Solution at tag 17. It holds three scalar results plus seven repeated collections
  /// numbered 4 to 10.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorSolution")]
  public class FloorSolution : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A value of 0.0 equals the default and is not written, so an absent field and a computed zero
    /// read back identically.
    /// </summary>
    private double _naturalFrequency = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"naturalFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double naturalFrequency
    {
      get { return _naturalFrequency; }
      set { _naturalFrequency = value; }
    }
    private double _peakAccelerationRatio = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"peakAccelerationRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double peakAccelerationRatio
    {
      get { return _peakAccelerationRatio; }
      set { _peakAccelerationRatio = value; }
    }
    /// <summary>
    /// This is stored next to peakAccelerationRatio as an unrelated double. The class never
    /// compares the two or limits one by the other.
    /// </summary>
    private double _peakAccelerationRatioMax = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"peakAccelerationRatioMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double peakAccelerationRatioMax
    {
      get { return _peakAccelerationRatioMax; }
      set { _peakAccelerationRatioMax = value; }
    }
    /// <summary>
    /// Each ProductQuantity is a separate field-4 entry. Items are appended in arrival order, and
    /// that order is the only link between an entry and anything else.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ProductQuantity> _productQtyColl = new global::System.Collections.Generic.List<ProductQuantity>();
    [global::ProtoBuf.ProtoMember(4, Name=@"productQtyColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ProductQuantity> productQtyColl
    {
      get { return _productQtyColl; }
    }
  
    /// <summary>
    /// Each element pairs a decking type with a SheathingQuantity. Duplicate types are accepted and
    /// kept as separate entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DeckingQuantity> _deckingQtyColl = new global::System.Collections.Generic.List<DeckingQuantity>();
    [global::ProtoBuf.ProtoMember(5, Name=@"deckingQtyColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DeckingQuantity> deckingQtyColl
    {
      get { return _deckingQtyColl; }
    }
  
    /// <summary>
    /// The same shape as deckingQtyColl, keyed by ceiling type instead. Both rely on
    /// SheathingQuantity for the measured amounts.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CeilingQuantity> _ceilingQtyColl = new global::System.Collections.Generic.List<CeilingQuantity>();
    [global::ProtoBuf.ProtoMember(6, Name=@"ceilingQtyColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CeilingQuantity> ceilingQtyColl
    {
      get { return _ceilingQtyColl; }
    }
  
    /// <summary>
    /// floorDeflColl and nodalDisplColl share the FloorDeflection element type, and only tags 7 and
    /// 8 keep them apart on the wire. Swapping the tags would silently exchange their contents when
    /// reading older data.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FloorDeflection> _floorDeflColl = new global::System.Collections.Generic.List<FloorDeflection>();
    [global::ProtoBuf.ProtoMember(7, Name=@"floorDeflColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FloorDeflection> floorDeflColl
    {
      get { return _floorDeflColl; }
    }
  
    private readonly global::System.Collections.Generic.List<FloorDeflection> _nodalDisplColl = new global::System.Collections.Generic.List<FloorDeflection>();
    [global::ProtoBuf.ProtoMember(8, Name=@"nodalDisplColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FloorDeflection> nodalDisplColl
    {
      get { return _nodalDisplColl; }
    }
  
    /// <summary>
    /// Repeated field 9 of FloorDiagnostic messages. Like every list here, it is never null and
    /// starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FloorDiagnostic> _diagnosticColl = new global::System.Collections.Generic.List<FloorDiagnostic>();
    [global::ProtoBuf.ProtoMember(9, Name=@"diagnosticColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FloorDiagnostic> diagnosticColl
    {
      get { return _diagnosticColl; }
    }
  
    private readonly global::System.Collections.Generic.List<FloorRecommendation> _recommendationColl = new global::System.Collections.Generic.List<FloorRecommendation>();
    [global::ProtoBuf.ProtoMember(10, Name=@"recommendationColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<FloorRecommendation> recommendationColl
    {
      get { return _recommendationColl; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A material identifier and three doubles. Even an instance with every member at zero is still
  /// written inside a list as a zero-length entry. For example, three default items in
  /// productQtyColl produce three empty field-4 entries and read back as three items.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProductQuantity")]
  public class ProductQuantity : global::ProtoBuf.IExtensible
  {
    private int _materialID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"materialID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int materialID
    {
      get { return _materialID; }
      set { _materialID = value; }
    }
    private double _dLength = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double dLength
    {
      get { return _dLength; }
      set { _dLength = value; }
    }
    private double _dArea = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double dArea
    {
      get { return _dArea; }
      set { _dArea = value; }
    }
    private double _dVolume = default(double);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double dVolume
    {
      get { return _dVolume; }
      set { _dVolume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a FloorPerformance ceiling type with its sheathing amounts. Both members are optional on
  /// the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CeilingQuantity")]
  public class CeilingQuantity : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer and the DefaultValue name the same member. If they differed, a value equal
    /// to the DefaultValue would be skipped on write and then read back as the initializer, giving
    /// a different ceiling type.
    /// </summary>
    private FloorPerformance.CeilingTypeEnum _eCeilingType = FloorPerformance.CeilingTypeEnum.CT_HALF_INCH_GYPSUM;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eCeilingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorPerformance.CeilingTypeEnum.CT_HALF_INCH_GYPSUM)]
    public FloorPerformance.CeilingTypeEnum eCeilingType
    {
      get { return _eCeilingType; }
      set { _eCeilingType = value; }
    }
    /// <summary>
    /// When null, this is omitted entirely. A reader then gets a ceiling type with no sheathing
    /// figures, not a SheathingQuantity full of zeros.
    /// </summary>
    private SheathingQuantity _sheathingQty = default(SheathingQuantity);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sheathingQty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SheathingQuantity sheathingQty
    {
      get { return _sheathingQty; }
      set { _sheathingQty = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mirrors CeilingQuantity, but DT_OSB is both the initializer and the DefaultValue. An OSB
  /// decking type is never written, and an absent field 1 reads back as DT_OSB.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeckingQuantity")]
  public class DeckingQuantity : global::ProtoBuf.IExtensible
  {
    private FloorPerformance.DeckingTypeEnum _eDeckingType = FloorPerformance.DeckingTypeEnum.DT_OSB;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eDeckingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorPerformance.DeckingTypeEnum.DT_OSB)]
    public FloorPerformance.DeckingTypeEnum eDeckingType
    {
      get { return _eDeckingType; }
      set { _eDeckingType = value; }
    }
    private SheathingQuantity _sheathingQty = default(SheathingQuantity);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sheathingQty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SheathingQuantity sheathingQty
    {
      get { return _sheathingQty; }
      set { _sheathingQty = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Shared by DeckingQuantity and CeilingQuantity. Each holder owns its own instance through its
  /// sheathingQty property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SheathingQuantity")]
  public class SheathingQuantity : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Thickness, area and volume are stored exactly as given. The class computes none of them from
    /// the others, so nothing here enforces that they are consistent.
    /// </summary>
    private double _dThickness = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dThickness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double dThickness
    {
      get { return _dThickness; }
      set { _dThickness = value; }
    }
    private double _dArea = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double dArea
    {
      get { return _dArea; }
      set { _dArea = value; }
    }
    private double _dVolume = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dVolume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double dVolume
    {
      get { return _dVolume; }
      set { _dVolume = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One sample: two coordinates, pos_X and pos_Z, plus a deflection value. The type serves both
  /// floorDeflColl and nodalDisplColl.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorDeflection")]
  public class FloorDeflection : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A sample at the origin has both coordinates at 0.0, so neither is written. It reads back as
    /// the origin, exactly as though the coordinates had been sent.
    /// </summary>
    private double _pos_X = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos_X", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double pos_X
    {
      get { return _pos_X; }
      set { _pos_X = value; }
    }
    private double _pos_Z = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pos_Z", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double pos_Z
    {
      get { return _pos_Z; }
      set { _pos_Z = value; }
    }
    private double _deflection = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deflection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double deflection
    {
      get { return _deflection; }
      set { _deflection = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One entry of Solution.bestSubroutineOutputColl: a product id, a product name and a double.
  /// They are stored without cross-checks.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BestSubroutineOutput")]
  public class BestSubroutineOutput : global::ProtoBuf.IExtensible
  {
    private int _productID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"productID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int productID
    {
      get { return _productID; }
      set { _productID = value; }
    }
    /// <summary>
    /// An empty string is the default and is not written, so an absent name reads back as "" rather
    /// than null.
    /// </summary>
    private string _productName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"productName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string productName
    {
      get { return _productName; }
      set { _productName = value; }
    }
    private double _OCS = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OCS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double OCS
    {
      get { return _OCS; }
      set { _OCS = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Every float member uses FixedSize, so a nonzero value always takes four bytes. A float holds
  /// single precision, so a double assigned through a cast loses digits.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HangerOutput")]
  public class HangerOutput : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An int written as a plain varint. Zero is omitted, and a negative index would take ten
    /// bytes.
    /// </summary>
    private int _bearingIndex = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bearingIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bearingIndex
    {
      get { return _bearingIndex; }
      set { _bearingIndex = value; }
    }
    /// <summary>
    /// Model and manufacturer are free text with "" as their default. Neither is checked against
    /// anything here.
    /// </summary>
    private string _model = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string model
    {
      get { return _model; }
      set { _model = value; }
    }
    private string _manufacturer = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"manufacturer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string manufacturer
    {
      get { return _manufacturer; }
      set { _manufacturer = value; }
    }
    /// <summary>
    /// With FixedSize, 0.0f is skipped as the default, while any other value writes a fixed 32-bit
    /// field. For example, 1500.0f costs five bytes including its one-byte key.
    /// </summary>
    private float _loadCap = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"loadCap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float loadCap
    {
      get { return _loadCap; }
      set { _loadCap = value; }
    }
    private float _upliftCap = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"upliftCap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float upliftCap
    {
      get { return _upliftCap; }
      set { _upliftCap = value; }
    }
    private float _seatLength = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"seatLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float seatLength
    {
      get { return _seatLength; }
      set { _seatLength = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A standalone message with three nested enums and six scalar members. Two of the members use
  /// the nested enums as their types.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorValue")]
  public class FloorValue : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Values run from -3 to 3. Enums are written as int32 varints, so each negative member costs
    /// ten bytes: THICKNESS_THIN, -1, takes ten bytes, while THICKNESS_GOOD, 1, takes one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SheathingEnum")]
    public enum SheathingEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_LARGE_OCS", Value=-3)]
      THICKNESS_LARGE_OCS = -3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_UNKNOWN", Value=-2)]
      THICKNESS_UNKNOWN = -2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_THIN", Value=-1)]
      THICKNESS_THIN = -1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_CODE", Value=0)]
      THICKNESS_CODE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_GOOD", Value=1)]
      THICKNESS_GOOD = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_BETTER", Value=2)]
      THICKNESS_BETTER = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"THICKNESS_BEST", Value=3)]
      THICKNESS_BEST = 3
    }
      
    /// <summary>
    /// This enum has no member for 0, which is the value default(FrequencyEnum) would give. The
    /// frequencyRating initializer therefore sets BUCKET_STANDARD explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"FrequencyEnum")]
    public enum FrequencyEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"BUCKET_STANDARD", Value=1)]
      BUCKET_STANDARD = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BUCKET_ENHANCED", Value=2)]
      BUCKET_ENHANCED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"BUCKET_PREMIUM", Value=3)]
      BUCKET_PREMIUM = 3
    }
      
    /// <summary>
    /// Three consecutive negative values from -100 to -98, each costing ten bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"LinkedEnum")]
    public enum LinkedEnum
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"LINKED_NOT_DONE", Value=-100)]
      LINKED_NOT_DONE = -100,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LINKED_SOLUTIONS", Value=-99)]
      LINKED_SOLUTIONS = -99,
            
      [global::ProtoBuf.ProtoEnum(Name=@"LINKED_ALGORITHM", Value=-98)]
      LINKED_ALGORITHM = -98
    }
      
    private double _naturalFrequency = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"naturalFrequency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double naturalFrequency
    {
      get { return _naturalFrequency; }
      set { _naturalFrequency = value; }
    }
    /// <summary>
    /// The default is THICKNESS_LARGE_OCS, -3, not THICKNESS_CODE, 0. A missing field 2 reads as
    /// -3, while THICKNESS_CODE is not the default and is written explicitly.
    /// </summary>
    private FloorValue.SheathingEnum _sheathingRating = FloorValue.SheathingEnum.THICKNESS_LARGE_OCS;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sheathingRating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorValue.SheathingEnum.THICKNESS_LARGE_OCS)]
    public FloorValue.SheathingEnum sheathingRating
    {
      get { return _sheathingRating; }
      set { _sheathingRating = value; }
    }
    /// <summary>
    /// BUCKET_STANDARD serves as both initializer and DefaultValue. A standard rating is never
    /// written, and an absent field 3 reads back as standard.
    /// </summary>
    private FloorValue.FrequencyEnum _frequencyRating = FloorValue.FrequencyEnum.BUCKET_STANDARD;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"frequencyRating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(FloorValue.FrequencyEnum.BUCKET_STANDARD)]
    public FloorValue.FrequencyEnum frequencyRating
    {
      get { return _frequencyRating; }
      set { _frequencyRating = value; }
    }
    /// <summary>
    /// A double that is omitted when 0.0. Its unit and reference point are not fixed by this class.
    /// </summary>
    private double _location = default(double);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double location
    {
      get { return _location; }
      set { _location = value; }
    }
    /// <summary>
    /// naturalFrequencyLinked and locationLinked are plain doubles stored beside their unlinked
    /// counterparts. The class enforces no relation among the four.
    /// </summary>
    private double _naturalFrequencyLinked = default(double);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"naturalFrequencyLinked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double naturalFrequencyLinked
    {
      get { return _naturalFrequencyLinked; }
      set { _naturalFrequencyLinked = value; }
    }
    private double _locationLinked = default(double);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"locationLinked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double locationLinked
    {
      get { return _locationLinked; }
      set { _locationLinked = value; }
    }
    /// <summary>
    /// Same unknown-field storage as in the other messages, kept per instance and allocated lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
