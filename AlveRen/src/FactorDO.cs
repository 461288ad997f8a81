/*
 * Defines a protobuf-net message that pairs one named factor with a double value and an optional
 * byte-array identifier; ControlValueDO holds a list of these. The name starts at
 * LOAD_DURATION_FACTOR (0), the value at 1.8446744073709552E+19 and the identifier at null. Each
 * member is left out when it still equals that starting value, and it comes back from the
 * initializer when read.
 */
namespace AlveRen {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FactorDO")]
    public class FactorDO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this constructor, so the initializers below
        /// supply the value of any field missing from the input.
        /// </summary>
        public FactorDO() {}

        /// <summary>
        /// LOAD_DURATION_FACTOR is the zero member, so this initializer equals the enum's natural
        /// default. A factor with this name writes no tag 1, and any entry read without tag 1
        /// becomes LOAD_DURATION_FACTOR.
        /// </summary>
        private AlveRen.FactorDO.FactorNameEnum _factorName = AlveRen.FactorDO.FactorNameEnum.LOAD_DURATION_FACTOR;
        [global::System.ComponentModel.DefaultValue(AlveRen.FactorDO.FactorNameEnum.LOAD_DURATION_FACTOR)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"factorName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AlveRen.FactorDO.FactorNameEnum factorName
        {
            get { return _factorName; }
            set { _factorName = value; }
        }
        /// <summary>
        /// Because the property is itself named value, the name value inside its setter refers to
        /// the incoming argument, not to the property. The assignment therefore stores the new
        /// value and does not read the current one.
        /// </summary>
        private double _value = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Raw bytes with no length or format check. A null array is not written and reads back as
        /// null.
        /// </summary>
        private byte[] _GUID = default(byte[]);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        /// <summary>
        /// Stores fields with unknown tags so they survive a read followed by a write of this
        /// object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Values run from 0 to 24 in declaration order. Stored data holds only the number, for
        /// example 14 for RESISTANCE_FACTOR, so each ProtoEnum Value must keep matching its C#
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"FactorNameEnum")]
        public enum FactorNameEnum
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_DURATION_FACTOR", Value=0)]
            LOAD_DURATION_FACTOR = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"WET_SERVICE_FACTOR", Value=1)]
            WET_SERVICE_FACTOR = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"TEMPERATURE_FACTOR", Value=2)]
            TEMPERATURE_FACTOR = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"STABILITY_FACTOR", Value=3)]
            STABILITY_FACTOR = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"SIZE_FACTOR", Value=4)]
            SIZE_FACTOR = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"VOLUMN_FACTOR", Value=5)]
            VOLUMN_FACTOR = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"FLAT_USE_FACTOR", Value=6)]
            FLAT_USE_FACTOR = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"INCISING_FACTOR", Value=7)]
            INCISING_FACTOR = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"REPETITIVE_MEMBER_FACTOR", Value=8)]
            REPETITIVE_MEMBER_FACTOR = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_STABILITY_FACTOR", Value=9)]
            COLUMN_STABILITY_FACTOR = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"BEARING_AERA_FACTOR", Value=10)]
            BEARING_AERA_FACTOR = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"NOTCH_BEVEL_FACTOR", Value=11)]
            NOTCH_BEVEL_FACTOR = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_SHEAR_FACTOR", Value=12)]
            HOLE_SHEAR_FACTOR = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"PRESERVE_TREATMENT_FACTOR", Value=13)]
            PRESERVE_TREATMENT_FACTOR = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"RESISTANCE_FACTOR", Value=14)]
            RESISTANCE_FACTOR = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"FORMAT_CONVERSION_FACTOR", Value=15)]
            FORMAT_CONVERSION_FACTOR = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"CURVATURE_FACTOR", Value=16)]
            CURVATURE_FACTOR = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"RELIABILITY_NORMALIZATION_FACTOR", Value=17)]
            RELIABILITY_NORMALIZATION_FACTOR = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"MODULUS_OF_ELASTICITY_5TH_PERCENTILE", Value=18)]
            MODULUS_OF_ELASTICITY_5TH_PERCENTILE = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"PARTIAL_FACTOR_FOR_MATERIAL_PROPERTIES", Value=19)]
            PARTIAL_FACTOR_FOR_MATERIAL_PROPERTIES = 19,
            [global::ProtoBuf.ProtoEnum(Name=@"IMPORTANCE_FACTOR", Value=20)]
            IMPORTANCE_FACTOR = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"BENDING_STRESS_REDISTRIBUTION_FACTOR", Value=21)]
            BENDING_STRESS_REDISTRIBUTION_FACTOR = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"SERVICE_CLASS_FACTOR_FOR_STRENGTH_LIMIT_STATES", Value=22)]
            SERVICE_CLASS_FACTOR_FOR_STRENGTH_LIMIT_STATES = 22,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_REDUCTION_FACTORS_0", Value=23)]
            LOAD_REDUCTION_FACTORS_0 = 23,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_REDUCTION_FACTORS_2", Value=24)]
            LOAD_REDUCTION_FACTORS_2 = 24
        }
  
        /// <summary>
        /// Exposed only through IExtensible, and created on demand when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
