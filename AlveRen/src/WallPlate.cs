/*
 * Describes one horizontal plate on a wall as a protobuf-net contract. It records where the plate
 * starts along the wall, using a distance read from the end that distanceRightReference selects,
 * and how long it is. It also holds the plate's height at each end, how a slope between them is
 * given, and its size and material. The class only stores these values; no member computes the
 * plate's extent or slope. Every member is optional with a DefaultValue, so values equal to it are
 * skipped on write.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ProtoBuf;

namespace AlveRen
{
    /// <summary>
    /// Horizontal defining material under studs on walls.
    /// </summary>
	[ProtoContract(Name = @"WallPlate")]
    [Serializable]
	public class WallPlate : IExtensible
	{

		/// <summary>
		/// startHeight and endHeight are stored independently; combining them into a slope is left
		/// to readers of slopeType, and nothing here checks either value.
		/// </summary>
		private double _startHeight;
        /// <summary>
        /// Height above RWP
        /// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"startHeight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double startHeight
		{
			get
			{
				return this._startHeight;
			}
			set
			{
				this._startHeight = value;
			}
		}

		private double _endHeight;
        /// <summary>
        /// Height above RWP
        /// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"endHeight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double endHeight
		{
			get
			{
				return this._endHeight;
			}
			set
			{
				this._endHeight = value;
			}
		}

        /// <summary>
        /// Declared before tags 3 and 4; protobuf-net matches fields by number, so moving
        /// declarations leaves the data unchanged, while changing a number would break existing
        /// data.
        /// </summary>
        private bool _distanceRightReference;
        /// <summary>
        /// If true the distance is from the right start of primary wall, if false from the left.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"distanceRightReference", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool distanceRightReference
        {
            get { return _distanceRightReference; }
            set { _distanceRightReference = value; }
        }


		/// <summary>
		/// Example: distance 12 with distanceRightReference false places the plate 12 from the left
		/// end; with the flag true, 12 from the right end.
		/// </summary>
		private double _distance;
        /// <summary>
        /// Offset from the end (start or finish according to distanceRightReference) of primary wall.
        /// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"distance", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double distance
		{
			get
			{
				return this._distance;
			}
			set
			{
				this._distance = value;
			}
		}

		/// <summary>
		/// Nothing here keeps length positive or keeps distance plus length inside the wall.
		/// </summary>
		private double _length;
		[ProtoMember(4, IsRequired = false, Name = @"length", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double length
		{
			get
			{
				return this._length;
			}
			set
			{
				this._length = value;
			}
		}

        private TopPlateSlopeTypeEnum _slopeType;
        /// <summary>
        /// Plate sloping based on endHeights
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"slopeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(TopPlateSlopeTypeEnum.STARTEND)]
        public TopPlateSlopeTypeEnum slopeType
        {
            get
            {
                return this._slopeType;
            }
            set
            {
                this._slopeType = value;
            }
        }

        /// <summary>
        /// The type comes from Support; because DefaultValue names DOUBLE, a plate whose size
        /// equals DOUBLE is not written to the stream.
        /// </summary>
        private Support.PlateSizeEnum _plateSize;
        [ProtoMember(7, IsRequired = false, Name = @"plateSize", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(Support.PlateSizeEnum.DOUBLE)]
        public Support.PlateSizeEnum plateSize
        {
            get
            {
                return this._plateSize;
            }
            set
            {
                this._plateSize = value;
            }
        }

        /// <summary>
        /// A material equal to kMaterialNone, the DefaultValue, is skipped on write like the other
        /// defaults.
        /// </summary>
        private Support.BearingMaterialTypeEnum _plateMaterial;
        /// <summary>
        /// Plate material 
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"plateMaterial", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(Support.BearingMaterialTypeEnum.kMaterialNone)]
        public Support.BearingMaterialTypeEnum plateMaterial
        {
            get
            {
                return this._plateMaterial;
            }
            set
            {
                this._plateMaterial = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, so edits through it change this plate's
        /// identifier.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// GUID of the cluster 
        /// </summary>
        [ProtoMember(100, IsRequired = false, Name = @"GUID", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }
            set
            {
                this._GUID = value;
            }
        }
        private IExtension extensionObject;
        #region IExtensible Members

        /// <summary>
        /// Keeps fields this class does not declare, creating the holder only when createIfMissing
        /// is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion

    }
}
