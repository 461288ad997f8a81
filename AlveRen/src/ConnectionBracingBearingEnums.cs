namespace AlveRen
{
	/// <summary>
	///  Identifies the supported connection procedures (used for AlternateConnection and ActualConnection).
	///  any call not containing this value will end up as <see cref="NOCONNECTION"/>.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "ConnectionTypeEnum")]
	public enum ConnectionTypeEnum
	{
		/// <summary>
		///  Indicates the connection type is not set or ignored
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "NOCONNECTION", Value = 0)]
		NOCONNECTION = 0,

		/// <summary>
		///  Using throughbolt methods
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "THROUGHBOLT", Value = 1)]
		THROUGHBOLT = 1,

		/// <summary>
		///  Using three through bolt in stargered configuration 
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "THROUGHBOLTSTAGGERED", Value = 2)]
		THROUGHBOLTSTAGGERED = 2,

		/// <summary>
		///  Using 3 common nails (regular wire nail type)
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "COMMONNAILS", Value = 3)]
		COMMONNAILS = 3,

		/// <summary>
		///  Using 3 box nails (thinner nail generally used for OSB or subfloor connections)
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BOXNAILS", Value = 4)]
		BOXNAILS = 4,

		/// <summary>
		///  Using 3 screws
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SCREWS", Value = 5)]
		SCREWS = 5,

		/// <summary>
		/// Values 6 and 7 carry no description; the fixed nail or screw count given for the members
		/// above is not stated for these.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SINKERNAILS", Value = 6)]
		SINKERNAILS = 6,

		[global::ProtoBuf.ProtoEnum(Name = "PNEUMATIC", Value = 7)]
		PNEUMATIC = 7,
	}

			
	/// <summary>
	///  Bracing member location (TOP / ON WEAK AXIS / ON STRONG AXIS / ON BOTH AXIS)
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "BracingLocationEnum")]
	public enum BracingLocationEnum
	{
		/// <summary>
		///  Bracing is done on top of the member
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BL_TOP", Value = 1)]
		BL_TOP = 1,

		/// <summary>
		///  Bracing done on one side of the member	
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BL_ON_WEAK_AXIS", Value = 2)]
		BL_ON_WEAK_AXIS = 2,

		/// <summary>
		///  Bracing done on one side of the member
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BL_ON_STRONG_AXIS", Value = 3)]
		BL_ON_STRONG_AXIS = 3,

		/// <summary>
		///  Bracing done on both side of the member 
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "BL_BOTH_AXIS", Value = 4)]
		BL_BOTH_AXIS = 4,
	}


			
	/// <summary>
	///  Defines the type of supported bearing input (OutToOut / ClearSpan / Custom)
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "BearingInputModeEnum")]
	public enum BearingInputModeEnum
	{
		/// <summary>
		///  Nominal input
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "OUT_TO_OUT", Value = 0)]
		OUT_TO_OUT = 0,

		/// <summary>
		///  Design length (WOO-1.5)
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CLEAR_SPAN", Value = 1)]
		CLEAR_SPAN = 1,

		/// <summary>
		///  User choice
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "CUSTOM", Value = 2)]
		CUSTOM = 2,
	}
}
