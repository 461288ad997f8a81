/*
 * Lists source kinds for protobuf-net serialization; Other is 0 and so is the default.
 */
using ProtoBuf;

namespace AlveRen
{
    [global::ProtoBuf.ProtoContract(Name = @"SourceEnum")]
    public enum SourceEnum
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Other", Value = 0)]
        Other = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Public_BCCalc", Value = 1)]
        Public_BCCalc = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"BCConnect_BCCalc", Value = 2)]
        BCConnect_BCCalc = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"BCFramer", Value = 3)]
        BCFramer = 3,
        /// <summary>
        /// Values 4 through 98 have no name here; casting one of them still compiles but matches no
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ClickOnce_BCCalc", Value = 99)]
        ClickOnce_BCCalc = 99,
    }
}
