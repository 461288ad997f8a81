/*
 * Names side-load kinds for protobuf-net serialization, with NONE as 0 so an unset or default
 * value reads as NONE.
 */
using ProtoBuf;

namespace AlveRen 
{
    [global::ProtoBuf.ProtoContract(Name = @"SideLoadTypeEnum")]
    public enum SideLoadTypeEnum
    {
        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
        NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"FRONTSIDE", Value = 1)]
        FRONTSIDE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"BACKSIDE", Value = 2)]
        BACKSIDE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"AREA", Value = 3)]
        AREA = 3,
    } 
}  
