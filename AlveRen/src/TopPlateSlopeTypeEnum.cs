/*
 * Gives the two top plate slope kinds protobuf-net serializes; STARTEND, value 0, is the default.
 */
using ProtoBuf;

namespace AlveRen

{
    [global::ProtoBuf.ProtoContract(Name = @"TopPlateSlopeTypeEnum")]
    public enum TopPlateSlopeTypeEnum {
	[global::ProtoBuf.ProtoEnum(Name = @"STARTEND", Value = 0)]
	STARTEND = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"SLOPE", Value = 1)]
	SLOPE = 1
    } 

}
