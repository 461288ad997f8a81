/*
 * Holds one connector's design record (its type, flange and status choices, nail counts and
 * descriptions, up and down values, seat and bearing lengths, and the supporting member's size,
 * plies and labels) as a plain mutable object that protobuf-net turns into protocol-buffer bytes
 * and back. Each property only wraps a private field and carries a fixed wire tag, so the tags and
 * the nested enums' numbers define the stored format. Field initializers and the matching
 * DefaultValue attributes work as a pair: a value equal to its default is left out when writing
 * and comes back from the initializer when reading. Fields the reader does not recognise are kept
 * in an extension object and written out again.
 */
using ProtoBuf;
using System;
using System.ComponentModel;


namespace AlveRen
{
    /// <summary>
    /// Serializable and ProtoContract are separate mechanisms; protobuf-net looks only at the
    /// ProtoMember tags below, not at the private field names.
    /// </summary>
    [Serializable]
    [ProtoContract(Name=@"ConnectorInformation")]
    public  class ConnectorInformation : IExtensible
    {
        /// <summary>
        /// Each initializer here must equal the DefaultValue on its property. protobuf-net skips a
        /// member whose value equals that default, and on reading the skipped member keeps whatever
        /// the constructor set, so any mismatch silently changes data on a round trip.
        /// </summary>
        private int _backerBlock;
        private AlveRen.ConnectorInformation.ConnectorTypeReportEnum _connectorType = AlveRen.ConnectorInformation.ConnectorTypeReportEnum.TopMount;
        private float _downControl;
        private float _downDesign;
        private string _faceNailDesc = "faceNail";
        private int _faceNailQty;
        private AlveRen.ConnectorInformation.FlangeOptionsReportEnum _flangeOption = AlveRen.ConnectorInformation.FlangeOptionsReportEnum.OffsetL;
        private float _height;
        private AlveRen.ConnectorInformation.HangerManufacturerEnum _manufacturer = AlveRen.ConnectorInformation.HangerManufacturerEnum.kHangerNeutral;
        private string _memberNailDesc = "memberNail";
        private int _memberNailQty;
        private string _model = "Hanger";
        /// <summary>
        /// Worked case: reqBearingLength set to 0.0508 is not written because it equals the
        /// attribute default, and the reader gets 0.0508 back from this initializer. If only this
        /// literal were changed to 0.05, that stored 0.0508 would reload as 0.05.
        /// </summary>
        private float _reqBearingLength = 0.0508F;
        private float _seatLength;
        private AlveRen.ConnectorInformation.ConnectorStatusReportEnum _status = AlveRen.ConnectorInformation.ConnectorStatusReportEnum.Undesigned;
        private string _supportedType = "";
        private string _supporterType = "";
        private float _supportingDepth;
        private string _supportingDesigntag = "";
        private string _supportingLabel = "";
        private string _supportingMaterialType = "LVL";
        private float _supportingPlies;
        private string _supportingStructureType = "";
        private float _supportingWidth;
        private float _supportLocation;
        private string _topNailDesc = "topNail";
        private int _topNailQty;
        private float _upControl;
        private float _upDesign;
        private int _webStiffener;
        private float _width;
        /// <summary>
        /// No initializer, so it starts false, matching DefaultValue(false) on its property; a
        /// false value is never written.
        /// </summary>
        private bool _seatLengthIsUserDefined;

        /// <summary>
        /// Starts null and is only replaced through the GUID setter; a null array is not written,
        /// so it reads back as null.
        /// </summary>
        private byte[] _GUID = null;

        /// <summary>
        /// Tag numbers are the wire identity of each member: renaming a property is harmless, but
        /// renumbering or reusing a tag makes stored records decode into the wrong member.
        /// TwosComplement writes ints as varints, so small non-negative counts take one or two
        /// bytes while any negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"backerBlock", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int backerBlock
        {
            get { return this._backerBlock; }
            set { this._backerBlock = value; }
        }
        /// <summary>
        /// Enum members are written as their ProtoEnum number, so the default TopMount (0) is
        /// omitted and every other type is stored as its number.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"connectorType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ConnectorTypeReportEnum.TopMount)]
        public AlveRen.ConnectorInformation.ConnectorTypeReportEnum connectorType
        {
            get { return this._connectorType; }
            set { this._connectorType = value; }
        }
        /// <summary>
        /// FixedSize writes each float as four bytes whatever its value; only an exact 0 equal to
        /// the default is skipped.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"downControl", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float downControl
        {
            get { return this._downControl; }
            set { this._downControl = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"downDesign", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float downDesign
        {
            get { return this._downDesign; }
            set { this._downDesign = value; }
        }
        /// <summary>
        /// A null string is not written, so it does not survive a round trip: the reader leaves the
        /// initializer's "faceNail" in place. Setting the text to "faceNail" itself is also omitted
        /// and reloads the same way.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"faceNailDesc", DataFormat = DataFormat.Default)]
        [DefaultValue("faceNail")]
        public string faceNailDesc
        {
            get { return this._faceNailDesc; }
            set { this._faceNailDesc = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"faceNailQty", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int faceNailQty
        {
            get { return this._faceNailQty; }
            set { this._faceNailQty = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"flangeOption", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(FlangeOptionsReportEnum.OffsetL)]
        public AlveRen.ConnectorInformation.FlangeOptionsReportEnum flangeOption
        {
            get { return this._flangeOption; }
            set { this._flangeOption = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"height", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float height
        {
            get { return this._height; }
            set { this._height = value; }
        }
        /// <summary>
        /// The default here is the enum entry numbered 99 rather than 0, so the entry numbered 0 is
        /// written like any other value while the 99 entry is omitted.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"manufacturer", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(HangerManufacturerEnum.kHangerNeutral)]
        public AlveRen.ConnectorInformation.HangerManufacturerEnum manufacturer
        {
            get { return this._manufacturer; }
            set { this._manufacturer = value; }
        }
        [ProtoMember(10, IsRequired = false, Name = @"memberNailDesc", DataFormat = DataFormat.Default)]
        [DefaultValue("memberNail")]
        public string memberNailDesc
        {
            get { return this._memberNailDesc; }
            set { this._memberNailDesc = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"memberNailQty", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int memberNailQty
        {
            get { return this._memberNailQty; }
            set { this._memberNailQty = value; }
        }
        [ProtoMember(12, IsRequired = false, Name = @"model", DataFormat = DataFormat.Default)]
        [DefaultValue("Hanger")]
        public string model
        {
            get { return this._model; }
            set { this._model = value; }
        }
        [ProtoMember(13, IsRequired = false, Name = @"reqBearingLength", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.0508F)]
        public float reqBearingLength
        {
            get { return this._reqBearingLength; }
            set { this._reqBearingLength = value; }
        }
        [ProtoMember(14, IsRequired = false, Name = @"seatLength", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float seatLength
        {
            get { return this._seatLength; }
            set { this._seatLength = value; }
        }
        [ProtoMember(15, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ConnectorStatusReportEnum.Undesigned)]
        public AlveRen.ConnectorInformation.ConnectorStatusReportEnum status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        /// <summary>
        /// An empty string equals the default and is omitted, so empty and never-set read back the
        /// same.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"supportedType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string supportedType
        {
            get { return this._supportedType; }
            set { this._supportedType = value; }
        }
        [ProtoMember(17, IsRequired = false, Name = @"supporterType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string supporterType
        {
            get { return this._supporterType; }
            set { this._supporterType = value; }
        }
        [ProtoMember(18, IsRequired = false, Name = @"supportingDepth", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float supportingDepth
        {
            get { return this._supportingDepth; }
            set { this._supportingDepth = value; }
        }
        [ProtoMember(19, IsRequired = false, Name = @"supportingDesigntag", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string supportingDesigntag
        {
            get { return this._supportingDesigntag; }
            set { this._supportingDesigntag = value; }
        }
        [ProtoMember(20, IsRequired = false, Name = @"supportingLabel", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string supportingLabel
        {
            get { return this._supportingLabel; }
            set { this._supportingLabel = value; }
        }
        /// <summary>
        /// Unlike the other supporting-member strings, this one starts as "LVL" and omits "LVL", so
        /// an empty string is written explicitly and round-trips as empty.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"supportingMaterialType", DataFormat = DataFormat.Default)]
        [DefaultValue("LVL")]
        public string supportingMaterialType
        {
            get { return this._supportingMaterialType; }
            set { this._supportingMaterialType = value; }
        }
        [ProtoMember(22, IsRequired = false, Name = @"supportingPlies", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float supportingPlies
        {
            get { return this._supportingPlies; }
            set { this._supportingPlies = value; }
        }
        [ProtoMember(23, IsRequired = false, Name = @"supportingStructureType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string supportingStructureType
        {
            get { return this._supportingStructureType; }
            set { this._supportingStructureType = value; }
        }
        [ProtoMember(24, IsRequired = false, Name = @"supportingWidth", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float supportingWidth
        {
            get { return this._supportingWidth; }
            set { this._supportingWidth = value; }
        }
        [ProtoMember(25, IsRequired = false, Name = @"supportLocation", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float supportLocation
        {
            get { return this._supportLocation; }
            set { this._supportLocation = value; }
        }
        [ProtoMember(26, IsRequired = false, Name = @"topNailDesc", DataFormat = DataFormat.Default)]
        [DefaultValue("topNail")]
        public string topNailDesc
        {
            get { return this._topNailDesc; }
            set { this._topNailDesc = value; }
        }
        [ProtoMember(27, IsRequired = false, Name = @"topNailQty", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int topNailQty
        {
            get { return this._topNailQty; }
            set { this._topNailQty = value; }
        }
        [ProtoMember(28, IsRequired = false, Name = @"upControl", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float upControl
        {
            get { return this._upControl; }
            set { this._upControl = value; }
        }
        [ProtoMember(29, IsRequired = false, Name = @"upDesign", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float upDesign
        {
            get { return this._upDesign; }
            set { this._upDesign = value; }
        }
        [ProtoMember(30, IsRequired = false, Name = @"webStiffener", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int webStiffener
        {
            get { return this._webStiffener; }
            set { this._webStiffener = value; }
        }
        [ProtoMember(31, IsRequired = false, Name = @"width", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(0.000000F)]
        public float width
        {
            get { return this._width; }
            set { this._width = value; }
        }
        /// <summary>
        /// Tags 16 and above need a two-byte key on the wire, while tags 1 to 15 need one; bool
        /// uses the default varint form, one byte for true.
        /// </summary>
        [ProtoMember(32, IsRequired = false, Name = @"seatLengthIsUserDefined", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool seatLengthIsUserDefined
        {
            get { return this._seatLengthIsUserDefined; }
            set { this._seatLengthIsUserDefined = value; }
        }
        /// <summary>
        /// Tag 100 leaves 33 to 99 unused, so new members can take numbers there without colliding
        /// with this one. The byte array is copied to the wire as length-prefixed bytes with no
        /// check on its length.
        /// </summary>
        [ProtoMember(100, IsRequired = false, Name = @"GUID", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }

        /// <summary>
        /// The numbers, not the names, are stored, so they must stay fixed; there is no member
        /// numbered 3, and None is 4.
        /// </summary>
        [ProtoContract(Name=@"FlangeOptionsReportEnum")]
        public enum FlangeOptionsReportEnum
        {
            [ProtoEnum(Name=@"OffsetL", Value=0)]
            OffsetL = 0,
            [ProtoEnum(Name=@"OffsetR", Value=1)]
            OffsetR = 1,
            [ProtoEnum(Name=@"Reverse", Value=2)]
            Reverse = 2,
            [ProtoEnum(Name=@"None", Value=4)]
            None = 4
        }
        /// <summary>
        /// The default Undesigned is 0 and omitted; the other three states are written as 1, 2 and
        /// 3.
        /// </summary>
        [ProtoContract(Name=@"ConnectorStatusReportEnum")]
        public enum ConnectorStatusReportEnum
        {
            [ProtoEnum(Name=@"Undesigned", Value=0)]
            Undesigned = 0,
            [ProtoEnum(Name=@"Designed", Value=1)]
            Designed = 1,
            [ProtoEnum(Name=@"Redesigned", Value=2)]
            Redesigned = 2,
            [ProtoEnum(Name=@"Failed", Value=3)]
            Failed = 3
        }

        /// <summary>
        /// Numbers run 0 to 6 without gaps; adding a new type needs a fresh number so existing
        /// stored values keep their meaning.
        /// </summary>
        [ProtoContract(Name=@"ConnectorTypeReportEnum")]
        public enum ConnectorTypeReportEnum
        {
            [ProtoEnum(Name=@"TopMount", Value=0)]
            TopMount = 0,
            [ProtoEnum(Name=@"FaceMount", Value=1)]
            FaceMount = 1,
            [ProtoEnum(Name=@"Strap", Value=2)]
            Strap = 2,
            [ProtoEnum(Name=@"User", Value=3)]
            User = 3,
            [ProtoEnum(Name=@"NonDesignUndesigned", Value=4)]
            NonDesignUndesigned = 4,
            [ProtoEnum(Name=@"NonDesignUser", Value=5)]
            NonDesignUser = 5,
            [ProtoEnum(Name=@"System", Value=6)]
            System = 6
        }

        /// <summary>
        /// Stored by the numbers 0, 1, 2 and 99; the entry at 99 is the field default, not the
        /// lowest number.
        /// </summary>
        [ProtoContract(Name=@"HangerManufacturerEnum")]
        public enum HangerManufacturerEnum
        {
            [ProtoEnum(Name=@"kHangerSimpson", Value=0)]
            kHangerSimpson = 0,
            [ProtoEnum(Name=@"kHangerUSP", Value=1)]
            kHangerUSP = 1,
            [ProtoEnum(Name=@"kHangerCullen", Value=2)]
            kHangerCullen = 2,
            [ProtoEnum(Name=@"kHangerNeutral", Value=99)]
            kHangerNeutral = 99
        }

        /// <summary>
        /// Holds wire fields whose tags match no ProtoMember here; protobuf-net fills it while
        /// reading and writes it back out, so records from a wider schema keep their extra fields
        /// after being read and saved again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Hands protobuf-net the extension store, creating it on first use only when asked to, so
        /// an object that never met an unknown field keeps the field null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
