using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{		
	/// <summary>
	/// Recommendation result for one floor member: product, cost and response values, and an
	/// optional sheathing choice.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"FloorRecommendation")]
	public class FloorRecommendation : IExtensible
	{

        /// <summary>
        /// Null when no product was recommended.
        /// </summary>
        private Product _recommendedProduct = default(Product);
        /// <summary>
        /// The recommended product to be used in the structure
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"recommendedProduct", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
		public Product recommendedProduct
		{
			get { return _recommendedProduct; }
			set { _recommendedProduct = value; }
		}
		
		/// <summary>
		/// Doubles marked TwosComplement; a zero value equals the default and is not written, so
		/// zero and absent read back the same.
		/// </summary>
		private double _dSheatingThickness = default(double);
        /// <summary>
        /// The recommender uses this space to indicate that sheating needs to be recommended
        /// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"dSheatingThickness", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double dSheatingThickness
		{
			get { return _dSheatingThickness; }
			set { _dSheatingThickness = value; }
		}
		
		/// <summary>
		/// Relative value, so it is only meaningful when compared with other recommendations.
		/// </summary>
		private double _dRelativeCost = default(double);
        /// <summary>
        /// The returned relative result describing the materials cost over the service life
        /// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"dRelativeCost", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double dRelativeCost
		{
			get { return _dRelativeCost; }
			set { _dRelativeCost = value; }
		}
		
		/// <summary>
		/// Zero is the default and is left off the wire.
		/// </summary>
		private double _dExpectedFrequency = default(double);
        /// <summary>
        /// The expected frequency of an element at ultimate
        /// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"dExpectedFrequency", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double dExpectedFrequency
		{
			get { return _dExpectedFrequency; }
			set { _dExpectedFrequency = value; }
		}
		
		/// <summary>
		/// Zero reads back the same as absent.
		/// </summary>
		private double _dMaxNodalDisplacement = default(double);
        /// <summary>
        /// The maximum displacement experienced at the element's ultimate limit state
        /// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"dMaxNodalDisplacement", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double dMaxNodalDisplacement
		{
			get { return _dMaxNodalDisplacement; }
			set { _dMaxNodalDisplacement = value; }
		}
		
		/// <summary>
		/// Whole-number bucket index; 0 is the default and is not written.
		/// </summary>
		private int _nBucket = default(int);

		/// <summary>
		/// Zero-based or one-based bucket numbering is not fixed by this contract.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"nBucket", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
        public int nBucket
		{
			get { return _nBucket; }
			set { _nBucket = value; }
		}
		
		/// <summary>
		/// RT_Member is the default, so a recommendation without a type field is read as a member
		/// recommendation.
		/// </summary>
		private FloorRecommendationType _type = FloorRecommendationType.RT_Member;

        /// <summary>
        /// recommendation type for this floor member
        /// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(FloorRecommendationType.RT_Member)]
		public FloorRecommendationType type
		{
			get { return _type; }
			set { _type = value; }
		}
        /// <summary>
        /// Per the summary, set only for non-pier buildings; otherwise it is null.
        /// </summary>
        private FloorSheating _recommendedSheating = default(FloorSheating);
        /// <summary>
        /// best sheating product for this floor member - for non-pier building only
        /// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"recommendedSheating", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public FloorSheating recommendedSheating
		{
			get{return _recommendedSheating;}
			set { _recommendedSheating = value; }
		}
		
		/// <summary>
		/// Null when the field is absent.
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
		/// Keeps unknown fields across a round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
	}
}
