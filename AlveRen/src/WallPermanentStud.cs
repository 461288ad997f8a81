/*
 * Stores one stud placed at a fixed location along a wall, together with its product, member type
 * and GUID, as a protobuf-net contract with no behaviour. The members start at 0, null, STUD and
 * null, and values equal to those defaults are not written.
 */
using System;
using System.ComponentModel;
using System.Linq;
using ProtoBuf;

namespace AlveRen
{
	[ProtoContract(Name=@"WallPermanentStud")]
    [Serializable]
	public class WallPermanentStud : IExtensible
	{

		/// <summary>
		/// No check against the wall's length is made here, so negative or out-of-range values are
		/// stored as given.
		/// </summary>
		private double _location;
        /// <summary>
        /// Distance from start, relative to the first wall's path.
        /// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0D)]
		public double location
		{
			get
			{
				return this._location;
			}
			set
			{
				this._location = value;
			}
		}
	
		private Product _product;
        /// <summary>
        /// Product type
        /// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"product", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Product product
		{
			get
			{
				return this._product;
			}
			set
			{
				this._product = value;
			}
		}

        /// <summary>
        /// The initializer and DefaultValue both name STUD, so a plain stud is omitted on write and
        /// still reads back as STUD.
        /// </summary>
        private PositionMemberTypeEnum _original = PositionMemberTypeEnum.STUD;
        /// <summary>
        /// Position member type configuration
        /// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"original", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(PositionMemberTypeEnum.STUD)]
		public PositionMemberTypeEnum original
		{
			get
			{
				return this._original;
			}
			set
			{
				this._original = value;
			}
		}

		/// <summary>
		/// The getter returns the stored array itself; changing its bytes changes this stud's
		/// identifier.
		/// </summary>
		private byte[] _GUID;
        /// <summary>
        /// GUID of the cluster 
        /// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"GUID", DataFormat = DataFormat.Default)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }

		#endregion

    }
}
