/*
 * Describes one opening in a wall as a protobuf-net contract that only stores data. It covers the
 * opening's position, by x and y or by distance and elevation with left/right and bottom/top
 * reference flags, and its size as a width plus a start and end height. It also records how the
 * top slopes, which header plates it gets, the framing products around it, and links to other
 * openings through relationColl. Scalar and product members are optional with a DefaultValue, so
 * values equal to that default are not written. Each WallOpeningRelation in relationColl points to
 * another opening by GUID bytes like the ones held in field 100 here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ProtoBuf;

namespace AlveRen
{
    [ProtoContract(Name=@"WallOpening")]
    [Serializable]
	public class WallOpening : IExtensible
	{

		/// <summary>
		/// Zero is the default, so an untagged opening writes nothing for field 1.
		/// </summary>
		private int _tag;
		[ProtoMember(1, IsRequired = false, Name=@"tag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int tag
		{
			get { return this._tag; }
			set { this._tag = value; }
		}
	
		/// <summary>
		/// Initialized to "", which matches DefaultValue, so an unset description is skipped on
		/// write and reads back as an empty string.
		/// </summary>
		private string _description = "";
		[ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string description
		{
			get { return this._description; }
			set { this._description = value; }
		}

		/// <summary>
		/// x (tag 5) and y (tag 6) are plain stored values; neither justification nor the reference
		/// flags alter them here.
		/// </summary>
		private double _x;
        /// <summary>
        /// Origin with pints per inch
        /// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double x
		{
			get { return this._x; }
			set { this._x = value; }
		}
		
		private double _y;
        /// <summary>
        /// Origin with pints per inch
        /// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double y
		{
			get { return this._y; }
			set { this._y = value; }
		}

        /// <summary>
        /// The initializer and DefaultValue agree on BOTTOM_LEFT, so this value is omitted on write
        /// and restored by the constructor on read.
        /// </summary>
        private JustificationTypeEnum _justification = JustificationTypeEnum.BOTTOM_LEFT;
        /// <summary>
        /// Opening justification taken from bottom left as origin
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"justification", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(JustificationTypeEnum.BOTTOM_LEFT)]
        public JustificationTypeEnum justification
        {
            get { return this._justification; }
            set { this._justification = value; }
        }

        /// <summary>
        /// Stored as given; DistanceRightReference decides which wall end it is read from, e.g. 30
        /// with the flag true means 30 from the right end.
        /// </summary>
        private double _distance;
        /// <summary>
        /// From position member. If right reference read from right.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"distance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double distance
        {
            get { return this._distance; }
            set { this._distance = value; }
        }
	
		private double _elevation;
        /// <summary>
        /// From plate, left based reference
        /// </summary>
		[ProtoMember(12, IsRequired = false, Name=@"elevation", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double elevation
		{
			get { return this._elevation; }
			set { this._elevation = value; }
		}

		/// <summary>
		/// Pairs with endHeight in the slope region below; the two are stored independently, and
		/// nothing here forces them to match when slopeType is NO_SLOPE.
		/// </summary>
		private double _startHeight;
        /// <summary>
        /// From plate. If left based plate height increases left to right. If right based read from right.
        /// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"startHeight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double startHeight
		{
			get { return this._startHeight; }
			set { this._startHeight = value; }
		}

		private double _width;
		[ProtoMember(14, IsRequired = false, Name=@"width", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double width
		{
			get { return this._width; }
			set { this._width = value; }
		}

        /// <summary>
        /// Both reference flags default to false, so only a true value is written to the stream.
        /// </summary>
        private bool _DistanceRightReference;
        /// <summary>
        /// If true the distance is from the right start of primary wall, if false from the left.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"DistanceRightReference", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool DistanceRightReference
        {
            get { return _DistanceRightReference; }
            set { _DistanceRightReference = value; }
        }

        private bool _ElevationTopReference;
        /// <summary>
        /// If true the elevation is from the top start of primary wall, if false from the bottom.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"ElevationTopReference", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool ElevationTopReference
        {
            get { return _ElevationTopReference; }
            set { _ElevationTopReference = value; }
        }

        /// <summary>
        /// Readonly with only a getter, so the list instance is never replaced and is never null.
        /// protobuf-net adds deserialized relations into this existing list, and callers add or
        /// remove items rather than assign a new list. Reading into an object that already has
        /// relations appends to them. An empty list writes nothing and reads back empty. Tag 20 is
        /// declared before 17 to 19, and declaration order does not affect the wire format.
        /// </summary>
        private readonly List<WallOpeningRelation> _relationColl = new List<WallOpeningRelation>();
        /// <summary>
        /// Openings relations
        /// </summary>
        [ProtoMember(20, Name = @"relationColl", DataFormat = DataFormat.Default)]
        public List<WallOpeningRelation> relationColl
        {
            get { return _relationColl;}
        }

        #region Opening Slope
        /// <summary>
        /// Tag 17; with the zero default, a level opening that never sets it adds nothing to the
        /// stream.
        /// </summary>
        private double _endHeight;
        [ProtoMember(17, IsRequired = false, Name = @"endHeight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double endHeight
        {
            get { return this._endHeight; }
            set { this._endHeight = value; }
        }

        /// <summary>
        /// Uses the same enum type as WallPlate.slopeType, so opening and plate slope inputs share
        /// one set of values.
        /// </summary>
        private TopPlateSlopeTypeEnum _slopeInputType;
        /// <summary>
        /// External Reference to the wall's plate slope
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"slopeInputType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(TopPlateSlopeTypeEnum.STARTEND)]
        public TopPlateSlopeTypeEnum slopeInputType
        {
            get { return this._slopeInputType; }
            set { this._slopeInputType = value; }
        }

        /// <summary>
        /// Stored as integers equal to the ProtoEnum values; NO_SLOPE is 0, the C# default, which
        /// agrees with DefaultValue on slopeType, so an opening without slope writes no field 19.
        /// </summary>
        [ProtoContract(Name = @"OpeningSlopeTypeEnum")]
        public enum OpeningSlopeTypeEnum
        {
            [ProtoEnum(Name = @"NO_SLOPE", Value = 0)]
            NO_SLOPE = 0,
            [ProtoEnum(Name = @"MATCH_TOP_PLATE", Value = 1)]
            MATCH_TOP_PLATE = 1,
            [ProtoEnum(Name = @"CUSTOM", Value = 2)]
            CUSTOM = 2,
            [ProtoEnum(Name = @"CONTINUE_SLOPE", Value = 3)]
            CONTINUE_SLOPE = 3
        }

        private OpeningSlopeTypeEnum _slopeType;
        [ProtoMember(19, IsRequired = false, Name = @"slopeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(OpeningSlopeTypeEnum.NO_SLOPE)]
        public OpeningSlopeTypeEnum slopeType
        {
            get { return this._slopeType; }
            set { this._slopeType = value; }
        }

        /// <summary>
        /// BOTH_PLATE is its own listed value, 3; the enum has no Flags attribute, even though
        /// TOP_PLATE | BOTTOM_PLATE, 1 | 2, also gives 3.
        /// </summary>
        [ProtoContract(Name = @"HeaderPlateEnum")]
        public enum HeaderPlateEnum
        {
            [ProtoEnum(Name = @"NO_PLATE", Value = 0)]
            NO_PLATE = 0,
            [ProtoEnum(Name = @"TOP_PLATE", Value = 1)]
            TOP_PLATE = 1,
            [ProtoEnum(Name = @"BOTTOM_PLATE", Value = 2)]
            BOTTOM_PLATE = 2,
            [ProtoEnum(Name = @"BOTH_PLATE", Value = 3)]
            BOTH_PLATE = 3,
        }

        /// <summary>
        /// NO_PLATE is 0, both the field's starting value and its DefaultValue, so only openings
        /// with a header plate write tag 21; the plate's product sits in headerPlate, tag 56.
        /// </summary>
        private HeaderPlateEnum _headerConfig;
        /// <summary>
        /// Header plate configuration
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"headerConfig", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(HeaderPlateEnum.NO_PLATE)]
        public HeaderPlateEnum headerConfig
        {
            get { return this._headerConfig; }
            set { this._headerConfig = value; }
        }

        #endregion

        /// <summary>
        /// Framing products use tags 50 to 56, each null by default and omitted when null; the king
        /// stud is split into kingLeft and kingRight here, whereas WallBeamPocket has a single
        /// king.
        /// </summary>
        private Product _header;
        [ProtoMember(50, IsRequired = false, Name = @"header", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product header
        {
            get { return this._header; }
            set { this._header = value; }
        }

        private Product _sill;
        [ProtoMember(51, IsRequired = false, Name = @"sill", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product sill
        {
            get { return this._sill; }
            set { this._sill = value; }
        }

        private Product _jack;
        [ProtoMember(52, IsRequired = false, Name = @"jack", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product jack
        {
            get { return this._jack; }
            set { this._jack = value; }
        }

        private Product _kingLeft;
        [ProtoMember(53, IsRequired = false, Name = @"kingLeft", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product kingLeft
        {
            get { return this._kingLeft; }
            set { this._kingLeft = value; }
        }

        private Product _kingRight;
        [ProtoMember(54, IsRequired = false, Name = @"kingRight", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product kingRight
        {
            get { return this._kingRight; }
            set { this._kingRight = value; }
        }

        private Product _cripple;
        [ProtoMember(55, IsRequired = false, Name = @"cripple", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product cripple
        {
            get { return this._cripple; }
            set { this._cripple = value; }
        }

        private Product _headerPlate;
        [ProtoMember(56, IsRequired = false, Name = @"headerPlate", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product headerPlate
        {
            get { return this._headerPlate; }
            set { this._headerPlate = value; }
        }

		/// <summary>
		/// This opening's identifier; another opening's WallOpeningRelation.otherOpening holds such
		/// bytes to point here. The getter returns the stored array itself, so edits through it
		/// change this identifier.
		/// </summary>
		private byte[] _GUID;
        /// <summary>
        /// GUID of the cluster 
        /// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"GUID", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] GUID
		{
			get { return this._GUID; }
			set { this._GUID = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Lazily provides the extension that keeps unknown fields, creating it only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
