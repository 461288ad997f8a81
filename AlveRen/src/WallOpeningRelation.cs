/*
 * Records one link from an opening to another opening, which it names only by GUID bytes. It also
 * holds how the two sit as neighbours, how their headers line up, and whether this side leads as
 * master or follows as slave. Instances live in WallOpening.relationColl and are serialized by
 * protobuf-net; every member is optional with a default, and unknown fields are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    /// <summary>
    /// Wall Opening Relation, containing other linked opening
    /// </summary>
    [ProtoContract(Name = @"WallOpeningRelation")]
    [Serializable]
	public class WallOpeningRelation : IExtensible
	{

		/// <summary>
		/// Null by default, and may hold bytes that match no opening on the wall, so lookups
		/// against the wall's openings have to handle a miss.
		/// </summary>
		private byte[] _otherOpening;
        /// <summary>
        /// GUID of the other opening, could empty or invalid if not found on the wall's list
        /// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"otherOpening", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] otherOpening
		{
			get
			{
				return this._otherOpening;
			}
			set
			{
				this._otherOpening = value;
			}
		}

        /// <summary>
        /// Integer values 0 to 3 are stored as written in ProtoEnum; RN_NONE, 0, is both the C#
        /// default and the DefaultValue, so an unrelated neighbour is not written.
        /// </summary>
        [ProtoContract(Name = @"RelationNeighbor")]
        public enum RelationNeighbor
        {
            [ProtoEnum(Name = @"RN_NONE", Value = 0)]
            RN_NONE = 0,
            [ProtoEnum(Name = @"RN_STACKED", Value = 1)]
            RN_STACKED = 1,
            [ProtoEnum(Name = @"RN_SHARED_LEFTKING", Value = 2)]
            RN_SHARED_LEFTKING = 2,
            [ProtoEnum(Name = @"RN_SHARED_RIGHTKING", Value = 3)]
            RN_SHARED_RIGHTKING = 3,
        }
		private RelationNeighbor _neighbor;
        /// <summary>
        /// Neighbor
        /// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"neighbor", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(RelationNeighbor.RN_NONE)]
		public RelationNeighbor neighbor
		{
			get
			{
				return this._neighbor;
			}
			set
			{
				this._neighbor = value;
			}
		}

        /// <summary>
        /// RH_NONE, 0, is the starting value and the DefaultValue, so a relation without header
        /// alignment adds no field 3.
        /// </summary>
        [ProtoContract(Name = @"RelationHeader")]
        public enum RelationHeader
        {
            [ProtoEnum(Name = @"RH_NONE", Value = 0)]
            RH_NONE = 0,
            [ProtoEnum(Name = @"RH_SLOPE", Value = 1)]
            RH_SLOPE = 1,
            [ProtoEnum(Name = @"RH_MERGED", Value = 2)]
            RH_MERGED = 2,
        }

        private RelationHeader _header;
        /// <summary>
        /// Header, alignment for slope or merged window
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"header", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(RelationHeader.RH_NONE)]
        public RelationHeader header
        {
            get { return _header; }
            set { _header = value; }
        }

        [ProtoContract(Name = @"RelationStatus")]
        public enum RelationStatus
        {

            [ProtoEnum(Name = @"RS_MASTER", Value = 0)]
            RS_MASTER = 0,
            [ProtoEnum(Name = @"RS_SLAVE", Value = 1)]
            RS_SLAVE = 1
        }

        /// <summary>
        /// Defaults to RS_SLAVE, value 1, not the zero value. A master relation is therefore
        /// written explicitly as 0, while a slave is omitted and restored by this initializer on
        /// read.
        /// </summary>
        private RelationStatus _status = RelationStatus.RS_SLAVE;
        [ProtoMember(4, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(RelationStatus.RS_SLAVE)]
        public RelationStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

		private IExtension extensionObject;
		#region IExtensible Members

		/// <summary>
		/// Creates the extension holder only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
		#endregion
    }
}
