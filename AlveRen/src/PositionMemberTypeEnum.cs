/*
 * Enumerates member position kinds as a protobuf-net contract; each ProtoEnum Value is the number
 * written to the wire and matches the C# value.
 */
using ProtoBuf;

namespace AlveRen
{
    /// <summary>
    /// The numbering is sparse: after 0 through 7 it jumps to 16, then to values such as 19, 25, 41
    /// and 44, so casting an unlisted number like 8 or 18 yields an unnamed value for which
    /// Enum.IsDefined returns false.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PositionMemberTypeEnum")]
    public enum PositionMemberTypeEnum {
	/// <summary>
	/// NO_TYPE is 0, the value a new or default field of this type holds.
	/// </summary>
	[global::ProtoBuf.ProtoEnum(Name = @"NO_TYPE", Value = 0)]
	NO_TYPE = 0,
			[global::ProtoBuf.ProtoEnum(Name = @"END_LEFT", Value = 1)]
	END_LEFT = 1,
			[global::ProtoBuf.ProtoEnum(Name = @"END_RIGHT", Value = 2)]
	END_RIGHT = 2,
			[global::ProtoBuf.ProtoEnum(Name = @"STUD", Value = 3)]
	STUD = 3,
			[global::ProtoBuf.ProtoEnum(Name = @"STUD_CRITICAL", Value = 4)]
	STUD_CRITICAL = 4,
			[global::ProtoBuf.ProtoEnum(Name = @"INTERIOR_T", Value = 5)]
	INTERIOR_T = 5,
			[global::ProtoBuf.ProtoEnum(Name = @"STUD_INFLECTION", Value = 6)]
	STUD_INFLECTION = 6,
			[global::ProtoBuf.ProtoEnum(Name = @"STUD_PERMANENT", Value = 7)]
	STUD_PERMANENT = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"KING_LEFT", Value = 16)]
    KING_LEFT = 16,
    [global::ProtoBuf.ProtoEnum(Name = @"JACK_LEFT", Value = 17)]
    JACK_LEFT = 17,
    [global::ProtoBuf.ProtoEnum(Name = @"SILL_LEFT", Value = 19)]
    SILL_LEFT = 19,
    [global::ProtoBuf.ProtoEnum(Name = @"KING_SHARED", Value = 25)]
    KING_SHARED = 25,
    [global::ProtoBuf.ProtoEnum(Name = @"SILL_RIGHT", Value = 41)]
    SILL_RIGHT = 41,
    [global::ProtoBuf.ProtoEnum(Name = @"JACK_RIGHT", Value = 43)]
    JACK_RIGHT = 43,
    [global::ProtoBuf.ProtoEnum(Name = @"KING_RIGHT", Value = 44)]
    KING_RIGHT = 44,
    [global::ProtoBuf.ProtoEnum(Name = @"POCKET_KING_LEFT", Value = 50)]
    POCKET_KING_LEFT = 50,
    [global::ProtoBuf.ProtoEnum(Name = @"POCKET_JACK", Value = 51)]
    POCKET_JACK = 51,
    [global::ProtoBuf.ProtoEnum(Name = @"POCKET_PLATE", Value = 55)]
    POCKET_PLATE = 55,
    [global::ProtoBuf.ProtoEnum(Name = @"POCKET_KING_RIGHT", Value = 56)]
    POCKET_KING_RIGHT = 56,
    /// <summary>
    /// HEADER through HEADER_BOTTOM_PLATE take consecutive values 60 to 64, and renumbering any
    /// member changes how stored or exchanged data decodes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name = @"HEADER", Value = 60)]
    HEADER = 60,
    [global::ProtoBuf.ProtoEnum(Name = @"WINDOW_SILL", Value = 61)]
    WINDOW_SILL = 61,
    [global::ProtoBuf.ProtoEnum(Name = @"TOP_SILL", Value = 62)]
    TOP_SILL = 62,
    [global::ProtoBuf.ProtoEnum(Name = @"HEADER_TOP_PLATE", Value = 63)]
    HEADER_TOP_PLATE = 63,
    [global::ProtoBuf.ProtoEnum(Name = @"HEADER_BOTTOM_PLATE", Value = 64)]
    HEADER_BOTTOM_PLATE = 64
    } 
}
