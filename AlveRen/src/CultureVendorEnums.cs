/*
 * Declares two protobuf-net enums, for culture and connector vendor, whose numeric values are the
 * ones written on the wire.
 */
namespace AlveRen
{
			
	/// <summary>
	/// There is no member for 0, so default(CultureEnum) is an unnamed value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "CultureEnum")]
	public enum CultureEnum
	{
		[global::ProtoBuf.ProtoEnum(Name = "English", Value = 1)]
		English = 1,

		[global::ProtoBuf.ProtoEnum(Name = "French", Value = 2)]
		French = 2,
	}


			
	/// <summary>
	///  Enumerated type listing vendor list (Simpson, USP, etc)
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "ConnectorVendorEnum")]
	public enum ConnectorVendorEnum
	{
		[global::ProtoBuf.ProtoEnum(Name = "kFastenerSimpson", Value = 0)]
		kFastenerSimpson = 0,

		[global::ProtoBuf.ProtoEnum(Name = "kFastenerUSP", Value = 1)]
		kFastenerUSP = 1,
		
		[global::ProtoBuf.ProtoEnum(Name = "kFastenerTrussLok", Value = 2)]
		kFastenerTrussLok = 2,
		
		[global::ProtoBuf.ProtoEnum(Name = "kFastenerMaster", Value = 3)]
		kFastenerMaster = 3,

		/// <summary>
		/// Sits at 99, apart from 0 to 3, so further vendors can take 4 onward without colliding
		/// with it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "kFastenerNeutral", Value = 99)]
		kFastenerNeutral = 99,
	}

}
