/*
 * Gathers the description of one wall panel into a single protobuf-net message: geometry (width,
 * start and end heights, elevation profile, slope), stud layout settings, loads, supports,
 * openings, plates, deflection criteria, NBCC and US front/back wind pressure calculations, a
 * material list and validation codes. Scalar and object members with IsRequired = false are
 * skipped on write when they equal their DefaultValue, and each field initializer matches that
 * DefaultValue, so an omitted member reads back unchanged. Every collection is a readonly get-only
 * list that protobuf-net fills by adding items, so none is ever null. Tags not declared here are
 * held in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"WallPayload")]
    public class WallPayload : IExtensible
    {
        
        /// <summary>
        /// Callers add to or clear this list rather than replace it. Deserializing into an existing
        /// instance appends to the items already present.
        /// </summary>
        private readonly List<DesignComponent> _memberPayloadColl = new List<DesignComponent>();
        [ProtoMember(1, Name=@"memberPayloadColl", DataFormat = DataFormat.Default)]
        public List<DesignComponent> memberPayloadColl
        {
            get { return _memberPayloadColl; }
        }
        
        /// <summary>
        /// Zero is the default, so a zero width is not written and readers cannot tell an explicit
        /// zero from an unset value.
        /// </summary>
        private double _width = default(double);

        /// <summary>
        /// The overall width of the wall panel
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"width", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double width
        {
            get { return _width; }
            set { _width = value; }
        }

        private double _startHeight = default(double);

        /// <summary>
        /// The height at the start of the wall panel
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"startHeight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double startHeight
        {
            get { return _startHeight; }
            set { _startHeight = value; }
        }

        /// <summary>
        /// Tag 10 is out of sequence with its neighbours. Fields are identified on the wire by tag,
        /// not by declaration order, so endHeight must keep 10 for existing data to read back into
        /// it.
        /// </summary>
        private double _endHeight = default(double);

        /// <summary>
        /// The height at the end of the wall panel
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"endHeight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double endHeight
        {
            get { return _endHeight; }
            set { _endHeight = value; }
        }
        
        private double _ocs = default(double);

        /// <summary>
        /// The on-center spacing of the studs within the wall
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"ocs", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double ocs
        {
            get { return _ocs; }
            set { _ocs = value; }
        }
        
        private double _offset = default(double);

        /// <summary>
        /// A global offset applied to the member layout
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"offset", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        
        /// <summary>
        /// False is the default, so only a right-referenced layout writes this field.
        /// </summary>
        private bool _rightReference = default(bool);
        
        /// <summary>
        /// A flag to indicate whether we start the stud layout from left or right in this wall
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name=@"rightReference", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool rightReference
        {
            get { return _rightReference; }
            set { _rightReference = value; }
        }
        
        /// <summary>
        /// Strings start as "" to match DefaultValue(""), so an empty string is not written and an
        /// absent field reads back as "" rather than null.
        /// </summary>
        private string _description = "";

        /// <summary>
        /// User description for the wall
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        private string _name = "";

        /// <summary>
        /// The name or descriptor for the wall
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        private string _prefix = "";

        /// <summary>
        /// For Canadian WFCM - the wall identification which determines allowable spans
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"prefix", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }
        
        /// <summary>
        /// Repeated fields keep their order on the wire, so the profile points read back in the
        /// order they were added.
        /// </summary>
        private readonly List<WallElevation> _wallElevationColl = new List<WallElevation>();
        /// <summary>
        /// Collection of points describing the elevation profile of the wall
        /// </summary>
        [ProtoMember(11, Name=@"wallElevationColl", DataFormat = DataFormat.Default)]
        public List<WallElevation> wallElevationColl
        {
            get { return _wallElevationColl; }
        }
        
        /// <summary>
        /// NO_SLOPE is both the initializer and DefaultValue, so a wall with NO_SLOPE writes no
        /// field 12.
        /// </summary>
        private WallSlopeTypeEnum _slopeType = WallSlopeTypeEnum.NO_SLOPE;

        [ProtoMember(12, IsRequired = false, Name=@"slopeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(WallSlopeTypeEnum.NO_SLOPE)]
        public WallSlopeTypeEnum slopeType
        {
            get { return _slopeType; }
            set { _slopeType = value; }
        }

        /// <summary>
        /// Tag 24 leaves a gap after 12, which protobuf allows. The numbers must stay as they are
        /// so that stored data still maps to the right members.
        /// </summary>
        private readonly List<GenericLoad> _loadColl = new List<GenericLoad>();
        /// <summary>
        /// The member loading description
        /// </summary>
        [ProtoMember(24, Name=@"loadColl", DataFormat = DataFormat.Default)]
        public List<GenericLoad> loadColl
        {
            get { return _loadColl; }
        }
        
        /// <summary>
        /// Stays null until set. Null is also the DefaultValue, so a wall with no stud product
        /// writes nothing for tag 30.
        /// </summary>
        private Product _generatedStudProduct = default(Product);
        /// <summary>
        /// The stud inventory item (for US framing)
        /// </summary>
        [ProtoMember(30, IsRequired = false, Name=@"generatedStudProduct", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product generatedStudProduct
        {
            get { return _generatedStudProduct; }
            set { _generatedStudProduct = value; }
        }
        
        /// <summary>
        /// Unlike the other flags, this one starts as true, and DefaultValue(true) matches it. Only
        /// false is written, and a message without tag 31 reads back with bearing analysis allowed.
        /// </summary>
        private bool _bAllowBearingAnalysis = true;
        
        /// <summary>
        /// A flag to indicate whether to run bearing analysis on member or not
        /// </summary>
        [ProtoMember(31, IsRequired = false, Name=@"bAllowBearingAnalysis", DataFormat = DataFormat.Default)]
        [DefaultValue(true)]
        public bool bAllowBearingAnalysis
        {
            get { return _bAllowBearingAnalysis; }
            set { _bAllowBearingAnalysis = value; }
        }
        
        private readonly List<Support> _supportColl = new List<Support>();
        /// <summary>
        /// Contains the supports that are possible for use
        /// </summary>
        [ProtoMember(32, Name=@"supportColl", DataFormat = DataFormat.Default)]
        public List<Support> supportColl
        {
            get { return _supportColl; }
        }
        
        private string _strUserNotes = "";
        
        /// <summary>
        /// User notes definable after optimization
        /// </summary>
        [ProtoMember(33, IsRequired = false, Name=@"strUserNotes", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string strUserNotes
        {
            get { return _strUserNotes; }
            set { _strUserNotes = value; }
        }
        
        private string _strUserNotesDescription = "";
        
        /// <summary>
        /// A URL (or similar) for test case information
        /// </summary>
        [ProtoMember(34, IsRequired = false, Name=@"strUserNotesDescription", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string strUserNotesDescription
        {
            get { return _strUserNotesDescription; }
            set { _strUserNotesDescription = value; }
        }
        
        private readonly List<WallOpening> _openingColl = new List<WallOpening>();
        /// <summary>
        /// The openings that are within the wall
        /// </summary>
        [ProtoMember(35, Name=@"openingColl", DataFormat = DataFormat.Default)]
        public List<WallOpening> openingColl
        {
            get { return _openingColl; }
        }
        
        /// <summary>
        /// Top and bottom plates are separate lists under tags 36 and 37, so which list a WallPlate
        /// is in is what places it at the top or bottom.
        /// </summary>
        private readonly List<WallPlate> _topPlateColl = new List<WallPlate>();
        /// <summary>
        /// The extra plates in the top of the wall
        /// </summary>
        [ProtoMember(36, Name=@"topPlateColl", DataFormat = DataFormat.Default)]
        public List<WallPlate> topPlateColl
        {
            get { return _topPlateColl; }
        }
        
        private readonly List<WallPlate> _bottomPlateColl = new List<WallPlate>();
        /// <summary>
        /// The collection of bottom plates
        /// </summary>
        [ProtoMember(37, Name=@"bottomPlateColl", DataFormat = DataFormat.Default)]
        public List<WallPlate> bottomPlateColl
        {
            get { return _bottomPlateColl; }
        }

        /// <summary>
        /// Three DeflectionCriteria members share one type under tags 38, 39 and 40. Each is null
        /// until assigned, and a null one is not written.
        /// </summary>
        private DeflectionCriteria _headerTotalDeflection = default(DeflectionCriteria);

        [ProtoMember(38, IsRequired = false, Name=@"headerTotalDeflection", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DeflectionCriteria headerTotalDeflection
        {
            get { return _headerTotalDeflection; }
            set { _headerTotalDeflection = value; }
        }

        private DeflectionCriteria _headerLiveDeflection = default(DeflectionCriteria);

        [ProtoMember(39, IsRequired = false, Name=@"headerLiveDeflection", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DeflectionCriteria headerLiveDeflection
        {
            get { return _headerLiveDeflection; }
            set { _headerLiveDeflection = value; }
        }

        private DeflectionCriteria _studDeflection = default(DeflectionCriteria);

        [ProtoMember(40, IsRequired = false, Name=@"studDeflection", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public DeflectionCriteria studDeflection
        {
            get { return _studDeflection; }
            set { _studDeflection = value; }
        }

        private readonly List<WallPermanentStud> _permanentStudColl = new List<WallPermanentStud>();
        [ProtoMember(41, Name=@"permanentStudColl", DataFormat = DataFormat.Default)]
        public List<WallPermanentStud> permanentStudColl
        {
            get { return _permanentStudColl; }
        }
        
        private readonly List<WallBeamPocket> _beamPocketColl = new List<WallBeamPocket>();
        [ProtoMember(42, Name=@"beamPocketColl", DataFormat = DataFormat.Default)]
        public List<WallBeamPocket> beamPocketColl
        {
            get { return _beamPocketColl; }
        }
        
        /// <summary>
        /// Null by default, so a wall without a material list writes nothing for tag 43.
        /// </summary>
        private WallMaterialList _materialList = default(WallMaterialList);
        [ProtoMember(43, IsRequired = false, Name=@"materialList", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WallMaterialList materialList
        {
            get { return _materialList; }
            set { _materialList = value; }
        }

        /// <summary>
        /// The NBCC and US calculations are separate members under tags 44 and 45. Nothing here
        /// links them, so either, both or neither may be set.
        /// </summary>
        private WallFrontBackPressureCalculationNBCC _windPressureCalculationNBCC = default(WallFrontBackPressureCalculationNBCC);

        [ProtoMember(44, IsRequired = false, Name=@"windPressureCalculationNBCC", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WallFrontBackPressureCalculationNBCC windPressureCalculationNBCC
        {
            get { return _windPressureCalculationNBCC; }
            set { _windPressureCalculationNBCC = value; }
        }

        private WallFrontBackPressureCalculationUS _windPressureCalculationUS = default(WallFrontBackPressureCalculationUS);

        [ProtoMember(45, IsRequired = false, Name=@"windPressureCalculationUS", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WallFrontBackPressureCalculationUS windPressureCalculationUS
        {
            get { return _windPressureCalculationUS; }
            set { _windPressureCalculationUS = value; }
        }

        /// <summary>
        /// Uses tag 100, the same tag the other types here give their GUID. It stays null until
        /// assigned, and a null value is not written.
        /// </summary>
        private byte[] _GUID = default(byte[]);
        /// <summary>
        /// A unique key to identify this object
        /// </summary>
        [ProtoMember(100, IsRequired = false, Name=@"GUID", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        /// <summary>
        /// The enum values are written with TwosComplement, protobuf's plain varint integer format.
        /// An empty list writes nothing for tag 101.
        /// </summary>
        private readonly List<WallValidationCode> _validationColl = new List<WallValidationCode>();
        [ProtoMember(101, Name=@"validationColl", DataFormat = DataFormat.TwosComplement)]
        public List<WallValidationCode> validationColl
        {
            get { return _validationColl; }
        }
        
        /// <summary>
        /// Keeps fields whose tags this class does not declare, so they are carried through a read
        /// and rewrite rather than dropped.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
