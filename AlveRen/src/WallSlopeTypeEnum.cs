/*
 * Counts wall slopes as 0, 1 or 2 for protobuf-net, with NO_SLOPE as the zero default value.
 */
using ProtoBuf;

namespace AlveRen

{
    [global::ProtoBuf.ProtoContract(Name = @"WallSlopeTypeEnum")]
    public enum WallSlopeTypeEnum {
	[global::ProtoBuf.ProtoEnum(Name = @"NO_SLOPE", Value = 0)]
	NO_SLOPE = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"SINGLE_SLOPE", Value = 1)]
	SINGLE_SLOPE = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"DOUBLE_SLOPE", Value = 2)]
	DOUBLE_SLOPE = 2
    } 

       

}
