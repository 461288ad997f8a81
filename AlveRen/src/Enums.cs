/*
 * Declares only enumerations, with no methods, fields or shared state, describing kinds of loads,
 * where a load came from, load components, connection and pattern choices, diagnostic levels,
 * justification positions, bracing, eccentricity, decking attachment and recommendation kinds.
 * Every enum and member carries a protobuf-net attribute whose Name equals the C# identifier and
 * whose Value equals the member's number, so the two must be edited together. Protocol Buffers
 * writes enum fields as their numbers, so changing a number alters what stored or exchanged data
 * means when it is read back. Ten of the thirteen enums number their members from zero.
 * LoadComponentTypeEnum, LoadTypeEnum and JustificationTypeEnum start at one, and LoadTypeEnum
 * uses single-bit values.
 */
namespace AlveRen
{
    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "GenericLoadType")]
    public enum GenericLoadType
    {
        /// <summary>
        /// Members run from 0 to 14 with no gaps, fifteen in all. Zero is the C# default, so a
        /// field of this type that is never assigned reads as LT_AreaLoad. A new member would take
        /// 15. Reusing a number would make existing data read back as a different load kind.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "LT_AreaLoad", Value = 0)]
        LT_AreaLoad = 0,

        [ProtoBuf.ProtoEnum(Name = "LT_LinearLoad", Value = 1)]
        LT_LinearLoad = 1,

        [ProtoBuf.ProtoEnum(Name = "LT_TrapezoidalLinearLoad", Value = 2)]
        LT_TrapezoidalLinearLoad = 2,

        [ProtoBuf.ProtoEnum(Name = "LT_PointLoad", Value = 3)]
        LT_PointLoad = 3,

        [ProtoBuf.ProtoEnum(Name = "LT_ConcentratedLoad", Value = 4)]
        LT_ConcentratedLoad = 4,

        [ProtoBuf.ProtoEnum(Name = "LT_PartitionLoad", Value = 5)]
        LT_PartitionLoad = 5,

        [ProtoBuf.ProtoEnum(Name = "LT_LinearAxialLoad", Value = 6)]
        LT_LinearAxialLoad = 6,

        [ProtoBuf.ProtoEnum(Name = "LT_AxialLoad", Value = 7)]
        LT_AxialLoad = 7,

        /// <summary>
        /// The LeftRight and FrontBack variants are separate values, not flags added to a base
        /// kind. A front/back point load is 9, not 3 plus an offset, so code cannot derive the base
        /// kind arithmetically.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "LT_PointLoadLeftRight", Value = 8)]
        LT_PointLoadLeftRight = 8,

        [ProtoBuf.ProtoEnum(Name = "LT_PointLoadFrontBack", Value = 9)]
        LT_PointLoadFrontBack = 9,

        [ProtoBuf.ProtoEnum(Name = "LT_LinearLoadLeftRight", Value = 10)]
        LT_LinearLoadLeftRight = 10,

        [ProtoBuf.ProtoEnum(Name = "LT_LinearLoadFrontBack", Value = 11)]
        LT_LinearLoadFrontBack = 11,

        /// <summary>
        /// LT_EquivalentLoad sits inside the directional variants, so the FrontBack members are not
        /// contiguous: they are 9, 11, 13 and 14.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "LT_EquivalentLoad", Value = 12)]
        LT_EquivalentLoad = 12,

        [ProtoBuf.ProtoEnum(Name = "LT_AreaLoadFrontBack", Value = 13)]
        LT_AreaLoadFrontBack = 13,

        /// <summary>
        /// The trailing comma is legal C#, so a member can be appended below without touching this
        /// line.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "LT_TrapezoidalFrontBack", Value = 14)]
        LT_TrapezoidalFrontBack = 14,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "GenericLoadCategory")]
    public enum GenericLoadCategory
    {
        /// <summary>
        /// Only two categories exist. Zero, LC_Analysis, is what an unassigned field of this type
        /// holds.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "LC_Analysis", Value = 0)]
        LC_Analysis = 0,
        [ProtoBuf.ProtoEnum(Name = "LC_Report", Value = 1)]
        LC_Report = 1,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "LoadSourceTypeEnum")]
    public enum LoadSourceTypeEnum
    {
        /// <summary>
        /// Values run 0 to 5 in order. Because zero is ORIGINAL_SELF_WEIGHT, a default-initialised
        /// value reports that source rather than "unknown".
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "ORIGINAL_SELF_WEIGHT", Value = 0)]
        ORIGINAL_SELF_WEIGHT = 0,

        [ProtoBuf.ProtoEnum(Name = "ORIGINALY_APPLIED", Value = 1)]
        ORIGINALY_APPLIED = 1,

        [ProtoBuf.ProtoEnum(Name = "TRANSFERED_WITHIN_FLOOR", Value = 2)]
        TRANSFERED_WITHIN_FLOOR = 2,

        [ProtoBuf.ProtoEnum(Name = "CARRIED_DOWN_FROM_ABOVE", Value = 3)]
        CARRIED_DOWN_FROM_ABOVE = 3,

        [ProtoBuf.ProtoEnum(Name = "COMPUTED_AS_REACTION", Value = 4)]
        COMPUTED_AS_REACTION = 4,

        /// <summary>
        /// This is the highest source value, so a new source would take 6.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "AUTOMATIC_HOLE_LOAD", Value = 5)]
        AUTOMATIC_HOLE_LOAD = 5,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "LoadComponentTypeEnum")]
    public enum LoadComponentTypeEnum
    {
        /// <summary>
        /// Numbering starts at 1 with no member for 0. default(LoadComponentTypeEnum), or an
        /// unassigned field, therefore holds 0, which has no name, and Enum.IsDefined returns false
        /// for it.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "DEADLOAD", Value = 1)]
        DEADLOAD = 1,

        [ProtoBuf.ProtoEnum(Name = "LIVELOAD", Value = 2)]
        LIVELOAD = 2,

        [ProtoBuf.ProtoEnum(Name = "ROOFLIVELOAD", Value = 3)]
        ROOFLIVELOAD = 3,

        [ProtoBuf.ProtoEnum(Name = "SNOWLOAD", Value = 4)]
        SNOWLOAD = 4,

        [ProtoBuf.ProtoEnum(Name = "WINDLOAD", Value = 5)]
        WINDLOAD = 5,

        [ProtoBuf.ProtoEnum(Name = "EARTHQUAKELOAD", Value = 6)]
        EARTHQUAKELOAD = 6,

        [ProtoBuf.ProtoEnum(Name = "CONSTRUCTIONLOAD", Value = 7)]
        CONSTRUCTIONLOAD = 7,

        /// <summary>
        /// Values 8 to 13 are unused before this member and 15 is unused after it. Casting such a
        /// number to this type still compiles and yields an unnamed value.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "PARTITIONLOAD", Value = 14)]
        PARTITIONLOAD = 14,

        [ProtoBuf.ProtoEnum(Name = "EC5LIVELONGLOAD", Value = 16)]
        EC5LIVELONGLOAD = 16,

        [ProtoBuf.ProtoEnum(Name = "UPLIFTLOAD", Value = 40)]
        UPLIFTLOAD = 40,

        /// <summary>
        /// The four unbalanced snow values 50 to 53 follow north, south, east, west order, the same
        /// order the wind groups below use for their first four directions.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "SNOW_UNBALANCED_PLANNORTH", Value = 50)]
        SNOW_UNBALANCED_PLANNORTH = 50,

        [ProtoBuf.ProtoEnum(Name = "SNOW_UNBALANCED_PLANSOUTH", Value = 51)]
        SNOW_UNBALANCED_PLANSOUTH = 51,

        [ProtoBuf.ProtoEnum(Name = "SNOW_UNBALANCED_PLANEAST", Value = 52)]
        SNOW_UNBALANCED_PLANEAST = 52,

        [ProtoBuf.ProtoEnum(Name = "SNOW_UNBALANCED_PLANWEST", Value = 53)]
        SNOW_UNBALANCED_PLANWEST = 53,

        /// <summary>
        /// In 100 to 115, eight directions each get a POS then a NEG value, ordered north, south,
        /// east, west, northeast, northwest, southeast, southwest. Here the direction index is
        /// (code - 100) / 2 and the sign is (code - 100) % 2, with 0 meaning POS. For example, 105
        /// gives 5 / 2 = 2, east, and 5 % 2 = 1, NEG, which is WIND_PRIMARY_PLANEAST_NEG.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANNORTH_POS", Value = 100)]
        WIND_PRIMARY_PLANNORTH_POS = 100,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANNORTH_NEG", Value = 101)]
        WIND_PRIMARY_PLANNORTH_NEG = 101,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANSOUTH_POS", Value = 102)]
        WIND_PRIMARY_PLANSOUTH_POS = 102,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANSOUTH_NEG", Value = 103)]
        WIND_PRIMARY_PLANSOUTH_NEG = 103,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANEAST_POS", Value = 104)]
        WIND_PRIMARY_PLANEAST_POS = 104,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANEAST_NEG", Value = 105)]
        WIND_PRIMARY_PLANEAST_NEG = 105,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANWEST_POS", Value = 106)]
        WIND_PRIMARY_PLANWEST_POS = 106,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANWEST_NEG", Value = 107)]
        WIND_PRIMARY_PLANWEST_NEG = 107,

        /// <summary>
        /// The diagonal directions continue the same pairing at 108 to 115: northeast, northwest,
        /// southeast, then southwest.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANNORTHEAST_POS", Value = 108)]
        WIND_PRIMARY_PLANNORTHEAST_POS = 108,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANNORTHEAST_NEG", Value = 109)]
        WIND_PRIMARY_PLANNORTHEAST_NEG = 109,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANNORTHWEST_POS", Value = 110)]
        WIND_PRIMARY_PLANNORTHWEST_POS = 110,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANNORTHWEST_NEG", Value = 111)]
        WIND_PRIMARY_PLANNORTHWEST_NEG = 111,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANSOUTHEAST_POS", Value = 112)]
        WIND_PRIMARY_PLANSOUTHEAST_POS = 112,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANSOUTHEAST_NEG", Value = 113)]
        WIND_PRIMARY_PLANSOUTHEAST_NEG = 113,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANSOUTHWEST_POS", Value = 114)]
        WIND_PRIMARY_PLANSOUTHWEST_POS = 114,

        [ProtoBuf.ProtoEnum(Name = "WIND_PRIMARY_PLANSOUTHWEST_NEG", Value = 115)]
        WIND_PRIMARY_PLANSOUTHWEST_NEG = 115,

        /// <summary>
        /// The internal group breaks the pairing. North NEG is 116, but north POS is 121, and the
        /// four secondary envelope values 117 to 120 sit between them. Parity therefore does not
        /// tell POS from NEG outside the 100 to 115 and 122 to 151 stretches; 121 is POS and odd.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANNORTH_NEG", Value = 116)]
        WIND_INTERNAL_PLANNORTH_NEG = 116,

        [ProtoBuf.ProtoEnum(Name = "WIND_SECONDARY_ENVELOPE_POS", Value = 117)]
        WIND_SECONDARY_ENVELOPE_POS = 117,

        [ProtoBuf.ProtoEnum(Name = "WIND_SECONDARY_ENVELOPE_NEG", Value = 118)]
        WIND_SECONDARY_ENVELOPE_NEG = 118,

        [ProtoBuf.ProtoEnum(Name = "WIND_SECONDARY_LT_ENVELOPE_POS", Value = 119)]
        WIND_SECONDARY_LT_ENVELOPE_POS = 119,

        [ProtoBuf.ProtoEnum(Name = "WIND_SECONDARY_LT_ENVELOPE_NEG", Value = 120)]
        WIND_SECONDARY_LT_ENVELOPE_NEG = 120,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANNORTH_POS", Value = 121)]
        WIND_INTERNAL_PLANNORTH_POS = 121,

        /// <summary>
        /// From 122 to 135 the internal pairs return to even for POS and odd for NEG, covering
        /// south through southwest in the same direction order as the primary group.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANSOUTH_POS", Value = 122)]
        WIND_INTERNAL_PLANSOUTH_POS = 122,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANSOUTH_NEG", Value = 123)]
        WIND_INTERNAL_PLANSOUTH_NEG = 123,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANEAST_POS", Value = 124)]
        WIND_INTERNAL_PLANEAST_POS = 124,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANEAST_NEG", Value = 125)]
        WIND_INTERNAL_PLANEAST_NEG = 125,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANWEST_POS", Value = 126)]
        WIND_INTERNAL_PLANWEST_POS = 126,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANWEST_NEG", Value = 127)]
        WIND_INTERNAL_PLANWEST_NEG = 127,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANNORTHEAST_POS", Value = 128)]
        WIND_INTERNAL_PLANNORTHEAST_POS = 128,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANNORTHEAST_NEG", Value = 129)]
        WIND_INTERNAL_PLANNORTHEAST_NEG = 129,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANNORTHWEST_POS", Value = 130)]
        WIND_INTERNAL_PLANNORTHWEST_POS = 130,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANNORTHWEST_NEG", Value = 131)]
        WIND_INTERNAL_PLANNORTHWEST_NEG = 131,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANSOUTHEAST_POS", Value = 132)]
        WIND_INTERNAL_PLANSOUTHEAST_POS = 132,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANSOUTHEAST_NEG", Value = 133)]
        WIND_INTERNAL_PLANSOUTHEAST_NEG = 133,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANSOUTHWEST_POS", Value = 134)]
        WIND_INTERNAL_PLANSOUTHWEST_POS = 134,

        [ProtoBuf.ProtoEnum(Name = "WIND_INTERNAL_PLANSOUTHWEST_NEG", Value = 135)]
        WIND_INTERNAL_PLANSOUTHWEST_NEG = 135,

        /// <summary>
        /// The alternative primary block, 136 to 151, repeats the primary layout shifted by 36. The
        /// direction index is (code - 136) / 2 and an odd offset means NEG. For example, 141 gives
        /// 5 / 2 = 2, east, odd, which is WIND_ALTERNATIVE_PRIMARY_PLANEAST_NEG.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANNORTH_POS", Value = 136)]
        WIND_ALTERNATIVE_PRIMARY_PLANNORTH_POS = 136,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANNORTH_NEG", Value = 137)]
        WIND_ALTERNATIVE_PRIMARY_PLANNORTH_NEG = 137,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANSOUTH_POS", Value = 138)]
        WIND_ALTERNATIVE_PRIMARY_PLANSOUTH_POS = 138,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANSOUTH_NEG", Value = 139)]
        WIND_ALTERNATIVE_PRIMARY_PLANSOUTH_NEG = 139,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANEAST_POS", Value = 140)]
        WIND_ALTERNATIVE_PRIMARY_PLANEAST_POS = 140,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANEAST_NEG", Value = 141)]
        WIND_ALTERNATIVE_PRIMARY_PLANEAST_NEG = 141,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANWEST_POS", Value = 142)]
        WIND_ALTERNATIVE_PRIMARY_PLANWEST_POS = 142,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANWEST_NEG", Value = 143)]
        WIND_ALTERNATIVE_PRIMARY_PLANWEST_NEG = 143,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANNORTHEAST_POS", Value = 144)]
        WIND_ALTERNATIVE_PRIMARY_PLANNORTHEAST_POS = 144,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANNORTHEAST_NEG", Value = 145)]
        WIND_ALTERNATIVE_PRIMARY_PLANNORTHEAST_NEG = 145,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANNORTHWEST_POS", Value = 146)]
        WIND_ALTERNATIVE_PRIMARY_PLANNORTHWEST_POS = 146,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANNORTHWEST_NEG", Value = 147)]
        WIND_ALTERNATIVE_PRIMARY_PLANNORTHWEST_NEG = 147,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANSOUTHEAST_POS", Value = 148)]
        WIND_ALTERNATIVE_PRIMARY_PLANSOUTHEAST_POS = 148,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANSOUTHEAST_NEG", Value = 149)]
        WIND_ALTERNATIVE_PRIMARY_PLANSOUTHEAST_NEG = 149,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANSOUTHWEST_POS", Value = 150)]
        WIND_ALTERNATIVE_PRIMARY_PLANSOUTHWEST_POS = 150,

        [ProtoBuf.ProtoEnum(Name = "WIND_ALTERNATIVE_PRIMARY_PLANSOUTHWEST_NEG", Value = 151)]
        WIND_ALTERNATIVE_PRIMARY_PLANSOUTHWEST_NEG = 151,

        /// <summary>
        /// TOTAL_REACTION follows directly after the last wind value, so the next free number is
        /// 153.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "TOTAL_REACTION", Value = 152)]
        TOTAL_REACTION = 152,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "PatternTypeEnum")]
    public enum PatternTypeEnum
    {
        /// <summary>
        /// There are two values, and zero (STAGGERED) is the default for an unassigned field.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "STAGGERED", Value = 0)]
        STAGGERED = 0,
        
        [ProtoBuf.ProtoEnum(Name = "ALIGNED", Value = 1)]
        ALIGNED = 1,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "LateralConnectionTypeEnum")]
    public enum LateralConnectionTypeEnum
    {
        /// <summary>
        /// Values run 0 to 2. An unassigned field reads as NAILS.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "NAILS", Value = 0)]
        NAILS = 0,

        [ProtoBuf.ProtoEnum(Name = "ONESIDE", Value = 1)]
        ONESIDE = 1,

        [ProtoBuf.ProtoEnum(Name = "BOTHSIDES", Value = 2)]
        BOTHSIDES = 2,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "LoadTypeEnum")]
    public enum LoadTypeEnum
    {
        /// <summary>
        /// Every value is a distinct power of two, from 2^0 up to 2^23, so a set of kinds fits in
        /// one int mask. For example, POINTLOAD | UNIFORM_AREA = 1 + 64 = 65. The enum has no Flags
        /// attribute, so such a combined value prints as "65" rather than as member names. An empty
        /// mask of 0 has no name either.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "POINTLOAD", Value = 1)]
        POINTLOAD = 1,

        [ProtoBuf.ProtoEnum(Name = "TRAPEZOIDAL_LINE_PARALLEL", Value = 2)]
        TRAPEZOIDAL_LINE_PARALLEL = 2,

        [ProtoBuf.ProtoEnum(Name = "TRAPEZOIDAL_LINE_CROSSING", Value = 4)]
        TRAPEZOIDAL_LINE_CROSSING = 4,

        [ProtoBuf.ProtoEnum(Name = "TRAPEZOIDAL_AREA", Value = 8)]
        TRAPEZOIDAL_AREA = 8,

        [ProtoBuf.ProtoEnum(Name = "UNIFORM_LINE_PARALLEL", Value = 16)]
        UNIFORM_LINE_PARALLEL = 16,

        [ProtoBuf.ProtoEnum(Name = "UNIFORM_LINE_CROSSING", Value = 32)]
        UNIFORM_LINE_CROSSING = 32,

        [ProtoBuf.ProtoEnum(Name = "UNIFORM_AREA", Value = 64)]
        UNIFORM_AREA = 64,

        /// <summary>
        /// UNIFORM_RESERVED holds bit 7 like any other member, so a mask test on bit 7 matches it.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "UNIFORM_RESERVED", Value = 128)]
        UNIFORM_RESERVED = 128,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_SAFE_POINT", Value = 256)]
        CONCENTRATED_SAFE_POINT = 256,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_SAFE_U_LINE_P", Value = 512)]
        CONCENTRATED_SAFE_U_LINE_P = 512,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_SAFE_U_LINE_C", Value = 1024)]
        CONCENTRATED_SAFE_U_LINE_C = 1024,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_SAFE_U_AREA", Value = 2048)]
        CONCENTRATED_SAFE_U_AREA = 2048,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_GARAGE_POINT", Value = 4096)]
        CONCENTRATED_GARAGE_POINT = 4096,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_PAIR_GARAGE_POINT", Value = 8192)]
        CONCENTRATED_PAIR_GARAGE_POINT = 8192,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_MAN", Value = 16384)]
        CONCENTRATED_MAN = 16384,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_GARAGE_U_AREA", Value = 32768)]
        CONCENTRATED_GARAGE_U_AREA = 32768,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_COMMERCIAL_POINT", Value = 65536)]
        CONCENTRATED_COMMERCIAL_POINT = 65536,

        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_COMMERCIAL_U_LINE_P", Value = 131072)]
        CONCENTRATED_COMMERCIAL_U_LINE_P = 131072,

        /// <summary>
        /// The bit after this one, 524288 or 2^19, belongs to no member. The next member jumps to
        /// 2^20.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "CONCENTRATED_COMMERCIAL_U_AREA", Value = 262144)]
        CONCENTRATED_COMMERCIAL_U_AREA = 262144,

        /// <summary>
        /// The partition group uses bits 20 to 23. The top value, 8388608, is 2^23, so bits 24
        /// through 30 remain free below the sign bit of an int.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "PARTITION_POINT", Value = 1048576)]
        PARTITION_POINT = 1048576,

        [ProtoBuf.ProtoEnum(Name = "PARTITION_U_LINE_P", Value = 2097152)]
        PARTITION_U_LINE_P = 2097152,

        [ProtoBuf.ProtoEnum(Name = "PARTITION_U_LINE_C", Value = 4194304)]
        PARTITION_U_LINE_C = 4194304,

        [ProtoBuf.ProtoEnum(Name = "PARTITION_U_AREA", Value = 8388608)]
        PARTITION_U_AREA = 8388608,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "DiagnosticCode")]
    public enum DiagnosticCode
    {
        /// <summary>
        /// Values rise from informational to error. A numeric test such as code &gt;= DC_WARNING
        /// selects 1 and 2, and an unassigned field reads as informational.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "DC_INFORMATIONAL", Value = 0)]
        DC_INFORMATIONAL = 0,

        [ProtoBuf.ProtoEnum(Name = "DC_WARNING", Value = 1)]
        DC_WARNING = 1,

        [ProtoBuf.ProtoEnum(Name = "DC_ERROR", Value = 2)]
        DC_ERROR = 2,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "JustificationTypeEnum")]
    public enum JustificationTypeEnum
    {
        /// <summary>
        /// The nine values fill a 3 by 3 grid row by row. The row is (v - 1) / 3 and the column is
        /// (v - 1) % 3, each counted 0 to 2 from top and left. For example, MIDDLE_RIGHT = 6 gives
        /// row 5 / 3 = 1 and column 5 % 3 = 2. There is no member for 0.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "TOP_LEFT", Value = 1)]
        TOP_LEFT = 1,

        [ProtoBuf.ProtoEnum(Name = "TOP_MIDDLE", Value = 2)]
        TOP_MIDDLE = 2,

        [ProtoBuf.ProtoEnum(Name = "TOP_RIGHT", Value = 3)]
        TOP_RIGHT = 3,

        [ProtoBuf.ProtoEnum(Name = "MIDDLE_LEFT", Value = 4)]
        MIDDLE_LEFT = 4,

        [ProtoBuf.ProtoEnum(Name = "MIDDLE_MIDDLE", Value = 5)]
        MIDDLE_MIDDLE = 5,

        [ProtoBuf.ProtoEnum(Name = "MIDDLE_RIGHT", Value = 6)]
        MIDDLE_RIGHT = 6,

        [ProtoBuf.ProtoEnum(Name = "BOTTOM_LEFT", Value = 7)]
        BOTTOM_LEFT = 7,

        [ProtoBuf.ProtoEnum(Name = "BOTTOM_MIDDLE", Value = 8)]
        BOTTOM_MIDDLE = 8,

        [ProtoBuf.ProtoEnum(Name = "BOTTOM_RIGHT", Value = 9)]
        BOTTOM_RIGHT = 9,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "MemberBracingType")]
    public enum MemberBracingType
    {
        /// <summary>
        /// Values run 0 to 5. Zero is BRACED_AT_ALL_SUPPORTS, so that is what an unassigned field
        /// of this type reports.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "BRACED_AT_ALL_SUPPORTS", Value = 0)]
        BRACED_AT_ALL_SUPPORTS = 0,

        [ProtoBuf.ProtoEnum(Name = "FULLY_BRACED", Value = 1)]
        FULLY_BRACED = 1,

        [ProtoBuf.ProtoEnum(Name = "BRACED_AT_MEMBER_ENDS", Value = 2)]
        BRACED_AT_MEMBER_ENDS = 2,

        [ProtoBuf.ProtoEnum(Name = "SPECIFY_UNBRACED_LENGTH", Value = 3)]
        SPECIFY_UNBRACED_LENGTH = 3,

        [ProtoBuf.ProtoEnum(Name = "FULLY_UNBRACED", Value = 4)]
        FULLY_UNBRACED = 4,
        
        [ProtoBuf.ProtoEnum(Name = "BRACED_AT_BEARING_POINT", Value = 5)]
        BRACED_AT_BEARING_POINT = 5,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "EccentricityEnum")]
    public enum EccentricityEnum
    {
        /// <summary>
        /// There are three values, 0 to 2, and an unassigned field reads as KCONCENTRIC.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "KCONCENTRIC", Value = 0)]
        KCONCENTRIC = 0,

        [ProtoBuf.ProtoEnum(Name = "KACCIDENTALECC", Value = 1)]
        KACCIDENTALECC = 1,

        [ProtoBuf.ProtoEnum(Name = "KUSERECC", Value = 2)]
        KUSERECC = 2,
    }

    //--------------------------------------------------------------------------

    [ProtoBuf.ProtoContract(Name = "DeckingAttachmentTypeEnum")]
    public enum DeckingAttachmentTypeEnum
    {
        /// <summary>
        /// DAT_NONE is 3, not 0. A default-initialised value therefore reads as DAT_GLUEDANDNAILED
        /// rather than as no attachment.
        /// </summary>
        [ProtoBuf.ProtoEnum(Name = "DAT_GLUEDANDNAILED", Value = 0)]
        DAT_GLUEDANDNAILED = 0,

        [ProtoBuf.ProtoEnum(Name = "DAT_NAILED", Value = 1)]
        DAT_NAILED = 1,

        [ProtoBuf.ProtoEnum(Name = "DAT_OTHER", Value = 2)]
        DAT_OTHER = 2,

        [ProtoBuf.ProtoEnum(Name = "DAT_NONE", Value = 3)]
        DAT_NONE = 3,
    }

    /// <summary>
    /// There are two values, 0 and 1, and a default-initialised value reads as RT_Member.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = "FloorRecommendationType")]
    public enum FloorRecommendationType
    {
        [ProtoBuf.ProtoEnum(Name = "RT_Member", Value = 0)]
        RT_Member = 0,

        [ProtoBuf.ProtoEnum(Name = "RT_Sheating", Value = 1)]
        RT_Sheating = 1,
    }

}
