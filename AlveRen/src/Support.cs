/*
 * Defines two protobuf-net message contracts, HangerFilter and Support, that carry a support's
 * settings as plain get/set properties with no logic of their own. Support holds a HangerFilter
 * under tag 24 and a ConnectorInformation under tag 20 as nested messages, so serializing a
 * Support also writes those objects whenever they are non-null. The ProtoMember tag, not the
 * declaration order, identifies each property on the wire. Each DefaultValue has to equal its
 * backing field's initial value: protobuf-net skips writing a value equal to its DefaultValue, and
 * a read that finds the field absent leaves whatever the constructor set. Both classes implement
 * IExtensible, so fields with tags they have no member for are kept and written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
	/// <summary>
	/// Message for the options stored under a Support's hangerFilter property. Every field is
	/// optional, and every field starts at the value its DefaultValue names, so a freshly built
	/// instance serializes to an empty message.
	/// </summary>
	[ProtoContract(Name = @"HangerFilter")]
	[global::System.Serializable]
	public class HangerFilter : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The backing fields start at the same values their DefaultValue attributes name: 0, the
		/// empty string, and each enum's zero member. Keep the two in step. Otherwise a value equal
		/// to the attribute would be skipped on write and come back as the initializer's value on
		/// read.
		/// </summary>
		private int _headerQty;
		private string _headerWidth = "";
		private string _headerDepth = "";
		private string _load = "";
		private string _slope = "";
		private string _skew = "";
		private string _uplift = "";
		/// <summary>
		/// Enum-typed fields need no initializer. default(enum) is the member numbered 0, and that
		/// is also the member each DefaultValue below names.
		/// </summary>
		private HangerFilter.HeaderTypeEnum _headerType;
		private HangerFilter.SlopeTypeEnum _slopeType;
		private HangerFilter.SkewTypeEnum _skewType;
		private HangerFilter.TypeEnum _type;
		private HangerFilter.FilterManufacturerEnum _manufacturer;

		/// <summary>
		/// Each ProtoEnum Value fixes the number stored on the wire. Renumbering a member or
		/// reusing a number would change how already-saved data reads back, so new members need
		/// fresh numbers.
		/// </summary>
		[ProtoContract(Name = @"HeaderTypeEnum")]
		public enum HeaderTypeEnum
		{
			[ProtoEnum(Name = @"LVL", Value = 0)]
				LVL = 0,
			[ProtoEnum(Name = @"Glulam", Value = 1)]
				Glulam = 1,
			[ProtoEnum(Name = @"DF", Value = 2)]
				DF = 2,
			[ProtoEnum(Name = @"HF", Value = 3)]
				HF = 3,
			[ProtoEnum(Name = @"SP", Value = 4)]
				SP = 4,
			[ProtoEnum(Name = @"SPF", Value = 5)]
				SPF = 5,
			[ProtoEnum(Name = @"Series1000", Value = 6)]
				Series1000 = 6,
			[ProtoEnum(Name = @"Series10", Value = 7)]
				Series10 = 7,
			[ProtoEnum(Name = @"AJS", Value = 8)]
				AJS = 8
		}

		[ProtoContract(Name = @"SlopeTypeEnum")]
		public enum SlopeTypeEnum
		{
			[ProtoEnum(Name = @"NONE_S", Value = 0)]
				NONE_S = 0,
			[ProtoEnum(Name = @"UP", Value = 1)]
				UP = 1,
			[ProtoEnum(Name = @"DOWN", Value = 2)]
				DOWN = 2
		}

		[ProtoContract(Name = @"SkewTypeEnum")]
		public enum SkewTypeEnum
		{
			[ProtoEnum(Name = @"NONE_SK", Value = 0)]
				NONE_SK = 0,
			[ProtoEnum(Name = @"LEFT", Value = 1)]
				LEFT = 1,
			[ProtoEnum(Name = @"RIGHT", Value = 2)]
				RIGHT = 2
		}

		[ProtoContract(Name = @"TypeEnum")]
		public enum TypeEnum
		{
			[ProtoEnum(Name = @"Top_Flange_Or_Face_Mount", Value = 0)]
				Top_Flange_Or_Face_Mount = 0,
			[ProtoEnum(Name = @"Face_Mount", Value = 1)]
				Face_Mount = 1,
			[ProtoEnum(Name = @"Top_Flange", Value = 2)]
				Top_Flange = 2
		}

		[ProtoContract(Name = @"FilterManufacturerEnum")]
		public enum FilterManufacturerEnum
		{
			[ProtoEnum(Name = @"SIMPSON", Value = 0)]
				SIMPSON = 0,
			[ProtoEnum(Name = @"USP", Value = 1)]
				USP = 1,
			[ProtoEnum(Name = @"TRUSSLOCK", Value = 2)]
				TRUSSLOCK = 2
		}

		/// <summary>
		/// TwosComplement writes a varint. headerQty = 3 goes out as key byte 0x08 (field 1, wire
		/// type 0) followed by 0x03, while 0 is not written at all. Any negative count would take
		/// ten bytes plus the key.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"headerQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int headerQty
		{
			get { return _headerQty; }
			set { _headerQty = value; }
		}
		/// <summary>
		/// The string properties treat "" as unset, so "" is never written. Assigning null is not
		/// written either, so after a round trip such a property reads back as the initializer's
		/// empty string rather than null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"headerWidth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string headerWidth
		{
			get { return _headerWidth; }
			set { _headerWidth = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"headerDepth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string headerDepth
		{
			get { return _headerDepth; }
			set { _headerDepth = value; }
		}
		[ProtoMember(4, IsRequired = false, Name = @"load", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string load
		{
			get { return _load; }
			set { _load = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"slope", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string slope
		{
			get { return _slope; }
			set { _slope = value; }
		}
		[ProtoMember(6, IsRequired = false, Name = @"skew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string skew
		{
			get { return _skew; }
			set { _skew = value; }
		}
		[ProtoMember(7, IsRequired = false, Name = @"uplift", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string uplift
		{
			get { return _uplift; }
			set { _uplift = value; }
		}
		/// <summary>
		/// headerType, slopeType, skewType, type and manufacturer each default to their enum's zero
		/// member, so only a non-zero choice adds bytes to the message. For example, slopeType =
		/// DOWN writes key 0x48 and then 0x02.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = @"headerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(HangerFilter.HeaderTypeEnum.LVL)]
		public HangerFilter.HeaderTypeEnum headerType
		{
			get { return _headerType; }
			set { _headerType = value; }
		}
		[ProtoMember(9, IsRequired = false, Name = @"slopeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(HangerFilter.SlopeTypeEnum.NONE_S)]
		public HangerFilter.SlopeTypeEnum slopeType
		{
			get { return _slopeType; }
			set { _slopeType = value; }
		}
		[ProtoMember(10, IsRequired = false, Name = @"skewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(HangerFilter.SkewTypeEnum.NONE_SK)]
		public HangerFilter.SkewTypeEnum skewType
		{
			get { return _skewType; }
			set { _skewType = value; }
		}
		[ProtoMember(11, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(HangerFilter.TypeEnum.Top_Flange_Or_Face_Mount)]
		public HangerFilter.TypeEnum type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMember(12, IsRequired = false, Name = @"manufacturer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(HangerFilter.FilterManufacturerEnum.SIMPSON)]
		public HangerFilter.FilterManufacturerEnum manufacturer
		{
			get { return _manufacturer; }
			set { _manufacturer = value; }
		}

		/// <summary>
		/// Holds the fields read from data whose tags this class has no member for. protobuf-net
		/// writes them back on serialize, so unrecognised fields survive a load and save.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation that protobuf-net calls. Extensible.GetExtensionObject
		/// creates the holder in extensionObject only when createIfMissing is true and the field is
		/// still null; otherwise it returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Message describing one support: its type, length, material, notch and bevel settings, hanger
    /// data and two byte-array identifiers. Several fields here start at non-zero enum members, but
    /// a new Support still serializes to an empty message because each of those initializers
    /// matches its DefaultValue.
    /// </summary>
    [ProtoContract(Name = @"Support")]
    [global::System.Serializable]
    public class Support : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// default(SupportTypeEnum) would be WALL (0). The initializer picks BEAM to agree with
        /// DefaultValue(BEAM) on the property, so a BEAM support writes nothing for this field,
        /// while WALL is written as 0x08 0x00.
        /// </summary>
        private Support.SupportTypeEnum _supportType = Support.SupportTypeEnum.BEAM;
        private double _supportLength;
        /// <summary>
        /// Starts at kSprucePineFir (4), matching its DefaultValue. That makes kMaterialNone (0) a
        /// value that does get written, not the unset state.
        /// </summary>
        private Support.BearingMaterialTypeEnum _material = Support.BearingMaterialTypeEnum.kSprucePineFir;
        private int _dordatixSuiteProductID;
        private float _end;
        private float _notchingHeight;
        private float _start;
        private bool _canApplySafetyFactor;
        private float _strength;
        /// <summary>
        /// ConditionEnum puts NONE at 4 and NOTCH at 0. Without this initializer a new Support
        /// would start as NOTCH; NONE here matches DefaultValue(NONE), so an untouched condition is
        /// left out of the message.
        /// </summary>
        private Support.ConditionEnum _condition = Support.ConditionEnum.NONE;
        private Support.SupportConfigurationTypeEnum _configuration;
        private Support.SupportConfigurationTypeEnum _notchLocation;
        private Support.NotchBevelEnum _notchBevel;
        private float _notchLength;
        private float _heelDepth;
        private float _bevelSlope;
        private float _width;
        /// <summary>
        /// GUID and linkGUID start null and carry DefaultValue(null), so a null array is left out
        /// of the message and a set array is stored as a length-prefixed bytes field.
        /// </summary>
        private byte[] _GUID;
        private bool _longBearingAnalysis;
        private bool _webStiffeners;
        /// <summary>
        /// The nested-message fields start null and are written only once set. On read, a present
        /// sub-message replaces the null with a newly built instance.
        /// </summary>
        private ConnectorInformation _hangerInformation;
        private string _name = "";
        private HangerFilter _hangerFilter;
        /// <summary>
        /// bVisible is the one bool that starts true, matching DefaultValue(true). Only false is
        /// written, and data that omits the field reads back as visible.
        /// </summary>
        private bool _bVisible = true;
        private Support.PositionReferenceEnum _positionReference;
        private string _customDescription = "";
        private Support.SquashBlockType _squashBlock;
        private Support.SupportSource _source;
        private byte[] _linkGUID;
        private Support.PlateSizeEnum _plateSize;

        [ProtoContract(Name = @"SupportTypeEnum")]
        public enum SupportTypeEnum
        {
            [ProtoEnum(Name = @"WALL", Value = 0)]
            WALL = 0,
            [ProtoEnum(Name = @"BEAM", Value = 1)]
            BEAM = 1,
            [ProtoEnum(Name = @"HANGER", Value = 2)]
            HANGER = 2,
            [ProtoEnum(Name = @"POST", Value = 3)]
            POST = 3,
            [ProtoEnum(Name = @"MASONRY_WALL", Value = 4)]
            MASONRY_WALL = 4,
        }

        /// <summary>
        /// Every member keeps an explicit Value from 0 to 30 with no gaps. Because the number, not
        /// the name, is saved, members may be reordered in source as long as each keeps its Value.
        /// </summary>
        [ProtoContract(Name = @"BearingMaterialTypeEnum")]
        public enum BearingMaterialTypeEnum
        {
            [ProtoEnum(Name = @"kMaterialNone", Value = 0)]
            kMaterialNone = 0,
            [ProtoEnum(Name = @"kSteel", Value = 1)]
            kSteel = 1,
            [ProtoEnum(Name = @"kDougFir", Value = 2)]
            kDougFir = 2,
            [ProtoEnum(Name = @"kSoPine", Value = 3)]
            kSoPine = 3,
            [ProtoEnum(Name = @"kSprucePineFir", Value = 4)]
            kSprucePineFir = 4,
            [ProtoEnum(Name = @"kRedwood", Value = 5)]
            kRedwood = 5,
            [ProtoEnum(Name = @"kVersaLam", Value = 6)]
            kVersaLam = 6,
            [ProtoEnum(Name = @"kGluLam24FV4", Value = 7)]
            kGluLam24FV4 = 7,
            [ProtoEnum(Name = @"kGluLam24FV8", Value = 8)]
            kGluLam24FV8 = 8,
            [ProtoEnum(Name = @"kVersaStud", Value = 9)]
            kVersaStud = 9,
            [ProtoEnum(Name = @"kVersaStrand", Value = 10)]
            kVersaStrand = 10,
            [ProtoEnum(Name = @"kHemFir", Value = 11)]
            kHemFir = 11,
            [ProtoEnum(Name = @"kClassC16", Value = 12)]
            kClassC16 = 12,
            [ProtoEnum(Name = @"kClassC24", Value = 13)]
            kClassC24 = 13,
            [ProtoEnum(Name = @"kMasonry29LTE150", Value = 14)]
            kMasonry29LTE150 = 14,
            [ProtoEnum(Name = @"kMasonry36LTE150", Value = 15)]
            kMasonry36LTE150 = 15,
            [ProtoEnum(Name = @"kMasonry73LTE150", Value = 16)]
            kMasonry73LTE150 = 16,
            [ProtoEnum(Name = @"kMasonry29GT150", Value = 17)]
            kMasonry29GT150 = 17,
            [ProtoEnum(Name = @"kMasonry36GT150", Value = 18)]
            kMasonry36GT150 = 18,
            [ProtoEnum(Name = @"kMasonry73GT150", Value = 19)]
            kMasonry73GT150 = 19,
            [ProtoEnum(Name = @"kConcrete", Value = 20)]
            kConcrete = 20,
            [ProtoEnum(Name = @"kVersaLamSP", Value = 21)]
            kVersaLamSP = 21,
            [ProtoEnum(Name = @"kVL14", Value = 22)]
            kVL14 = 22,
            [ProtoEnum(Name = @"kVL16", Value = 23)]
            kVL16 = 23,
            [ProtoEnum(Name = @"kVL17", Value = 24)]
            kVL17 = 24,
            [ProtoEnum(Name = @"kVL18", Value = 25)]
            kVL18 = 25,
            [ProtoEnum(Name = @"kVL19", Value = 26)]
            kVL19 = 26,
            [ProtoEnum(Name = @"kVL20", Value = 27)]
            kVL20 = 27,
            [ProtoEnum(Name = @"kNorthern", Value = 28)]
            kNorthern = 28,
            [ProtoEnum(Name = @"kGL32h", Value = 29)]
            kGL32h = 29,
            [ProtoEnum(Name = @"kGL28c", Value = 30)]
            kGL28c = 30
        }

        /// <summary>
        /// The zero member here is NOTCH, not NONE, so code that tests for "no condition" has to
        /// compare against NONE rather than default(ConditionEnum).
        /// </summary>
        [ProtoContract(Name = @"ConditionEnum")]
        public enum ConditionEnum
        {
            [ProtoEnum(Name = @"NOTCH", Value = 0)]
            NOTCH = 0,
            [ProtoEnum(Name = @"BIRDSMOUTH", Value = 1)]
            BIRDSMOUTH = 1,
            [ProtoEnum(Name = @"CONNECTOR", Value = 2)]
            CONNECTOR = 2,
            [ProtoEnum(Name = @"BEVELED", Value = 3)]
            BEVELED = 3,
            [ProtoEnum(Name = @"NONE", Value = 4)]
            NONE = 4
        }

        [ProtoContract(Name = @"SupportConfigurationTypeEnum")]
        public enum SupportConfigurationTypeEnum
        {
            [ProtoEnum(Name = @"BOTTOM", Value = 0)]
            BOTTOM = 0,
            [ProtoEnum(Name = @"TOP", Value = 1)]
            TOP = 1,
            [ProtoEnum(Name = @"FLUSH", Value = 2)]
            FLUSH = 2,
            [ProtoEnum(Name = @"SIDE", Value = 3)]
            SIDE = 3
        }

        [ProtoContract(Name = @"NotchBevelEnum")]
        public enum NotchBevelEnum
        {
            [ProtoEnum(Name = @"NB_NONE", Value = 0)]
            NB_NONE = 0,
            [ProtoEnum(Name = @"NB_NOTCH", Value = 1)]
            NB_NOTCH = 1,
            [ProtoEnum(Name = @"NB_BEVEL", Value = 2)]
            NB_BEVEL = 2
        }

        [ProtoContract(Name = @"PositionReferenceEnum")]
        public enum PositionReferenceEnum
        {
            [ProtoEnum(Name = @"Default", Value = 0)]
            Default = 0,
            [ProtoEnum(Name = @"Left", Value = 1)]
            Left = 1,
            [ProtoEnum(Name = @"Center", Value = 2)]
            Center = 2,
            [ProtoEnum(Name = @"LeftRight", Value = 3)]
            LeftRight = 3,
            [ProtoEnum(Name = @"Right", Value = 4)]
            Right = 4
        }

        [ProtoContract(Name = @"SquashBlockType")]
        public enum SquashBlockType
        {
            [ProtoEnum(Name = @"SBT_NONE", Value = 0)]
            SBT_NONE = 0,
            [ProtoEnum(Name = @"SBT_ONESIDE", Value = 1)]
            SBT_ONESIDE = 1,
            [ProtoEnum(Name = @"SBT_TWOSIDES", Value = 2)]
            SBT_TWOSIDES = 2
        }

        [ProtoContract(Name = @"SupportSource")]
        public enum SupportSource
        {
            [ProtoEnum(Name = @"SS_GENERIC_SUPPORT", Value = 0)]
            SS_GENERIC_SUPPORT = 0,
            [ProtoEnum(Name = @"SS_LINKED", Value = 1)]
            SS_LINKED = 1
        }

        /// <summary>
        /// DOUBLE is the zero member and the default, so only TRIPLE or DOUBLE2X reach the wire.
        /// </summary>
        [ProtoContract(Name = @"PlateSizeEnum")]
        public enum PlateSizeEnum
        {
            [ProtoEnum(Name = @"DOUBLE", Value = 0)]
            DOUBLE = 0,
            [ProtoEnum(Name = @"TRIPLE", Value = 1)]
            TRIPLE = 1,
            [ProtoEnum(Name = @"DOUBLE2X", Value = 2)]
            DOUBLE2X = 2,
        }

        /// <summary>
        /// Tags 1 to 15 need a one-byte key, which keeps the common fields of this message compact.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"supportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.SupportTypeEnum.BEAM)]
        public Support.SupportTypeEnum supportType
        {
            get { return _supportType; }
            set { _supportType = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"supportLength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double supportLength
        {
            get { return _supportLength; }
            set { _supportLength = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"material", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.BearingMaterialTypeEnum.kSprucePineFir)]
        public Support.BearingMaterialTypeEnum material
        {
            get { return _material; }
            set { _material = value; }
        }
        /// <summary>
        /// Written as a varint like the enums. Small positive IDs take one or two bytes, any
        /// negative ID costs ten bytes plus the key, and 0 is omitted.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"dordatixSuiteProductID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dordatixSuiteProductID
        {
            get { return _dordatixSuiteProductID; }
            set { _dordatixSuiteProductID = value; }
        }
        /// <summary>
        /// FixedSize floats always take four bytes after the key. For example, end = 2.5 writes key
        /// 0x2D (field 5, wire type 5) and then the four IEEE 754 bytes, while 0 is omitted.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"end", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float end
        {
            get { return _end; }
            set { _end = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"notchingHeight", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float notchingHeight
        {
            get { return _notchingHeight; }
            set { _notchingHeight = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float start
        {
            get { return _start; }
            set { _start = value; }
        }
        /// <summary>
        /// Declared between start and strength but carries tag 29. The tag, not the position in the
        /// class, decides how the field is matched on read, and a tag above 15 makes its key two
        /// bytes. Any new member must take a tag no other member of this class uses, or older data
        /// would be read into the wrong property.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = @"canApplySafetyFactor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool canApplySafetyFactor
        {
            get { return _canApplySafetyFactor; }
            set { _canApplySafetyFactor = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"strength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float strength
        {
            get { return _strength; }
            set { _strength = value; }
        }
        [ProtoMember(9, IsRequired = false, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.ConditionEnum.NONE)]
        public Support.ConditionEnum condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        /// <summary>
        /// configuration and notchLocation share SupportConfigurationTypeEnum but have separate
        /// tags, 10 and 11, so each is saved and restored independently. Both default to BOTTOM
        /// (0).
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"configuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.SupportConfigurationTypeEnum.BOTTOM)]
        public Support.SupportConfigurationTypeEnum configuration
        {
            get { return _configuration; }
            set { _configuration = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"notchLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.SupportConfigurationTypeEnum.BOTTOM)]
        public Support.SupportConfigurationTypeEnum notchLocation
        {
            get { return _notchLocation; }
            set { _notchLocation = value; }
        }
        [ProtoMember(12, IsRequired = false, Name = @"notchBevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.NotchBevelEnum.NB_NONE)]
        public Support.NotchBevelEnum notchBevel
        {
            get { return _notchBevel; }
            set { _notchBevel = value; }
        }
        [ProtoMember(13, IsRequired = false, Name = @"notchLength", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float notchLength
        {
            get { return _notchLength; }
            set { _notchLength = value; }
        }
        [ProtoMember(14, IsRequired = false, Name = @"heelDepth", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float heelDepth
        {
            get { return _heelDepth; }
            set { _heelDepth = value; }
        }
        [ProtoMember(15, IsRequired = false, Name = @"bevelSlope", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float bevelSlope
        {
            get { return _bevelSlope; }
            set { _bevelSlope = value; }
        }
        [ProtoMember(16, IsRequired = false, Name = @"width", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float width
        {
            get { return _width; }
            set { _width = value; }
        }
        /// <summary>
        /// The getter hands out the stored array, not a copy. Changing its bytes therefore changes
        /// this Support without going through the setter.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(byte[]))]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        [ProtoMember(18, IsRequired = false, Name = @"longBearingAnalysis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool longBearingAnalysis
        {
            get { return _longBearingAnalysis; }
            set { _longBearingAnalysis = value; }
        }
        [ProtoMember(19, IsRequired = false, Name = @"webStiffeners", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool webStiffeners
        {
            get { return _webStiffeners; }
            set { _webStiffeners = value; }
        }
        /// <summary>
        /// Kept as a nested message. A null value is skipped on write and stays null after reading
        /// data that lacks tag 20.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"hangerInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(ConnectorInformation))]
        public ConnectorInformation hangerInformation
        {
            get { return _hangerInformation; }
            set { _hangerInformation = value; }
        }
        [ProtoMember(21, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Tag 24 carries the whole HangerFilter as an embedded message, including any unrecognised
        /// fields held in that object's own extension holder.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"hangerFilter", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(global::AlveRen.HangerFilter))]
        public HangerFilter hangerFilter
        {
            get { return _hangerFilter; }
            set { _hangerFilter = value; }
        }
        /// <summary>
        /// Because the DefaultValue is true, data from a writer that never set this field comes
        /// back with bVisible true.
        /// </summary>
        [ProtoMember(25, IsRequired = false, Name = @"bVisible", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(true)]
        public bool bVisible
        {
            get { return _bVisible; }
            set { _bVisible = value; }
        }
        [ProtoMember(26, IsRequired = false, Name = @"positionReference", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.PositionReferenceEnum.Default)]
        public Support.PositionReferenceEnum positionReference
        {
            get { return _positionReference; }
            set { _positionReference = value; }
        }
        [ProtoMember(27, IsRequired = false, Name = @"customDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string customDescription
        {
            get { return _customDescription; }
            set { _customDescription = value; }
        }
        [ProtoMember(28, IsRequired = false, Name = @"squashBlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.SquashBlockType.SBT_NONE)]
        public Support.SquashBlockType squashBlock
        {
            get { return _squashBlock; }
            set { _squashBlock = value; }
        }
        /// <summary>
        /// Tags 50 and 51 sit apart from the rest. Any tag from 16 to 2047 takes a two-byte key, so
        /// source = SS_LINKED is written as 0x90 0x03 0x01.
        /// </summary>
        [ProtoMember(50, IsRequired = false, Name = @"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.SupportSource.SS_GENERIC_SUPPORT)]
        public Support.SupportSource source
        {
            get { return _source; }
            set { _source = value; }
        }
        /// <summary>
        /// Like GUID, the getter returns the stored array itself, so a caller that keeps the
        /// reference shares it with this Support.
        /// </summary>
        [ProtoMember(51, IsRequired = false, Name = @"linkGUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(default(byte[]))]
        public byte[] linkGUID
        {
            get { return _linkGUID; }
            set { _linkGUID = value; }
        }
        /// <summary>
        /// Tag 100 also gives a two-byte key: plateSize = TRIPLE (1) is written as 0xA0 0x06 0x01,
        /// while DOUBLE (0) is omitted entirely.
        /// </summary>
        [ProtoMember(100, IsRequired = false, Name = @"plateSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(Support.PlateSizeEnum.DOUBLE)]
        public Support.PlateSizeEnum plateSize
        {
            get { return _plateSize; }
            set { _plateSize = value; }
        }

        /// <summary>
        /// Separate from HangerFilter's holder. A Support's unrecognised fields are kept here,
        /// while those of its nested HangerFilter stay in that object's own extensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
