/*
 * Holds the placement and material choices for one beam pocket in a wall as a protobuf-net
 * contract with no behaviour of its own. Position is given by x and y, or by a distance and
 * elevation whose reading side the two reference flags choose. Height, width and the spacing of
 * its two plates give its size, and plate, jack and king name the products used. Every member is
 * optional with a DefaultValue, so protobuf-net writes a field only when it differs from that
 * default; on read, a missing field keeps the value its field initializer set. Unknown fields go
 * to the extension object, so a round trip keeps tags this class does not declare.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ProtoBuf;

namespace AlveRen
{
    [ProtoContract(Name=@"WallBeamPocket")]
    [Serializable]
	public class WallBeamPocket : IExtensible
	{

		/// <summary>
		/// Field number 1; zero is the default, so an untagged pocket adds nothing for this field
		/// to the stream.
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
		/// Starts as an empty string rather than null, matching DefaultValue(""), so an unset
		/// description is not written and reads back as empty.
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
		/// x (tag 5) and y (tag 6) are stored exactly as set; no getter adjusts them by
		/// justification or by the reference flags.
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
        /// The initializer and DefaultValue both name BOTTOM_LEFT, so a pocket at BOTTOM_LEFT is
        /// not written, and it reads back as BOTTOM_LEFT because the constructor sets it before the
        /// fields are applied.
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
        /// Stored as given and never re-based here, so readers must pair it with
        /// DistanceRightReference; for example, distance 24 with the flag true is read as 24 from
        /// the right end.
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

		private double _height;
        /// <summary>
        /// From plate. If left based plate height increases left to right. If right based read from right.
        /// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"height", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double height
		{
			get { return this._height; }
			set { this._height = value; }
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
        /// Both reference flags default to false, so the left and bottom readings cost no bytes;
        /// only a true value is written.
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

        private bool _ActivePlate;
        /// <summary>
        /// If true the plate will be transparent
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"ActivePlate", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool ActivePlate
        {
            get { return _ActivePlate; }
            set { _ActivePlate = value; }
        }

        /// <summary>
        /// Nested enum stored by its integer value; each ProtoEnum value equals its C# value, so
        /// stored 0 to 3 map straight back, and renumbering either side changes how existing data
        /// reads.
        /// </summary>
        [ProtoContract(Name = @"PocketJustification")]
        public enum PocketJustification
        {
            [ProtoEnum(Name = @"AUTOMATIC", Value = 0)]
            AUTOMATIC = 0,
            [ProtoEnum(Name = @"LEFT", Value = 1)]
            LEFT = 1,
            [ProtoEnum(Name = @"CENTER", Value = 2)]
            CENTER = 2,
            [ProtoEnum(Name = @"RIGHT", Value = 3)]
            RIGHT = 3
        }

        /// <summary>
        /// Starts at LEFT rather than AUTOMATIC, the zero value, and DefaultValue also says LEFT.
        /// LEFT is therefore omitted from the stream, while AUTOMATIC is written explicitly as 0.
        /// </summary>
        private PocketJustification _pocketJustification = PocketJustification.LEFT;
        [ProtoMember(18, IsRequired = false, Name = @"pocketJustification", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(PocketJustification.LEFT)]
        public PocketJustification pocketJustification
        {
            get { return this._pocketJustification; }
            set { this._pocketJustification = value; }
        }

        /// <summary>
        /// Kept separate from width; nothing in this class ties the two values together.
        /// </summary>
        private double _pocketWidth;
        /// <summary>
        /// Distance between 2 pocket plates
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"pocketWidth", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0D)]
        public double pocketWidth
        {
            get { return this._pocketWidth; }
            set { this._pocketWidth = value; }
        }

        /// <summary>
        /// Product references use tags 50, 52 and 53; each is null by default, so an absent product
        /// is not written and reads back as null.
        /// </summary>
        private Product _plate;
        /// <summary>
        /// Plate product type
        /// </summary>
        [ProtoMember(50, IsRequired = false, Name = @"plate", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product plate
        {
            get { return this._plate; }
            set { this._plate = value; }
        }
	
		private Product _jack;
		[ProtoMember(52, IsRequired = false, Name=@"jack", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Product jack
		{
			get { return this._jack; }
			set { this._jack = value; }
		}

        private Product _king;
        [ProtoMember(53, IsRequired = false, Name = @"king", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Product king
        {
            get { return this._king; }
            set { this._king = value; }
        }

		/// <summary>
		/// The getter hands back the stored array itself, so changing the returned bytes changes
		/// this object's identifier too.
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
        #region IExtensible Members

        /// <summary>
        /// Returns the stored extension and creates it only when createIfMissing is true, so a
        /// pocket read without unknown fields carries no extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }

        #endregion
    }
}
