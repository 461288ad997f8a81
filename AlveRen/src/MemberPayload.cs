/*
 * Holds one member's settings, nested input objects, loads and construction details as a
 * protobuf-net message of optional tagged fields, with the enums those fields use nested inside.
 * Each public property wraps a private field. The field's initializer matches the property's
 * DefaultValue attribute, so a value equal to the default is left out when writing and comes back
 * unchanged when a message lacks that tag. The two collections are get-only lists that the
 * serializer fills by adding items. Tags this class does not declare are kept in an extension
 * object, so they survive a read-and-write round trip. No member here checks values or ties one
 * field to another.
 */
namespace AlveRen {
  using ProtoBuf;
  using scg = global::System.Collections.Generic;
  
  /// <summary>
  /// Only the tag number in each ProtoMember attribute sets the wire layout, not declaration order.
  /// Tag 14 is declared between tags 6 and 7, and no member here uses tag 2. Changing or reusing a
  /// tag number therefore breaks messages that were already written.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"MemberPayload")]
  [global::System.Serializable]
  public class MemberPayload : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts at SS_USE_DB (0), the same value as the DefaultValue attribute below, so a fresh
    /// object and one read from a message without tag 1 agree.
    /// </summary>
    private AlveRen.MemberPayload.ShearStiffnessUseEnum _shearStiffnessUseEnum = AlveRen.MemberPayload.ShearStiffnessUseEnum.SS_USE_DB;
    
    /// <summary>
    /// TwosComplement writes the enum's integer as a plain varint. SS_USE_DB writes nothing, while
    /// SS_OFF writes tag 1 with value 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"shearStiffnessUseEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.ShearStiffnessUseEnum.SS_USE_DB)]
    public AlveRen.MemberPayload.ShearStiffnessUseEnum shearStiffnessUseEnum {
      get { return _shearStiffnessUseEnum; }
      set { _shearStiffnessUseEnum = value; }
    }
    
    /// <summary>
    /// A null nested message is not written, and reading a message without tag 3 leaves this null.
    /// </summary>
    private Product _product = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Product product {
      get { return _product; }
      set { _product = value; }
    }
    
    /// <summary>
    /// MT_JOIST is 0, so the default member type never appears on the wire.
    /// </summary>
    private AlveRen.MemberPayload.DesignEngineMemberTypeEnum _memberTypeEnum = AlveRen.MemberPayload.DesignEngineMemberTypeEnum.MT_JOIST;
    
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"memberTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.DesignEngineMemberTypeEnum.MT_JOIST)]
    public AlveRen.MemberPayload.DesignEngineMemberTypeEnum memberTypeEnum {
      get { return _memberTypeEnum; }
      set { _memberTypeEnum = value; }
    }
    
    /// <summary>
    /// Optional nested message under tag 5; null means absent.
    /// </summary>
    private LoadDurationFactorsInput _loadDurationFactorsInput = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"loadDurationFactorsInput", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LoadDurationFactorsInput loadDurationFactorsInput {
      get { return _loadDurationFactorsInput; }
      set { _loadDurationFactorsInput = value; }
    }
    
    /// <summary>
    /// BOLTS (0) is the default, so only NAILS or SCREWS are written.
    /// </summary>
    private AlveRen.MemberPayload.MultiPlyFastenerTypeEnum _preferredMultiPlyFastenerTypeEnum = AlveRen.MemberPayload.MultiPlyFastenerTypeEnum.BOLTS;
    
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"preferredMultiPlyFastenerTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.MultiPlyFastenerTypeEnum.BOLTS)]
    public AlveRen.MemberPayload.MultiPlyFastenerTypeEnum preferredMultiPlyFastenerTypeEnum {
      get { return _preferredMultiPlyFastenerTypeEnum; }
      set { _preferredMultiPlyFastenerTypeEnum = value; }
    }
    
    /// <summary>
    /// Carries tag 14 even though it is declared among the lower tags. Its enum type is declared
    /// outside this class, and only kFastenerNeutral is used as the default here.
    /// </summary>
    private ConnectorVendorEnum _preferredMultiPlyFastenerVendorEnum = ConnectorVendorEnum.kFastenerNeutral;
    
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"preferredMultiPlyFastenerVendorEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ConnectorVendorEnum.kFastenerNeutral)]
    public ConnectorVendorEnum preferredMultiPlyFastenerVendorEnum {
      get { return _preferredMultiPlyFastenerVendorEnum; }
      set { _preferredMultiPlyFastenerVendorEnum = value; }
    }
    
    /// <summary>
    /// The horizontal and vertical payloads are separate optional fields. This class lets either,
    /// both or neither be set, whatever memberTypeEnum holds.
    /// </summary>
    private HorizontalMemberPayloadDTO _horizontalMemberPayload = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"horizontalMemberPayload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HorizontalMemberPayloadDTO horizontalMemberPayload {
      get { return _horizontalMemberPayload; }
      set { _horizontalMemberPayload = value; }
    }
    
    private VerticalMemberPayloadDTO _verticalMemberPayload = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"verticalMemberPayload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public VerticalMemberPayloadDTO verticalMemberPayload {
      get { return _verticalMemberPayload; }
      set { _verticalMemberPayload = value; }
    }
    
    /// <summary>
    /// The default DRY_SC1 is 0, so it is omitted. MOIST_SC2 writes 1 and WET_SC3 writes 2.
    /// </summary>
    private AlveRen.MemberPayload.ServiceLevelEnum _serviceLevelEnum = AlveRen.MemberPayload.ServiceLevelEnum.DRY_SC1;
    
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"serviceLevelEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.ServiceLevelEnum.DRY_SC1)]
    public AlveRen.MemberPayload.ServiceLevelEnum serviceLevelEnum {
      get { return _serviceLevelEnum; }
      set { _serviceLevelEnum = value; }
    }
    
    /// <summary>
    /// Starts at USE_UNKNOWN (0), which reads back when tag 10 is absent.
    /// </summary>
    private AlveRen.MemberPayload.UsageCategoryEnum _usageCategoryEnum = AlveRen.MemberPayload.UsageCategoryEnum.USE_UNKNOWN;
    
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"usageCategoryEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.UsageCategoryEnum.USE_UNKNOWN)]
    public AlveRen.MemberPayload.UsageCategoryEnum usageCategoryEnum {
      get { return _usageCategoryEnum; }
      set { _usageCategoryEnum = value; }
    }
    
    /// <summary>
    /// Written as a length-delimited bytes field, and a null array is skipped.
    /// </summary>
    private byte[] _GUID = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID {
      // Returns the stored array itself, so changing its bytes afterwards changes this payload as
      // well.
      get { return _GUID; }
      set { _GUID = value; }
    }
    
    /// <summary>
    /// An empty string matches the DefaultValue and is not written. This field is separate from
    /// memberDescription at tag 28.
    /// </summary>
    private string _strMemberDescription = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"strMemberDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strMemberDescription {
      get { return _strMemberDescription; }
      set { _strMemberDescription = value; }
    }
    
    /// <summary>
    /// Same handling as GUID: bytes under tag 13, skipped when null, and the array is returned as
    /// stored.
    /// </summary>
    private byte[] _entityID = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] entityID {
      get { return _entityID; }
      set { _entityID = value; }
    }
    
    /// <summary>
    /// The default IF_Normal has value 1, not 0. So IF_Low (0) is written explicitly, while
    /// IF_Normal is the value that is left out.
    /// </summary>
    private AlveRen.MemberPayload.ImportanceFactorEnum _importanceFactorEnum = AlveRen.MemberPayload.ImportanceFactorEnum.IF_Normal;
    
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"importanceFactorEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.ImportanceFactorEnum.IF_Normal)]
    public AlveRen.MemberPayload.ImportanceFactorEnum importanceFactorEnum {
      get { return _importanceFactorEnum; }
      set { _importanceFactorEnum = value; }
    }
    
    /// <summary>
    /// PN_Part4 has value 4 and is the default. Setting PN_None writes tag 16 with varint 0, while
    /// leaving PN_Part4 writes nothing, and the reader keeps 4 from this initializer.
    /// </summary>
    private AlveRen.MemberPayload.PartNumberEnum _partNumberEnum = AlveRen.MemberPayload.PartNumberEnum.PN_Part4;
    
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"partNumberEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.PartNumberEnum.PN_Part4)]
    public AlveRen.MemberPayload.PartNumberEnum partNumberEnum {
      get { return _partNumberEnum; }
      set { _partNumberEnum = value; }
    }
    
    /// <summary>
    /// A plain int under TwosComplement, with 0 as the default. A negative value such as -1 is
    /// written as a ten-byte varint, because no zigzag encoding is used.
    /// </summary>
    private int _province = default(int);
    
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"province", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int province {
      get { return _province; }
      set { _province = value; }
    }
    
    /// <summary>
    /// Encoded like province under tag 18, with 0 omitted.
    /// </summary>
    private int _ville = default(int);
    
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"ville", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ville {
      get { return _ville; }
      set { _ville = value; }
    }
    
    /// <summary>
    /// TR_Open (0) is the default, so only TR_Rough writes tag 19.
    /// </summary>
    private AlveRen.MemberPayload.TerrainEnum _terrainEnum = AlveRen.MemberPayload.TerrainEnum.TR_Open;
    
    [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"terrainEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.TerrainEnum.TR_Open)]
    public AlveRen.MemberPayload.TerrainEnum terrainEnum {
      get { return _terrainEnum; }
      set { _terrainEnum = value; }
    }
    
    /// <summary>
    /// Free text under tag 20; the empty default is not written.
    /// </summary>
    private string _strUsage = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"strUsage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strUsage {
      get { return _strUsage; }
      set { _strUsage = value; }
    }
    
    /// <summary>
    /// en_US (0) is omitted, and fr_CA writes tag 21 with value 1.
    /// </summary>
    private AlveRen.MemberPayload.LanguageEnum _language = AlveRen.MemberPayload.LanguageEnum.en_US;
    
    [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"language", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.LanguageEnum.en_US)]
    public AlveRen.MemberPayload.LanguageEnum language {
      get { return _language; }
      set { _language = value; }
    }
    
    /// <summary>
    /// Free text, omitted while empty.
    /// </summary>
    private string _strUserNotes = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"strUserNotes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strUserNotes {
      get { return _strUserNotes; }
      set { _strUserNotes = value; }
    }
    
    /// <summary>
    /// Free text under tag 23, omitted while empty.
    /// </summary>
    private string _strUserNotesDescription = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"strUserNotesDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strUserNotesDescription {
      get { return _strUserNotesDescription; }
      set { _strUserNotesDescription = value; }
    }
    
    /// <summary>
    /// The list is created once and never replaced. protobuf-net adds each incoming item to it, so
    /// merging a message into an instance that already holds items appends to them rather than
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ConstructionDetails> _constructiondetailsColl = new global::System.Collections.Generic.List<ConstructionDetails>();
    
    /// <summary>
    /// No DefaultValue applies to a list. An empty list writes nothing, and each element is written
    /// as its own tag-24 entry in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(24, Name=@"constructiondetailsColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ConstructionDetails> constructiondetailsColl {
      // There is only a getter, so callers change the contents through the list's methods rather
      // than assigning a new list.
      get { return _constructiondetailsColl; }
    }
    
    /// <summary>
    /// Optional nested message under tag 25; null is not written.
    /// </summary>
    private ConnectionInput _connectionsInput = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"connectionsInput", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ConnectionInput connectionsInput {
      get { return _connectionsInput; }
      set { _connectionsInput = value; }
    }
    
    /// <summary>
    /// memberName, memberPrefix and memberDescription are three independent strings under tags 26
    /// to 28, each omitted while empty.
    /// </summary>
    private string _memberName = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"memberName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memberName {
      get { return _memberName; }
      set { _memberName = value; }
    }
    
    private string _memberPrefix = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"memberPrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memberPrefix {
      get { return _memberPrefix; }
      set { _memberPrefix = value; }
    }
    
    /// <summary>
    /// Separate from strMemberDescription (tag 12); setting one leaves the other unchanged.
    /// </summary>
    private string _memberDescription = "";
    
    [global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"memberDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string memberDescription {
      get { return _memberDescription; }
      set { _memberDescription = value; }
    }
    
    /// <summary>
    /// Optional nested message under tag 29; null means absent.
    /// </summary>
    private ProductFilterSelection _productFilterSelection = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"productFilterSelection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ProductFilterSelection productFilterSelection {
      get { return _productFilterSelection; }
      set { _productFilterSelection = value; }
    }
    
    /// <summary>
    /// Defaults to true, so only false is written. A message without tag 30 reads back as true, not
    /// as the bool default false.
    /// </summary>
    private bool _allowBearingAnalysis = true;
    
    [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"allowBearingAnalysis", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool allowBearingAnalysis {
      get { return _allowBearingAnalysis; }
      set { _allowBearingAnalysis = value; }
    }
    
    /// <summary>
    /// Optional nested message under tag 31; null is not written.
    /// </summary>
    private LateralConnection _lateralConnection = null;
    
    [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"lateralConnection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LateralConnection lateralConnection {
      get { return _lateralConnection; }
      set { _lateralConnection = value; }
    }
    
    /// <summary>
    /// Also a fixed, get-only list. Each GenericLoad becomes its own tag-32 entry, and merging
    /// appends to existing loads.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GenericLoad> _loadColl = new global::System.Collections.Generic.List<GenericLoad>();
    
    [global::ProtoBuf.ProtoMemberAttribute(32, Name=@"loadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GenericLoad> loadColl {
      get { return _loadColl; }
    }
    
    /// <summary>
    /// false is the default and is not written; only true puts tag 33 on the wire.
    /// </summary>
    private bool _bIsWallComponent = false;
    
    [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name=@"bIsWallComponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool bIsWallComponent {
      get { return _bIsWallComponent; }
      set { _bIsWallComponent = value; }
    }
    
    /// <summary>
    /// Typed as ComponentAnalysisStatus, with CAS_NORMAL (0) as the omitted default.
    /// </summary>
    private AlveRen.MemberPayload.ComponentAnalysisStatus _ignoredComponent = AlveRen.MemberPayload.ComponentAnalysisStatus.CAS_NORMAL;
    
    [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name=@"ignoredComponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.ComponentAnalysisStatus.CAS_NORMAL)]
    public AlveRen.MemberPayload.ComponentAnalysisStatus ignoredComponent {
      get { return _ignoredComponent; }
      set { _ignoredComponent = value; }
    }
    
    /// <summary>
    /// false by default; only true is written under tag 35.
    /// </summary>
    private bool _bConsiderBearingLength = false;
    
    [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name=@"bConsiderBearingLength", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool bConsiderBearingLength {
      get { return _bConsiderBearingLength; }
      set { _bConsiderBearingLength = value; }
    }
    
    /// <summary>
    /// The default MS_OTHER has value 1. So MS_IGNORE (0) is written explicitly, and a message
    /// without tag 36 reads back as MS_OTHER.
    /// </summary>
    private AlveRen.MemberPayload.MemberStatus _status = AlveRen.MemberPayload.MemberStatus.MS_OTHER;
    
    [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(AlveRen.MemberPayload.MemberStatus.MS_OTHER)]
    public AlveRen.MemberPayload.MemberStatus status {
      get { return _status; }
      set { _status = value; }
    }
    
    /// <summary>
    /// Holds fields whose tags this class does not declare, so re-serializing a message from
    /// another schema keeps them.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reached only through IExtensible. The store is created only
    /// when createIfMissing is true; otherwise whatever is already held is returned, which may be
    /// null.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Values run 0 to 11 without gaps, and MT_JOIST (0) is the default of memberTypeEnum.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"DesignEngineMemberTypeEnum")]
    public enum DesignEngineMemberTypeEnum {
            
      /// <summary>
      /// Each ProtoEnum attribute repeats the member's name and number. The number is what goes on
      /// the wire, so renaming a member keeps old data readable, but renumbering does not.
      /// </summary>
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_JOIST", Value=0)]
      MT_JOIST = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_DROPPEDFLOORBEAM", Value=1)]
      MT_DROPPEDFLOORBEAM = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_ROOFBEAM", Value=2)]
      MT_ROOFBEAM = 2,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_RAFTER", Value=3)]
      MT_RAFTER = 3,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_SIMPLEHIP", Value=4)]
      MT_SIMPLEHIP = 4,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_COLUMN", Value=5)]
      MT_COLUMN = 5,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_TRIMMER", Value=6)]
      MT_TRIMMER = 6,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_HEADER", Value=7)]
      MT_HEADER = 7,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_RIM", Value=8)]
      MT_RIM = 8,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_WALLHEADER", Value=9)]
      MT_WALLHEADER = 9,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_BLOCKING", Value=10)]
      MT_BLOCKING = 10,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MT_FLUSHFLOORBEAM", Value=11)]
      MT_FLUSHFLOORBEAM = 11
    }
  
    /// <summary>
    /// Values 0 to 2, used by preferredMultiPlyFastenerTypeEnum with BOLTS as the default.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"MultiPlyFastenerTypeEnum")]
    public enum MultiPlyFastenerTypeEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"BOLTS", Value=0)]
      BOLTS = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"NAILS", Value=1)]
      NAILS = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"SCREWS", Value=2)]
      SCREWS = 2
    }
  
    /// <summary>
    /// Three values 0 to 2; serviceLevelEnum defaults to the first.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ServiceLevelEnum")]
    public enum ServiceLevelEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"DRY_SC1", Value=0)]
      DRY_SC1 = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MOIST_SC2", Value=1)]
      MOIST_SC2 = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"WET_SC3", Value=2)]
      WET_SC3 = 2
    }
  
    /// <summary>
    /// Values 0 to 12 without gaps, with USE_UNKNOWN at 0 as the default of usageCategoryEnum.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"UsageCategoryEnum")]
    public enum UsageCategoryEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_UNKNOWN", Value=0)]
      USE_UNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_A", Value=1)]
      USE_A = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_B", Value=2)]
      USE_B = 2,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_C", Value=3)]
      USE_C = 3,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_D", Value=4)]
      USE_D = 4,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_E", Value=5)]
      USE_E = 5,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_F", Value=6)]
      USE_F = 6,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_G", Value=7)]
      USE_G = 7,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_H", Value=8)]
      USE_H = 8,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_SNOW_LESS_THAN_1000", Value=9)]
      USE_SNOW_LESS_THAN_1000 = 9,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_SNOW_GTR_THAN_1000", Value=10)]
      USE_SNOW_GTR_THAN_1000 = 10,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_WIND", Value=11)]
      USE_WIND = 11,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"USE_EARTHQUAKE", Value=12)]
      USE_EARTHQUAKE = 12
    }
  
    /// <summary>
    /// Values 0 to 3. The property default is the second one, IF_Normal, not the zero value.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ImportanceFactorEnum")]
    public enum ImportanceFactorEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"IF_Low", Value=0)]
      IF_Low = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"IF_Normal", Value=1)]
      IF_Normal = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"IF_High", Value=2)]
      IF_High = 2,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"IF_Post_disaster", Value=3)]
      IF_Post_disaster = 3
    }
  
    /// <summary>
    /// Values are 0, 4 and 9, not consecutive. Casting another integer such as 5 to this enum gives
    /// a value with no name.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"PartNumberEnum")]
    public enum PartNumberEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"PN_None", Value=0)]
      PN_None = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"PN_Part4", Value=4)]
      PN_Part4 = 4,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"PN_Part9", Value=9)]
      PN_Part9 = 9
    }
  
    /// <summary>
    /// Only two values; TR_Open (0) is the default.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"TerrainEnum")]
    public enum TerrainEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"TR_Open", Value=0)]
      TR_Open = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"TR_Rough", Value=1)]
      TR_Rough = 1
    }
  
    /// <summary>
    /// Two values; en_US (0) is the default of language.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"LanguageEnum")]
    public enum LanguageEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"en_US", Value=0)]
      en_US = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"fr_CA", Value=1)]
      fr_CA = 1
    }
  
    /// <summary>
    /// Values 0 to 5. The property default is MS_OTHER (1), not the zero member MS_IGNORE.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"MemberStatus")]
    public enum MemberStatus {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MS_IGNORE", Value=0)]
      MS_IGNORE = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MS_OTHER", Value=1)]
      MS_OTHER = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MS_SAVE", Value=2)]
      MS_SAVE = 2,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MS_ANALYSIS", Value=3)]
      MS_ANALYSIS = 3,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MS_REPORT", Value=4)]
      MS_REPORT = 4,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"MS_ANALYSIS_AND_REPORT", Value=5)]
      MS_ANALYSIS_AND_REPORT = 5
    }
  
    /// <summary>
    /// Values 0 to 2; SS_USE_DB (0) is the default of shearStiffnessUseEnum.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ShearStiffnessUseEnum")]
    public enum ShearStiffnessUseEnum {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"SS_USE_DB", Value=0)]
      SS_USE_DB = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"SS_ON", Value=1)]
      SS_ON = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"SS_OFF", Value=2)]
      SS_OFF = 2
    }
  
    /// <summary>
    /// Values 0 to 3 with no Flags attribute, so each number, including 3, is handled as its own
    /// named value.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"ComponentAnalysisStatus")]
    public enum ComponentAnalysisStatus {
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"CAS_NORMAL", Value=0)]
      CAS_NORMAL = 0,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"CAS_IGNORED_SHORT", Value=1)]
      CAS_IGNORED_SHORT = 1,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"CAS_IGNORED_COPY", Value=2)]
      CAS_IGNORED_COPY = 2,
            
      [global::ProtoBuf.ProtoEnumAttribute(Name=@"CAS_IGNORED_SHORT_COPY", Value=3)]
      CAS_IGNORED_SHORT_COPY = 3
    }
  
  }
  
}
