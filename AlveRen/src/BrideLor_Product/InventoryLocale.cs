/*
 * Defines the two locale values serialized through protobuf-net; US is 0, so
 * default(InventoryLocale) is US.
 */
using ProtoBuf;

namespace BrideLor_Product 
{
    #region Locale Enums

    [global::ProtoBuf.ProtoContract(Name = @"InventoryLocale")]
    public enum InventoryLocale
    {
        [global::ProtoBuf.ProtoEnum(Name = @"CA", Value = 1)]
        CA = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"US", Value = 0)]
        US = 0
    }
    #endregion  	
}
