/*
 * Declares the protobuf-net message contracts for load records. A Load holds a type, a start and
 * end position, side and source enums, an id, a description, a list of LoadComponent entries and
 * an optional LinkedLoadInfo. AxialLoad and GenericLoad each refer to one Load and add
 * eccentricity data: AxialLoad keeps it as inline fields, while GenericLoad uses separate
 * Tributary and Eccentricity messages. The classes hold data only. The protobuf-net serializer
 * reads and writes them and matches each property by its numeric tag. Each class also keeps an
 * extension store, so fields with unknown tags survive a read followed by a write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace AlveRen
{

    /// <summary>
    /// One component of a load: a component type plus a start and an end value. Instances are held
    /// in Load.loadComponentColl.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoadComponent")]
    public class LoadComponent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The initializer must equal the DefaultValue below. protobuf-net does not write a value that
    /// equals its DefaultValue, and on read an absent field keeps the initializer. If the two
    /// differed, say DefaultValue X and initializer Y, a value set to X would be skipped on write
    /// and read back as Y.
    /// </summary>
    private LoadComponentTypeEnum _loadComponentTypeEnum = LoadComponentTypeEnum.DEADLOAD;
    /// <summary>
    /// Tag 1 is this field's identity on the wire. The property can be renamed freely, but changing
    /// the number makes existing data unreadable for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"loadComponentTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LoadComponentTypeEnum.DEADLOAD)]
    public LoadComponentTypeEnum loadComponentTypeEnum
    {
      get { return _loadComponentTypeEnum; }
      set { _loadComponentTypeEnum = value; }
    }

    private float _startValue = default(float);
    /// <summary>
    /// FixedSize writes the float as four bytes whatever its value. A value of 0 equals the default
    /// and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"startValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float startValue
    {
      get { return _startValue; }
      set { _startValue = value; }
    }

    private float _endValue = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float endValue
    {
      get { return _endValue; }
      set { _endValue = value; }
    }

    /// <summary>
    /// The bytes are carried as an opaque length-delimited field, and nothing here checks their
    /// length. Null is the default, so a null GUID is not written and reads back as null.
    /// </summary>
    private byte[] _GUID = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }

    /// <summary>
    /// Holds any fields whose tags this class does not declare, met while reading, so they can be
    /// written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to the protobuf-net helper. It creates the store only when createIfMissing is
        /// true and none exists yet; otherwise it returns whatever the field holds, which may be
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The core load record. AxialLoad and GenericLoad refer to it through their tag 1 property
  /// rather than repeating its fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Load")]
  public class Load : global::ProtoBuf.IExtensible
  {
    private LoadTypeEnum _loadTypeEnum = LoadTypeEnum.POINTLOAD;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"loadTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LoadTypeEnum.POINTLOAD)]
    public LoadTypeEnum loadTypeEnum
    {
      get { return _loadTypeEnum; }
      set { _loadTypeEnum = value; }
    }

    /// <summary>
    /// start and end default to 0, so a load at 0 writes nothing for that field and reads back as
    /// 0.
    /// </summary>
    private double _start = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double start
    {
      get { return _start; }
      set { _start = value; }
    }

    private double _end = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double end
    {
      get { return _end; }
      set { _end = value; }
    }

    /// <summary>
    /// The list is readonly and has no setter, so the deserializer adds decoded items to this
    /// existing list. Merging into an instance that already has components appends to them. Callers
    /// change the contents with Clear and Add, not by assignment. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<LoadComponent> _loadComponentColl = new global::System.Collections.Generic.List<LoadComponent>();
    [global::ProtoBuf.ProtoMember(4, Name = @"loadComponentColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<LoadComponent> loadComponentColl
    {
      get { return _loadComponentColl; }
    }

    /// <summary>
    /// The field defaults to "", which matches its DefaultValue, so an empty description is not
    /// written. A null description is also not written and reads back as "", not null.
    /// </summary>
    private string _description = @"";
    /// <summary>
    /// Tag 7 is declared ahead of tags 5 and 6. Declaration order has no effect on the wire; only
    /// the tag numbers count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(@"")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }

    /// <summary>
    /// An id of 0 is the default, so it is not written and cannot be told apart from an unset id
    /// after a read.
    /// </summary>
    private int _loadID = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"loadID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loadID
    {
      get { return _loadID; }
      set { _loadID = value; }
    }

    /// <summary>
    /// NONE is both the initializer and the DefaultValue, so a load with no side value adds nothing
    /// to the output.
    /// </summary>
    private SideLoadTypeEnum _sideLoadTypeEnum = SideLoadTypeEnum.NONE;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"sideLoadTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SideLoadTypeEnum.NONE)]
    public SideLoadTypeEnum sideLoadTypeEnum
    {
      get { return _sideLoadTypeEnum; }
      set { _sideLoadTypeEnum = value; }
    }

    /// <summary>
    /// false is the default and is omitted on write, so only true appears on the wire.
    /// </summary>
    private bool _bReferenceRight = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bReferenceRight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bReferenceRight
    {
      get { return _bReferenceRight; }
      set { _bReferenceRight = value; }
    }

    /// <summary>
    /// The property is named loadHistoryEnum but its type is LoadSourceTypeEnum. Its wire name
    /// follows the property and its tag is 9.
    /// </summary>
    private LoadSourceTypeEnum _loadHistoryEnum = LoadSourceTypeEnum.ORIGINALY_APPLIED;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"loadHistoryEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LoadSourceTypeEnum.ORIGINALY_APPLIED)]
    public LoadSourceTypeEnum loadHistoryEnum
    {
      get { return _loadHistoryEnum; }
      set { _loadHistoryEnum = value; }
    }

    private byte[] _GUID = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }

    /// <summary>
    /// Null means the load has no link information. When the field is present, reading creates a
    /// new LinkedLoadInfo for it.
    /// </summary>
    private LinkedLoadInfo _linkedLoadInfo = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"linkedLoadInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LinkedLoadInfo linkedLoadInfo
    {
      get { return _linkedLoadInfo; }
      set { _linkedLoadInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// An axial load: a Load plus weak-axis and strong-axis offsets and an eccentricity kind, stored
  /// inline. These three fields mirror the Eccentricity class but use tags 2 to 4 instead of 1 to
  /// 3, so an AxialLoad and an Eccentricity are not interchangeable on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AxialLoad")]
  public class AxialLoad : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until set or read. Code that uses AxialLoad must handle a message that carries no Load.
    /// </summary>
    private Load _load = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"load", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Load load
    {
      get { return _load; }
      set { _load = value; }
    }

    private double _eWeakAxis = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"eWeakAxis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double eWeakAxis
    {
      get { return _eWeakAxis; }
      set { _eWeakAxis = value; }
    }

    private double _eStrongAxis = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"eStrongAxis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double eStrongAxis
    {
      get { return _eStrongAxis; }
      set { _eStrongAxis = value; }
    }

    /// <summary>
    /// KCONCENTRIC is the default and is not written, so a concentric load stores only nonzero
    /// offsets.
    /// </summary>
    private EccentricityEnum _eccentricity = EccentricityEnum.KCONCENTRIC;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"eccentricity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EccentricityEnum.KCONCENTRIC)]
    public EccentricityEnum eccentricity
    {
      get { return _eccentricity; }
      set { _eccentricity = value; }
    }

    private byte[] _GUID = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Link data for a load: a source member GUID, a bearing id, a direction and a pocket GUID. Each
  /// field is optional and keeps its default when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LinkedLoadInfo")]
  public class LinkedLoadInfo : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// The ProtoEnum values fix the numbers written for each direction. Downward is 0 and is the
    /// property default, so a downward direction is never written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LoadDirection")]
    public enum LoadDirection
    {
      [global::ProtoBuf.ProtoEnum(Name = @"Downward", Value = 0)]
      Downward = 0,
      [global::ProtoBuf.ProtoEnum(Name = @"Uplift", Value = 1)]
      Uplift = 1,
    }

    /// <summary>
    /// Opaque bytes, null when unset. They are not checked against any member here.
    /// </summary>
    private byte[] _sourceMemberGUID = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sourceMemberGUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] sourceMemberGUID
    {
      get { return _sourceMemberGUID; }
      set { _sourceMemberGUID = value; }
    }

    /// <summary>
    /// 0 is the default and is omitted, so a bearing id of 0 reads back the same as an absent one.
    /// </summary>
    private int _sourceBearingID = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sourceBearingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sourceBearingID
    {
      get { return _sourceBearingID; }
      set { _sourceBearingID = value; }
    }

    private LinkedLoadInfo.LoadDirection _loadDirection = LinkedLoadInfo.LoadDirection.Downward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"loadDirection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LinkedLoadInfo.LoadDirection.Downward)]
    public LinkedLoadInfo.LoadDirection loadDirection
    {
      get { return _loadDirection; }
      set { _loadDirection = value; }
    }

    /// <summary>
    /// Opaque bytes like sourceMemberGUID, tag 4, null when unset.
    /// </summary>
    private byte[] _pocketGUID = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pocketGUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] pocketGUID
    {
      get { return _pocketGUID; }
      set { _pocketGUID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A load with a type and a category that refers to a Load, a Tributary and an Eccentricity
  /// message. Each of the three may be null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GenericLoad")]
  public class GenericLoad : global::ProtoBuf.IExtensible
  {
    private Load _load = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"load", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Load load
    {
      get { return _load; }
      set { _load = value; }
    }

    private Tributary _tributary = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tributary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Tributary tributary
    {
      get { return _tributary; }
      set { _tributary = value; }
    }

    private Eccentricity _eccentricity = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"eccentricity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Eccentricity eccentricity
    {
      get { return _eccentricity; }
      set { _eccentricity = value; }
    }

    /// <summary>
    /// LT_AreaLoad is the default and is not written, so a message without tag 4 reads back as
    /// LT_AreaLoad.
    /// </summary>
    private GenericLoadType _loadType = GenericLoadType.LT_AreaLoad;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"loadType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GenericLoadType.LT_AreaLoad)]
    public GenericLoadType loadType
    {
      get { return _loadType; }
      set { _loadType = value; }
    }

    /// <summary>
    /// false is the default, so only true is written.
    /// </summary>
    private bool _bStandardLoad = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bStandardLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bStandardLoad
    {
      get { return _bStandardLoad; }
      set { _bStandardLoad = value; }
    }

    /// <summary>
    /// LC_Analysis is the default, so it is omitted on write and restored when the field is absent.
    /// </summary>
    private GenericLoadCategory _category = GenericLoadCategory.LC_Analysis;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GenericLoadCategory.LC_Analysis)]
    public GenericLoadCategory category
    {
      get { return _category; }
      set { _category = value; }
    }

    private byte[] _GUID = null;
    /// <summary>
    /// The GUID uses tag 100 while the other fields use 1 to 6. Tags 7 to 99 are free in this
    /// class, and new fields can take them without clashing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A flag plus three widths (total, left and right) held as floats. Nothing in this class ties
  /// the flag to the widths or checks that left plus right matches the total.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Tributary")]
  public class Tributary : global::ProtoBuf.IExtensible
  {
    private bool _bSetTributary = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bSetTributary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSetTributary
    {
      get { return _bSetTributary; }
      set { _bSetTributary = value; }
    }

    /// <summary>
    /// Each width is written as a four-byte fixed float. A width of 0 equals the default and is
    /// omitted.
    /// </summary>
    private float _tributary = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tributary", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float tributary
    {
      get { return _tributary; }
      set { _tributary = value; }
    }

    private float _tributaryLeft = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tributaryLeft", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float tributaryLeft
    {
      get { return _tributaryLeft; }
      set { _tributaryLeft = value; }
    }

    private float _tributaryRight = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tributaryRight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float tributaryRight
    {
      get { return _tributaryRight; }
      set { _tributaryRight = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Weak-axis and strong-axis offsets plus an eccentricity kind, used by GenericLoad. Its tags
  /// start at 1, unlike the matching fields in AxialLoad.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Eccentricity")]
  public class Eccentricity : global::ProtoBuf.IExtensible
  {
    private double _eWeakAxis = default(double);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"eWeakAxis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double eWeakAxis
    {
      get { return _eWeakAxis; }
      set { _eWeakAxis = value; }
    }

    private double _eStrongAxis = default(double);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"eStrongAxis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double eStrongAxis
    {
      get { return _eStrongAxis; }
      set { _eStrongAxis = value; }
    }

    /// <summary>
    /// KCONCENTRIC is the default here as in AxialLoad, so an all-default Eccentricity writes no
    /// fields and produces an empty nested message.
    /// </summary>
    private EccentricityEnum _eccentricity = EccentricityEnum.KCONCENTRIC;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"eccentricity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(EccentricityEnum.KCONCENTRIC)]
    public EccentricityEnum eccentricity
    {
      get { return _eccentricity; }
      set { _eccentricity = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
