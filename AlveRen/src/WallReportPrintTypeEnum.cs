/*
 * Names wall report print choices for protobuf-net; values start at 1, so the default, which is 0,
 * matches no member.
 */
using ProtoBuf;

namespace AlveRen
{
    [global::ProtoBuf.ProtoContract(Name = @"WallReportPrintTypeEnum")]
    public enum WallReportPrintTypeEnum {
	[global::ProtoBuf.ProtoEnum(Name = @"wrp_Summary", Value = 1)]
	wrp_Summary = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"wrp_All", Value = 2)]
	wrp_All = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"wrp_Critical", Value = 3)]
	wrp_Critical = 3
    } 
}
