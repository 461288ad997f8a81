/*
 * Defines a protobuf-net message that carries one validation finding: a coded reason, the number
 * that was checked, a lower and an upper bound, and two raw byte payloads. Each property wraps a
 * private field whose initializer equals the value in its DefaultValue attribute. protobuf-net
 * uses that default to leave unchanged members off the wire, and the initializer is what an absent
 * member reads back as. The nested enum supplies the code for field 1, and its numbers fall into
 * separate numeric blocks. The class also implements IExtensible, keeping an extension store in
 * which the serializer can hold fields it does not recognise, so they survive a read and re-write.
 * No member checks the fields or relates them to each other, so any agreement between code, value
 * and bounds depends on whoever fills the object.
 */
namespace AlveRen
{
    /// <summary>
    /// Serializable opens the type to the runtime's field-based serializers. ProtoContract's Name
    /// fixes the message name that protobuf-net reports for this contract, independent of the C#
    /// class name, so renaming the class does not rename the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ValidationResult")]
    public class ValidationResult : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// The constructor does no work of its own; every field starts from its initializer. A new
        /// instance therefore reads as errorCode NONE, value and bounds 0.0, and both byte arrays
        /// null, which is also what a reader produces from an empty message.
        /// </summary>
        public ValidationResult() {}

        /// <summary>
        /// Enum members travel as their declared numbers, not their names or positions. Each
        /// ProtoEnum Value must stay equal to its C# constant, and an existing number must not be
        /// changed or reused, or data already written will decode to a different code. The numbers
        /// sit in blocks with gaps between them: 1000–1017, 2001–2015, 3000–3069, 4000–4001,
        /// 4500–4509 and 4550–4558. A new code can take a free number inside or after its block
        /// without moving the others.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"EnumErrorCode")]
        public enum EnumErrorCode
        {

            /// <summary>
            /// NONE is zero and is the default of errorCode. Because protobuf-net omits a member
            /// equal to its DefaultValue, a result holding NONE writes no field 1 at all. Reading a
            /// message without field 1 leaves the initializer's NONE in place, so the code
            /// round-trips.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
            NONE = 0,
            /// <summary>
            /// The first block runs without gaps from 1000 to 1017, and its names end mostly in
            /// RANGE_VALUE or EXCEEDED_..._MAXIMUM. These are the codes the class gives value,
            /// minAllowable and maxAllowable to describe, but nothing here enforces that those
            /// fields are filled alongside them.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"E_WEAK_AXIS_RANGE_VALUE", Value=1000)]
            E_WEAK_AXIS_RANGE_VALUE = 1000,
            [global::ProtoBuf.ProtoEnum(Name=@"E_STRONG_AXIS_RANGE_VALUE", Value=1001)]
            E_STRONG_AXIS_RANGE_VALUE = 1001,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_LENGTH_RANGE_VALUE", Value=1002)]
            COLUMN_LENGTH_RANGE_VALUE = 1002,
            [global::ProtoBuf.ProtoEnum(Name=@"BRACE_ELEVATION_RANGE_VALUE", Value=1003)]
            BRACE_ELEVATION_RANGE_VALUE = 1003,
            [global::ProtoBuf.ProtoEnum(Name=@"UNBRACED_LENGTH_ALONG_STRONG_AXIS_RANGE_VALUE", Value=1004)]
            UNBRACED_LENGTH_ALONG_STRONG_AXIS_RANGE_VALUE = 1004,
            [global::ProtoBuf.ProtoEnum(Name=@"UNBRACED_LENGTH_ALONG_WEAK_AXIS_RANGE_VALUE", Value=1005)]
            UNBRACED_LENGTH_ALONG_WEAK_AXIS_RANGE_VALUE = 1005,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_DISTRIBUTED_LOAD_START_RANGE_VALUE", Value=1006)]
            COLUMN_DISTRIBUTED_LOAD_START_RANGE_VALUE = 1006,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_DISTRIBUTED_LOAD_END_RANGE_VALUE", Value=1007)]
            COLUMN_DISTRIBUTED_LOAD_END_RANGE_VALUE = 1007,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_CONCENTRATED_LOAD_LOCATION_RANGE_VALUE", Value=1008)]
            COLUMN_CONCENTRATED_LOAD_LOCATION_RANGE_VALUE = 1008,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_COMPONENT_UNIFORM_VALUE_RANGE_VALUE", Value=1009)]
            LOAD_COMPONENT_UNIFORM_VALUE_RANGE_VALUE = 1009,
            [global::ProtoBuf.ProtoEnum(Name=@"HORIZONTALMEMBER_LENGTH_RANGE_VALUE", Value=1010)]
            HORIZONTALMEMBER_LENGTH_RANGE_VALUE = 1010,
            [global::ProtoBuf.ProtoEnum(Name=@"ROOFBEAM_SLOPE_RANGE_VALUE", Value=1011)]
            ROOFBEAM_SLOPE_RANGE_VALUE = 1011,
            [global::ProtoBuf.ProtoEnum(Name=@"EXCEEDED_ROWSOFBLOCKING_MAXIMUM", Value=1012)]
            EXCEEDED_ROWSOFBLOCKING_MAXIMUM = 1012,
            [global::ProtoBuf.ProtoEnum(Name=@"EXCEEDED_ROWSOFSTRAPPING_MAXIMUM", Value=1013)]
            EXCEEDED_ROWSOFSTRAPPING_MAXIMUM = 1013,
            [global::ProtoBuf.ProtoEnum(Name=@"FIX_DEFLECTION_RATIO_RANGE_VALUE", Value=1014)]
            FIX_DEFLECTION_RATIO_RANGE_VALUE = 1014,
            [global::ProtoBuf.ProtoEnum(Name=@"MAX_DEFLECTION_RANGE_VALUE", Value=1015)]
            MAX_DEFLECTION_RANGE_VALUE = 1015,
            [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_SPACING_RANGE_VALUE", Value=1016)]
            MEMBER_SPACING_RANGE_VALUE = 1016,
            [global::ProtoBuf.ProtoEnum(Name=@"PRODUCT_DIMENSION_RANGE_VALUE", Value=1017)]
            PRODUCT_DIMENSION_RANGE_VALUE = 1017,
            /// <summary>
            /// This block starts at 2001, not 2000, so 2000 is unused. Its values then run
            /// contiguously up to 2015, and every name in it ends in COLL_SIZE.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"SUBFOLDER_COLL_SIZE", Value=2001)]
            SUBFOLDER_COLL_SIZE = 2001,
            [global::ProtoBuf.ProtoEnum(Name=@"BRACE_COLL_SIZE", Value=2002)]
            BRACE_COLL_SIZE = 2002,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_AXIAL_LOAD_COLL_SIZE", Value=2003)]
            COLUMN_AXIAL_LOAD_COLL_SIZE = 2003,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_DISTRIBUTED_LOAD_STRONG_AXIS_COLL_SIZE", Value=2004)]
            COLUMN_DISTRIBUTED_LOAD_STRONG_AXIS_COLL_SIZE = 2004,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_DISTRIBUTED_LOAD_WEAK_AXIS_COLL_SIZE", Value=2005)]
            COLUMN_DISTRIBUTED_LOAD_WEAK_AXIS_COLL_SIZE = 2005,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_CONCENTRATED_LOAD_STRONG_AXIS_COLL_SIZE", Value=2006)]
            COLUMN_CONCENTRATED_LOAD_STRONG_AXIS_COLL_SIZE = 2006,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_CONCENTRATED_LOAD_WEAK_AXIS_COLL_SIZE", Value=2007)]
            COLUMN_CONCENTRATED_LOAD_WEAK_AXIS_COLL_SIZE = 2007,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_AXIAL_LOAD_COMPONENT_COLL_SIZE", Value=2008)]
            COLUMN_AXIAL_LOAD_COMPONENT_COLL_SIZE = 2008,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_DISTRIBUTED_LOAD_COMPONENT_COLL_SIZE", Value=2009)]
            COLUMN_DISTRIBUTED_LOAD_COMPONENT_COLL_SIZE = 2009,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_CONCENTRATED_LOAD_COMPONENT_COLL_SIZE", Value=2010)]
            COLUMN_CONCENTRATED_LOAD_COMPONENT_COLL_SIZE = 2010,
            [global::ProtoBuf.ProtoEnum(Name=@"PRODUCT_CONSIDER_COLL_SIZE", Value=2011)]
            PRODUCT_CONSIDER_COLL_SIZE = 2011,
            [global::ProtoBuf.ProtoEnum(Name=@"FOLDERCOLL_COLL_SIZE", Value=2012)]
            FOLDERCOLL_COLL_SIZE = 2012,
            [global::ProtoBuf.ProtoEnum(Name=@"SPAN_COLL_SIZE", Value=2013)]
            SPAN_COLL_SIZE = 2013,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_COLL_SIZE", Value=2014)]
            HOLE_COLL_SIZE = 2014,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_COLL_SIZE", Value=2015)]
            SUPPORT_COLL_SIZE = 2015,
            /// <summary>
            /// The largest block runs without gaps from 3000 through 3069, and most names end in
            /// IS_NOT_VALID. The next free number after it is 3070.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_TYPE_NOT_SUPPORTED_BY_BUILDING_CODE", Value=3000)]
            LOAD_TYPE_NOT_SUPPORTED_BY_BUILDING_CODE = 3000,
            [global::ProtoBuf.ProtoEnum(Name=@"DUPLICATED_LOAD_COMPONENTS", Value=3001)]
            DUPLICATED_LOAD_COMPONENTS = 3001,
            [global::ProtoBuf.ProtoEnum(Name=@"TRAPEZOIDAL_LOAD_WITH_OPPOSED_VALUES", Value=3002)]
            TRAPEZOIDAL_LOAD_WITH_OPPOSED_VALUES = 3002,
            [global::ProtoBuf.ProtoEnum(Name=@"BRACES_INFO_NOT_SET", Value=3003)]
            BRACES_INFO_NOT_SET = 3003,
            [global::ProtoBuf.ProtoEnum(Name=@"DUPLICATED_BRACES_INFO", Value=3004)]
            DUPLICATED_BRACES_INFO = 3004,
            [global::ProtoBuf.ProtoEnum(Name=@"SHEATHING_DEFINED_ON_WRONG_PLANE", Value=3005)]
            SHEATHING_DEFINED_ON_WRONG_PLANE = 3005,
            [global::ProtoBuf.ProtoEnum(Name=@"NO_LOAD_DEFINED", Value=3006)]
            NO_LOAD_DEFINED = 3006,
            [global::ProtoBuf.ProtoEnum(Name=@"AMBIGUS_ANALYSIS_TYPE", Value=3007)]
            AMBIGUS_ANALYSIS_TYPE = 3007,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_START_IS_GREATER_OR_EQUAL_THAN_END", Value=3008)]
            LOAD_START_IS_GREATER_OR_EQUAL_THAN_END = 3008,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_OUTSIDE_THE_COLUMN_RANGE", Value=3009)]
            LOAD_OUTSIDE_THE_COLUMN_RANGE = 3009,
            [global::ProtoBuf.ProtoEnum(Name=@"CANTILEVER_LENGTH_IS_NOT_VALID", Value=3010)]
            CANTILEVER_LENGTH_IS_NOT_VALID = 3010,
            [global::ProtoBuf.ProtoEnum(Name=@"ANALYSIS_PROBLEMS_DESIGN_METHODOLOGY_IS_NOT_VALID", Value=3011)]
            ANALYSIS_PROBLEMS_DESIGN_METHODOLOGY_IS_NOT_VALID = 3011,
            [global::ProtoBuf.ProtoEnum(Name=@"DISTRIBUTED_LOAD_HISTORY_IS_NOT_VALID", Value=3012)]
            DISTRIBUTED_LOAD_HISTORY_IS_NOT_VALID = 3012,
            [global::ProtoBuf.ProtoEnum(Name=@"DISTRIBUTED_LOAD_SIDE_LOAD_IS_NOT_VALID", Value=3013)]
            DISTRIBUTED_LOAD_SIDE_LOAD_IS_NOT_VALID = 3013,
            [global::ProtoBuf.ProtoEnum(Name=@"DISTRIBUTED_LOAD_COMPONENT_COLL_SIZE", Value=3014)]
            DISTRIBUTED_LOAD_COMPONENT_COLL_SIZE = 3014,
            [global::ProtoBuf.ProtoEnum(Name=@"DISTRIBUTED_LOAD_TYPE_IS_NOT_VALID", Value=3015)]
            DISTRIBUTED_LOAD_TYPE_IS_NOT_VALID = 3015,
            [global::ProtoBuf.ProtoEnum(Name=@"CONCENTRATED_LOAD_HISTORY_IS_NOT_VALID", Value=3016)]
            CONCENTRATED_LOAD_HISTORY_IS_NOT_VALID = 3016,
            [global::ProtoBuf.ProtoEnum(Name=@"CONCENTRATED_LOAD_SIDE_LOAD_IS_NOT_VALID", Value=3017)]
            CONCENTRATED_LOAD_SIDE_LOAD_IS_NOT_VALID = 3017,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_COMPONENT_TYPE_IS_NOT_VALID", Value=3018)]
            LOAD_COMPONENT_TYPE_IS_NOT_VALID = 3018,
            [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_FULLY_SUPPORTED_RANGE_VALUE", Value=3019)]
            MEMBER_FULLY_SUPPORTED_RANGE_VALUE = 3019,
            [global::ProtoBuf.ProtoEnum(Name=@"HORIZONTALMEMBER_BUILDING_USAGE_IS_NOT_VALID", Value=3020)]
            HORIZONTALMEMBER_BUILDING_USAGE_IS_NOT_VALID = 3020,
            [global::ProtoBuf.ProtoEnum(Name=@"HORIZONTALMEMBER_BRACING_TYPE_IS_NOT_VALID", Value=3021)]
            HORIZONTALMEMBER_BRACING_TYPE_IS_NOT_VALID = 3021,
            [global::ProtoBuf.ProtoEnum(Name=@"HORIZONTALMEMBER_HOLE_SHAPE_IS_NOT_VALID", Value=3022)]
            HORIZONTALMEMBER_HOLE_SHAPE_IS_NOT_VALID = 3022,
            [global::ProtoBuf.ProtoEnum(Name=@"CANTILEVER_REINFORCEMENT_TYPE_IS_NOT_VALID", Value=3023)]
            CANTILEVER_REINFORCEMENT_TYPE_IS_NOT_VALID = 3023,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_RESULTS_CONNECTION_TYPE_IS_NOT_VALID", Value=3024)]
            CONNECTION_RESULTS_CONNECTION_TYPE_IS_NOT_VALID = 3024,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_RESULTS_CONNECTION_VENDOR_IS_NOT_VALID", Value=3025)]
            CONNECTION_RESULTS_CONNECTION_VENDOR_IS_NOT_VALID = 3025,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_RESULTS_LOADING_TYPE_IS_NOT_VALID", Value=3026)]
            CONNECTION_RESULTS_LOADING_TYPE_IS_NOT_VALID = 3026,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_RESULTS_PATTERN_TYPE_IS_NOT_VALID", Value=3027)]
            CONNECTION_RESULTS_PATTERN_TYPE_IS_NOT_VALID = 3027,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_INFORMATION_CONNECTOR_TYPE_IS_NOT_VALID", Value=3028)]
            CONNECTION_INFORMATION_CONNECTOR_TYPE_IS_NOT_VALID = 3028,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_INFORMATION_FLANGE_OPTION_IS_NOT_VALID", Value=3029)]
            CONNECTION_INFORMATION_FLANGE_OPTION_IS_NOT_VALID = 3029,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_INFORMATION_MANUFACTURER_IS_NOT_VALID", Value=3030)]
            CONNECTION_INFORMATION_MANUFACTURER_IS_NOT_VALID = 3030,
            [global::ProtoBuf.ProtoEnum(Name=@"CONNECTION_INFORMATION_STATUS_IS_NOT_VALID", Value=3031)]
            CONNECTION_INFORMATION_STATUS_IS_NOT_VALID = 3031,
            [global::ProtoBuf.ProtoEnum(Name=@"CONTROL_VALUE_COMPLIANCE_TYPE_IS_NOT_VALID", Value=3032)]
            CONTROL_VALUE_COMPLIANCE_TYPE_IS_NOT_VALID = 3032,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_COMPONENT_START_VALUE_RANGE_VALUE", Value=3033)]
            LOAD_COMPONENT_START_VALUE_RANGE_VALUE = 3033,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_COMPONENT_END_VALUE_RANGE_VALUE", Value=3034)]
            LOAD_COMPONENT_END_VALUE_RANGE_VALUE = 3034,
            [global::ProtoBuf.ProtoEnum(Name=@"REPORT_LOAD_HISTORY_IS_NOT_VALID", Value=3035)]
            REPORT_LOAD_HISTORY_IS_NOT_VALID = 3035,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_TYPE_IS_NOT_VALID", Value=3036)]
            LOAD_TYPE_IS_NOT_VALID = 3036,
            [global::ProtoBuf.ProtoEnum(Name=@"MESSAGE_TYPE_IS_NOT_VALID", Value=3037)]
            MESSAGE_TYPE_IS_NOT_VALID = 3037,
            [global::ProtoBuf.ProtoEnum(Name=@"IMPORTANCE_FACTOR_IS_NOT_VALID", Value=3038)]
            IMPORTANCE_FACTOR_IS_NOT_VALID = 3038,
            [global::ProtoBuf.ProtoEnum(Name=@"MEMBER_TYPE_IS_NOT_VALID", Value=3039)]
            MEMBER_TYPE_IS_NOT_VALID = 3039,
            [global::ProtoBuf.ProtoEnum(Name=@"PART_NUMBER_IS_NOT_VALID", Value=3040)]
            PART_NUMBER_IS_NOT_VALID = 3040,
            [global::ProtoBuf.ProtoEnum(Name=@"FASTENER_TYPE_IS_NOT_VALID", Value=3041)]
            FASTENER_TYPE_IS_NOT_VALID = 3041,
            [global::ProtoBuf.ProtoEnum(Name=@"FASTENER_VENDOR_IS_NOT_VALID", Value=3042)]
            FASTENER_VENDOR_IS_NOT_VALID = 3042,
            [global::ProtoBuf.ProtoEnum(Name=@"SERVICE_LEVEL_IS_NOT_VALID", Value=3043)]
            SERVICE_LEVEL_IS_NOT_VALID = 3043,
            [global::ProtoBuf.ProtoEnum(Name=@"SHEAR_STIFFNESS_USE_IS_NOT_VALID", Value=3044)]
            SHEAR_STIFFNESS_USE_IS_NOT_VALID = 3044,
            [global::ProtoBuf.ProtoEnum(Name=@"USAGE_CATEGORY_IS_NOT_VALID", Value=3045)]
            USAGE_CATEGORY_IS_NOT_VALID = 3045,
            [global::ProtoBuf.ProtoEnum(Name=@"WORST_STATUS_IS_NOT_VALID", Value=3046)]
            WORST_STATUS_IS_NOT_VALID = 3046,
            [global::ProtoBuf.ProtoEnum(Name=@"SIDE_LOAD_IS_NOT_VALID", Value=3047)]
            SIDE_LOAD_IS_NOT_VALID = 3047,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_CONDITION_IS_NOT_VALID", Value=3048)]
            SUPPORT_CONDITION_IS_NOT_VALID = 3048,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_CONFIGURATION_IS_NOT_VALID", Value=3049)]
            SUPPORT_CONFIGURATION_IS_NOT_VALID = 3049,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_MATERIAL_IS_NOT_VALID", Value=3050)]
            SUPPORT_MATERIAL_IS_NOT_VALID = 3050,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_NOTCH_BEVEL_IS_NOT_VALID", Value=3051)]
            SUPPORT_NOTCH_BEVEL_IS_NOT_VALID = 3051,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_NOTCH_LOCATION_IS_NOT_VALID", Value=3052)]
            SUPPORT_NOTCH_LOCATION_IS_NOT_VALID = 3052,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_TYPE_IS_NOT_VALID", Value=3053)]
            SUPPORT_TYPE_IS_NOT_VALID = 3053,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMN_LOAD_DIR_IS_NOT_VALID", Value=3054)]
            COLUMN_LOAD_DIR_IS_NOT_VALID = 3054,
            [global::ProtoBuf.ProtoEnum(Name=@"LOG_INFO_IS_NOT_VALID", Value=3055)]
            LOG_INFO_IS_NOT_VALID = 3055,
            [global::ProtoBuf.ProtoEnum(Name=@"TERRAIN_IS_NOT_VALID", Value=3056)]
            TERRAIN_IS_NOT_VALID = 3056,
            [global::ProtoBuf.ProtoEnum(Name=@"ECCENTRICITY_IS_NOT_VALID", Value=3057)]
            ECCENTRICITY_IS_NOT_VALID = 3057,
            [global::ProtoBuf.ProtoEnum(Name=@"AXIAL_LOAD_HISTORY_IS_NOT_VALID", Value=3058)]
            AXIAL_LOAD_HISTORY_IS_NOT_VALID = 3058,
            [global::ProtoBuf.ProtoEnum(Name=@"AXIAL_LOAD_SIDE_LOAD_IS_NOT_VALID", Value=3059)]
            AXIAL_LOAD_SIDE_LOAD_IS_NOT_VALID = 3059,
            [global::ProtoBuf.ProtoEnum(Name=@"BLOCKING_PLY_IS_NOT_VALID", Value=3060)]
            BLOCKING_PLY_IS_NOT_VALID = 3060,
            [global::ProtoBuf.ProtoEnum(Name=@"CEILING_TYPE_IS_NOT_VALID", Value=3061)]
            CEILING_TYPE_IS_NOT_VALID = 3061,
            [global::ProtoBuf.ProtoEnum(Name=@"DECKING_TYPE_IS_NOT_VALID", Value=3062)]
            DECKING_TYPE_IS_NOT_VALID = 3062,
            [global::ProtoBuf.ProtoEnum(Name=@"DECKING_ATTACHMENT_TYPE_IS_NOT_VALID", Value=3063)]
            DECKING_ATTACHMENT_TYPE_IS_NOT_VALID = 3063,
            [global::ProtoBuf.ProtoEnum(Name=@"STRAPPING_TYPE_IS_NOT_VALID", Value=3064)]
            STRAPPING_TYPE_IS_NOT_VALID = 3064,
            [global::ProtoBuf.ProtoEnum(Name=@"UNBRACED_LENGTH_IS_NOT_VALID", Value=3065)]
            UNBRACED_LENGTH_IS_NOT_VALID = 3065,
            [global::ProtoBuf.ProtoEnum(Name=@"LOAD_POSITION_IS_NOT_VALID", Value=3066)]
            LOAD_POSITION_IS_NOT_VALID = 3066,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORT_POSITION_IS_NOT_VALID", Value=3067)]
            SUPPORT_POSITION_IS_NOT_VALID = 3067,
            [global::ProtoBuf.ProtoEnum(Name=@"HORIZONTALMEMBER_HOLE_ORIENTATION_IS_NOT_VALID", Value=3068)]
            HORIZONTALMEMBER_HOLE_ORIENTATION_IS_NOT_VALID = 3068,
            [global::ProtoBuf.ProtoEnum(Name=@"MULTIPLY_PLANK_IS_NOT_VALID", Value=3069)]
            MULTIPLY_PLANK_IS_NOT_VALID = 3069,
            /// <summary>
            /// Only 4000 and 4001 are used here, which leaves 4002 to 4499 free below the block
            /// that begins at 4500.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"SNOW_LOAD_DURATION_NOT_FOUND", Value=4000)]
            SNOW_LOAD_DURATION_NOT_FOUND = 4000,
            [global::ProtoBuf.ProtoEnum(Name=@"DECKING_THICKNESS_NOT_FOUND", Value=4001)]
            DECKING_THICKNESS_NOT_FOUND = 4001,
            /// <summary>
            /// The block from 4500 to 4509 is contiguous, and every name in it starts with HOLE.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_HEIGHT_IS_NOT_VALID", Value=4500)]
            HOLE_HEIGHT_IS_NOT_VALID = 4500,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_WIDTH_IS_NOT_VALID", Value=4501)]
            HOLE_WIDTH_IS_NOT_VALID = 4501,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_LOCATION_IS_NOT_VALID", Value=4502)]
            HOLE_LOCATION_IS_NOT_VALID = 4502,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_IN_SS", Value=4503)]
            HOLE_IN_SS = 4503,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_VL_GLULAM_DEPTH", Value=4504)]
            HOLE_VL_GLULAM_DEPTH = 4504,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_INSIDE_FLANGE", Value=4505)]
            HOLE_INSIDE_FLANGE = 4505,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_TOO_CLOSE", Value=4506)]
            HOLE_TOO_CLOSE = 4506,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_VERTICAL_POSITION", Value=4507)]
            HOLE_VERTICAL_POSITION = 4507,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_UK_BEAM", Value=4508)]
            HOLE_UK_BEAM = 4508,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLE_NEGATIVE_DIMENSIONS", Value=4509)]
            HOLE_NEGATIVE_DIMENSIONS = 4509,
            /// <summary>
            /// The final block runs from 4550 to 4558, with no gaps. Because TAPER_UNDER_CUT is the
            /// last member and has no trailing comma, appending a code after it needs a comma added
            /// on that line.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name=@"LENGTH_GREATER_THAN_MAX", Value=4550)]
            LENGTH_GREATER_THAN_MAX = 4550,
            [global::ProtoBuf.ProtoEnum(Name=@"LENGTH_SMALLER_THAN_0", Value=4551)]
            LENGTH_SMALLER_THAN_0 = 4551,
            [global::ProtoBuf.ProtoEnum(Name=@"DEPTH_GREATER_THAN_MAX", Value=4552)]
            DEPTH_GREATER_THAN_MAX = 4552,
            [global::ProtoBuf.ProtoEnum(Name=@"DEPTH_SMALLER_THAN_0", Value=4553)]
            DEPTH_SMALLER_THAN_0 = 4553,
            [global::ProtoBuf.ProtoEnum(Name=@"SLOPE_GREATER_THAN_90", Value=4554)]
            SLOPE_GREATER_THAN_90 = 4554,
            [global::ProtoBuf.ProtoEnum(Name=@"SLOPE_SMALLER_THAN_0", Value=4555)]
            SLOPE_SMALLER_THAN_0 = 4555,
            [global::ProtoBuf.ProtoEnum(Name=@"SLOPE_SMALLER_THAN_MEMBER", Value=4556)]
            SLOPE_SMALLER_THAN_MEMBER = 4556,
            [global::ProtoBuf.ProtoEnum(Name=@"HEEL_DEPTH_SMALLER_THAN_MIN", Value=4557)]
            HEEL_DEPTH_SMALLER_THAN_MIN = 4557,
            [global::ProtoBuf.ProtoEnum(Name=@"TAPER_UNDER_CUT", Value=4558)]
            TAPER_UNDER_CUT = 4558
        }
        
        /// <summary>
        /// The initializer matches the DefaultValue below, and the two must stay in step.
        /// protobuf-net skips writing a value equal to DefaultValue, and on reading it leaves an
        /// absent member at whatever the constructor set. If the initializer were changed to
        /// another code while DefaultValue stayed NONE, an object set to NONE would be written
        /// without field 1 and read back as that other code.
        /// </summary>
        private ValidationResult.EnumErrorCode _errorCode = ValidationResult.EnumErrorCode.NONE;
        /// <summary>
        /// Tag 1 is the wire field number. Tags 1 to 6 identify these members on the wire and must
        /// not be renumbered. TwosComplement writes the enum as a plain varint of its number, so
        /// MAX_DEFLECTION_RANGE_VALUE goes out as 1015. IsRequired=false lets the member be absent
        /// from a message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ValidationResult.EnumErrorCode.NONE)]
        public ValidationResult.EnumErrorCode errorCode
        {
            // The property neither validates nor normalises what it stores. The setter accepts any
            // integer cast to the enum, including numbers that have no named member.
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The value field holds the number that was checked. Its initializer and its DefaultValue
        /// are both 0.0, so a result whose value is exactly 0.0 writes no field 2, and a reader
        /// gets 0.0 back from the initializer.
        /// </summary>
        private double _value = default(double);
        /// <summary>
        /// As a worked example, take code 1015, value 2.5, minAllowable 0.0 and maxAllowable 2.0.
        /// Fields 1, 2 and 4 are written. Field 3 is dropped because 0.0 equals its default, and
        /// the reader sees 0.0 from the initializer. An unset bound and a bound of zero therefore
        /// cannot be told apart after a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// The lower bound follows the same default rules as value. The class does not require
        /// minAllowable to be at most maxAllowable, nor that value lie outside or inside them. Any
        /// ordering is accepted, including equal or reversed bounds.
        /// </summary>
        private double _minAllowable = default(double);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"minAllowable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double minAllowable
        {
            get { return _minAllowable; }
            set { _minAllowable = value; }
        }
        /// <summary>
        /// The upper bound is also unconstrained by this class. A result that uses only one side of
        /// the range can leave the other at 0.0, which is then omitted on the wire.
        /// </summary>
        private double _maxAllowable = default(double);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxAllowable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double maxAllowable
        {
            get { return _maxAllowable; }
            set { _maxAllowable = value; }
        }
        /// <summary>
        /// description starts as null, matching its DefaultValue, so a result without one writes no
        /// field 5 and reads back as null. The bytes are stored and sent exactly as given. No text
        /// encoding is applied here, so a consumer must know how the producer encoded them.
        /// </summary>
        private byte[] _description = null;
        /// <summary>
        /// The Default data format writes a byte array as a length-prefixed protobuf bytes field.
        /// The array length is not limited by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] description
        {
            // The getter hands out the stored array itself, and the setter keeps the reference it
            // receives. Changing elements through either reference changes this object, and the
            // object will then serialize the changed bytes.
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// objectGUID is also a raw byte array with null as default and as the value for absent
        /// field 6. The class does not check its length or content, so any number of bytes,
        /// including none, is accepted and carried unchanged.
        /// </summary>
        private byte[] _objectGUID = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"objectGUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] objectGUID
        {
            // Like description, the getter returns the same array reference the object holds
            // rather than a copy. Callers that must not disturb the result should copy it before
            // editing.
            get { return _objectGUID; }
            set { _objectGUID = value; }
        }
        /// <summary>
        /// extensionObject starts as null. It is filled only when protobuf-net asks for it,
        /// typically while reading a message that contains field numbers this contract does not
        /// declare. It keeps those fields so a later write can emit them again. It has no public
        /// property and plays no part in the six declared members.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This explicit interface implementation delegates to Extensible.GetExtensionObject, which
        /// works on the field by reference. With createIfMissing true, it creates the store the
        /// first time and reuses it afterwards. With false, it returns the existing store or null.
        /// Being explicit, the method can only be reached through an IExtensible reference, not
        /// through a ValidationResult variable.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
}
