/*
 * Enumerates wall validation codes serialized by protobuf-net, numbered densely from 0 to 10 with
 * no gaps.
 */
using ProtoBuf;

namespace AlveRen

{   
    /// <summary>
    /// Each ProtoEnum Value is the number written to the wire, so renumbering a member changes what
    /// stored or exchanged data decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"WallValidationCode")]
     public enum WallValidationCode {
	/// <summary>
	/// WVC_BEAMPOCKET is 0, so a default or unset code reads as this member rather than as no code.
	/// </summary>
	[global::ProtoBuf.ProtoEnum(Name = @"WVC_BEAMPOCKET", Value = 0)]
	WVC_BEAMPOCKET = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_JUNCTION", Value = 1)]
	WVC_JUNCTION = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_CORNER", Value = 2)]
	WVC_CORNER = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_MULTIPLEBOTTOMPLATES", Value = 3)]
	WVC_MULTIPLEBOTTOMPLATES = 3,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_MULTIPLETOPPLATES", Value = 4)]
	WVC_MULTIPLETOPPLATES = 4,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_DISCONTINUOUSTOPPLATE", Value = 5)]
	WVC_DISCONTINUOUSTOPPLATE = 5,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_DISCONTINUOUSBOTTOMPLATE", Value = 6)]
	WVC_DISCONTINUOUSBOTTOMPLATE = 6,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_SLOPEDBOTTOMPLATE", Value = 7)]
	WVC_SLOPEDBOTTOMPLATE = 7,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_MERGEDHEADER", Value = 8)]
	WVC_MERGEDHEADER = 8,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_HEADERABOVE", Value = 9)]
	WVC_HEADERABOVE = 9,
			[global::ProtoBuf.ProtoEnum(Name = @"WVC_ROTATEDSTUDS", Value = 10)]
	WVC_ROTATEDSTUDS = 10
    } 
}
