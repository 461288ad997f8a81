/*
 * Defines the protobuf-net data contract for a horizontal member's input: scalar settings, lists
 * of spans, supports, notches, holes, loads and side load connections, and optional nested objects
 * for deflection criteria, bracing, end cuts and preserved subroutine input. Each public property
 * wraps a private field and carries a ProtoMember tag, and that tag, not the property name or
 * declaration order, is what the serializer writes and matches on read. Optional scalars are left
 * out of the output when they equal their DefaultValue, and a reader that finds no field keeps the
 * field initializer, so each initializer must equal its DefaultValue. List properties have only
 * getters, so the serializer fills them by adding to the list the object already holds. Every
 * class implements IExtensible, which lets fields this contract does not declare survive a read
 * followed by a write.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace AlveRen
{
    /// <summary>
    /// Root payload for one horizontal member; it holds data only, and its setters store whatever
    /// they are given with no range or consistency checks, so callers must keep values such as
    /// length, spanLengthColl and the cantilever flags consistent with each other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"HorizontalMemberPayloadDTO")]
    public class HorizontalMemberPayloadDTO : IExtensible
    {
        /// <summary>
        /// Written as a 4-byte fixed float because of FixedSize; a slope of exactly 0 equals the
        /// DefaultValue and is omitted, and reads back as 0 from the initializer.
        /// </summary>
        private float _slope = default;
        [DefaultValue(default(float)), ProtoMember(1, IsRequired = false, Name = @"slope", DataFormat = DataFormat.FixedSize)]
        public float slope
        {
            get { return _slope; }
            set { _slope = value; }
        }

        /// <summary>
        /// Stored independently of overhang and spanLengthColl; nothing in this class adds or
        /// removes a span or sets an overhang when this flag changes.
        /// </summary>
        private bool _hasLeftCantilever = default;
        /// <summary>
        /// Cantilevers
        /// </summary>
        [DefaultValue(default(bool)), ProtoMember(2, IsRequired = false, Name = @"hasLeftCantilever", DataFormat = DataFormat.Default)]
        public bool hasLeftCantilever
        {
            get { return _hasLeftCantilever; }
            set { _hasLeftCantilever = value; }
        }
        /// <summary>
        /// Same handling as hasLeftCantilever: false is the default and is not written, so only
        /// true appears in the payload.
        /// </summary>
        private bool _hasRightCantilever = default;
        [DefaultValue(default(bool)), ProtoMember(3, IsRequired = false, Name = @"hasRightCantilever", DataFormat = DataFormat.Default)]
        public bool hasRightCantilever
        {
            get { return _hasRightCantilever; }
            set { _hasRightCantilever = value; }
        }
        /// <summary>
        /// Readonly and created with the object, so it is never null; deserializing into an
        /// instance that already has entries appends the incoming values after them instead of
        /// replacing them.
        /// </summary>
        private readonly List<double> _spanLengthColl = new List<double>();
        [ProtoMember(4, Name = @"spanLengthColl", DataFormat = DataFormat.TwosComplement)]
        public List<double> spanLengthColl
        {
            get { return _spanLengthColl; }
        }

        /// <summary>
        /// Like every list here, it starts empty and is filled by Add during deserialization; an
        /// empty list produces no field 5 at all.
        /// </summary>
        private readonly List<Support> _supportColl = new List<Support>();
        [ProtoMember(5, Name = @"supportColl", DataFormat = DataFormat.Default)]
        public List<Support> supportColl
        {
            get { return _supportColl; }
        }

        /// <summary>
        /// Notches are kept in payload order; nothing here sorts them by position or checks that
        /// they fall inside length.
        /// </summary>
        private readonly List<Notch> _notchColl = new List<Notch>();
        [ProtoMember(6, Name = @"notchColl", DataFormat = DataFormat.Default)]
        public List<Notch> notchColl
        {
            get { return _notchColl; }
        }

        /// <summary>
        /// Holds the top-level holes only; each Hole can carry its own holeGrpColl, so the full set
        /// of holes is a tree, not this flat list.
        /// </summary>
        private readonly List<Hole> _holeColl = new List<Hole>();
        [ProtoMember(7, Name = @"holeColl", DataFormat = DataFormat.Default)]
        public List<Hole> holeColl
        {
            get { return _holeColl; }
        }

        /// <summary>
        /// Trapezoidal, distributed and concentrated loads all use the same Load type and are told
        /// apart only by which list holds them, tags 8, 9 and 11; moving an entry between lists
        /// changes how it is read.
        /// </summary>
        private readonly List<Load> _trapezoidalLoadColl = new List<Load>();
        [ProtoMember(8, Name = @"trapezoidalLoadColl", DataFormat = DataFormat.Default)]
        public List<Load> trapezoidalLoadColl
        {
            get { return _trapezoidalLoadColl; }
        }

        /// <summary>
        /// Tag 9; shares the Load type with the two neighbouring lists, so the list itself carries
        /// the load kind.
        /// </summary>
        private readonly List<Load> _distributedLoadColl = new List<Load>();
        [ProtoMember(9, Name = @"distributedLoadColl", DataFormat = DataFormat.Default)]
        public List<Load> distributedLoadColl
        {
            get { return _distributedLoadColl; }
        }

        /// <summary>
        /// Tag 11, not 10, so a new list must pick a number not already used by this contract.
        /// </summary>
        private readonly List<Load> _concentratedLoadColl = new List<Load>();
        [ProtoMember(11, Name = @"concentratedLoadColl", DataFormat = DataFormat.Default)]
        public List<Load> concentratedLoadColl
        {
            get { return _concentratedLoadColl; }
        }

        /// <summary>
        /// Null by default; a null reference is not written, and a payload without field 13 leaves
        /// this null, so readers must handle the missing case.
        /// </summary>
        private FloorPerformance _floorPerformance;
        [DefaultValue(null), ProtoMember(13, IsRequired = false, Name = @"floorPerformance", DataFormat = DataFormat.Default)]
        public FloorPerformance floorPerformance
        {
            get { return _floorPerformance; }
            set { _floorPerformance = value; }
        }
        /// <summary>
        /// No initializer, so it starts false, which matches DefaultValue(false); only true is
        /// written.
        /// </summary>
        private bool _fullySupported;
        [DefaultValue(false), ProtoMember(14, IsRequired = false, Name = @"fullySupported", DataFormat = DataFormat.Default)]
        public bool fullySupported
        {
            get { return _fullySupported; }
            set { _fullySupported = value; }
        }
        private bool _hasLongBearing;
        [DefaultValue(false), ProtoMember(15, IsRequired = false, Name = @"hasLongBearing", DataFormat = DataFormat.Default)]
        public bool hasLongBearing
        {
            get { return _hasLongBearing; }
            set { _hasLongBearing = value; }
        }
        /// <summary>
        /// Member length stored as a double; nothing here derives it from spanLengthColl or checks
        /// it against their sum.
        /// </summary>
        private double _length = default;
        [DefaultValue(default(double)), ProtoMember(16, IsRequired = false, Name = @"length", DataFormat = DataFormat.TwosComplement)]
        public double length
        {
            get { return _length; }
            set { _length = value; }
        }

        private ModifiedProductData _modifiedProductData;
        [DefaultValue(null), ProtoMember(17, IsRequired = false, Name = @"modifiedProductData", DataFormat = DataFormat.Default)]
        public ModifiedProductData modifiedProductData
        {
            get { return _modifiedProductData; }
            set { _modifiedProductData = value; }
        }
        private DeflectionCriteriaHorizontalMember _deflectionCriteriaHorizontalMember;
        [DefaultValue(null), ProtoMember(18, IsRequired = false, Name = @"deflectionCriteriaHorizontalMember", DataFormat = DataFormat.Default)]
        public DeflectionCriteriaHorizontalMember deflectionCriteriaHorizontalMember
        {
            get { return _deflectionCriteriaHorizontalMember; }
            set { _deflectionCriteriaHorizontalMember = value; }
        }
        /// <summary>
        /// Stored as given, with 0 as the omitted default; no relation to length or overhang is
        /// enforced in this class.
        /// </summary>
        private double _distance = default;
        [DefaultValue(default(double)), ProtoMember(19, IsRequired = false, Name = @"distance", DataFormat = DataFormat.TwosComplement)]
        public double distance
        {
            get { return _distance; }
            set { _distance = value; }
        }
        private double _overhang = default;
        [DefaultValue(default(double)), ProtoMember(20, IsRequired = false, Name = @"overhang", DataFormat = DataFormat.TwosComplement)]
        public double overhang
        {
            get { return _overhang; }
            set { _overhang = value; }
        }
        /// <summary>
        /// Raw identifier bytes written as a length-delimited bytes field; null is omitted and no
        /// length or format is checked here.
        /// </summary>
        private byte[] _GUID;
        [DefaultValue(null), ProtoMember(21, IsRequired = false, Name = @"GUID", DataFormat = DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        /// <summary>
        /// Initializer and DefaultValue are both BRACED_AT_MEMBER_ENDS, so a member left at that
        /// value writes no field 22 and reads back with the same value; changing only one of the
        /// two would make that value come back wrong after a round trip.
        /// </summary>
        private MemberBracingType _memberBracingType = MemberBracingType.BRACED_AT_MEMBER_ENDS;
        [DefaultValue(MemberBracingType.BRACED_AT_MEMBER_ENDS), ProtoMember(22, IsRequired = false, Name = @"memberBracingType", DataFormat = DataFormat.TwosComplement)]
        public MemberBracingType memberBracingType
        {
            get { return _memberBracingType; }
            set { _memberBracingType = value; }
        }
        /// <summary>
        /// Optional and null by default; nothing in this class creates it or requires it for any
        /// memberBracingType value.
        /// </summary>
        private HorizontalBracingDetails _horizontalBracingDetails;
        [DefaultValue(null), ProtoMember(23, IsRequired = false, Name = @"horizontalBracingDetails", DataFormat = DataFormat.Default)]
        public HorizontalBracingDetails horizontalBracingDetails
        {
            get { return _horizontalBracingDetails; }
            set { _horizontalBracingDetails = value; }
        }
        /// <summary>
        /// Independent of bestSubroutineInput: setting this true does not create the input object,
        /// and a null input is simply not written.
        /// </summary>
        private bool _allowRunBestSubroutine;
        [DefaultValue(false), ProtoMember(26, IsRequired = false, Name = @"allowRunBestSubroutine", DataFormat = DataFormat.Default)]
        public bool allowRunBestSubroutine
        {
            get { return _allowRunBestSubroutine; }
            set { _allowRunBestSubroutine = value; }
        }
        /// <summary>
        /// Null unless assigned; when present it is written as a nested message under tag 27 using
        /// the BestSubroutineInputData contract below.
        /// </summary>
        private BestSubroutineInputData _bestSubroutineInput;
        [DefaultValue(null), ProtoMember(27, IsRequired = false, Name = @"bestSubroutineInput", DataFormat = DataFormat.Default)]
        public BestSubroutineInputData bestSubroutineInput
        {
            get { return _bestSubroutineInput; }
            set { _bestSubroutineInput = value; }
        }
        /// <summary>
        /// The lowercase Name string matches the property name; the binary format uses only tag 28,
        /// so renaming the property leaves stored payloads readable.
        /// </summary>
        private ConstructionDetails _constructiondetails;
        [DefaultValue(null), ProtoMember(28, IsRequired = false, Name = @"constructiondetails", DataFormat = DataFormat.Default)]
        public ConstructionDetails constructiondetails
        {
            get { return _constructiondetails; }
            set { _constructiondetails = value; }
        }

        /// <summary>
        /// Optional end-cut settings; when null, no field 29 is written and a reader gets null, not
        /// an EndCut with its own defaults.
        /// </summary>
        private EndCut _endCut;
        [DefaultValue(null), ProtoMember(29, IsRequired = false, Name = @"endCut", DataFormat = DataFormat.Default)]
        public EndCut endCut
        {
            get { return _endCut; }
            set { _endCut = value; }
        }
        /// <summary>
        /// Two independent display flags; both can be true at once, since nothing here makes them
        /// exclusive.
        /// </summary>
        private bool _showReactionsAsTotal = default;
        [DefaultValue(default(bool)), ProtoMember(30, IsRequired = false, Name = @"showReactionsAsTotal", DataFormat = DataFormat.Default)]
        public bool showReactionsAsTotal
        {
            get { return _showReactionsAsTotal; }
            set { _showReactionsAsTotal = value; }
        }
        private bool _showReactionsInLineal = default;
        [DefaultValue(default(bool)), ProtoMember(31, IsRequired = false, Name = @"showReactionsInLineal", DataFormat = DataFormat.Default)]
        public bool showReactionsInLineal
        {
            get { return _showReactionsInLineal; }
            set { _showReactionsInLineal = value; }
        }

        /// <summary>
        /// Defaults to OUT_TO_OUT in both the initializer and DefaultValue, so that mode is never
        /// written and is what a reader gets when field 32 is absent.
        /// </summary>
        private BearingInputModeEnum _bearingInputMode = BearingInputModeEnum.OUT_TO_OUT;
        [DefaultValue(BearingInputModeEnum.OUT_TO_OUT), ProtoMember(32, IsRequired = false, Name = @"bearingInputMode", DataFormat = DataFormat.TwosComplement)]
        public BearingInputModeEnum bearingInputMode
        {
            get { return _bearingInputMode; }
            set { _bearingInputMode = value; }
        }

        /// <summary>
        /// Tag 33 list of SideLoadConnection entries; like the other lists it is readonly, never
        /// null, and appended to on deserialization.
        /// </summary>
        private readonly List<SideLoadConnection> _sideLoadConnectionColl = new List<SideLoadConnection>();
        [ProtoMember(33, Name = @"sideLoadConnectionColl", DataFormat = DataFormat.Default)]
        public List<SideLoadConnection> sideLoadConnectionColl
        {
            get { return _sideLoadConnectionColl; }
        }


        #region IExtensible

        /// <summary>
        /// Holds fields read from a payload that this contract does not declare; it stays null
        /// until the serializer needs it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference; the shared helper creates the extension object on demand when createIfMissing
        /// is true and otherwise may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

        #endregion


        /// <summary>
        /// Nested contract for one hole in the member; it can contain further holes through
        /// holeGrpColl, and the serializer recurses into each level.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Hole")]
        public class Hole : IExtensible
        {
            /// <summary>
            /// Each ProtoEnum Value equals the C# value, so the number on the wire is the enum's
            /// integer; renumbering a member would change how stored payloads read.
            /// </summary>
            [ProtoContract(Name = @"HoleOrientationEnum")]
            public enum HoleOrientationEnum
            {
                [ProtoEnum(Name = @"VERTICAL", Value = 0)]
                VERTICAL = 0,
                [ProtoEnum(Name = @"HORIZONTAL", Value = 1)]
                HORIZONTAL = 1,
            }

            /// <summary>
            /// RECTANGULAR is 0 and also the shape default, so a rectangular hole writes no field
            /// 5.
            /// </summary>
            [ProtoContract(Name = @"HoleShapeEnum")]
            public enum HoleShapeEnum
            {
                [ProtoEnum(Name = @"RECTANGULAR", Value = 0)]
                RECTANGULAR = 0,
                [ProtoEnum(Name = @"CIRCULAR", Value = 1)]
                CIRCULAR = 1,
            }

            /// <summary>
            /// Starts as the empty string, which equals the DefaultValue, so an unset id is not
            /// written and reads back as empty, not null; nothing checks that ids are unique.
            /// </summary>
            private string _id = "";
            [DefaultValue(""), ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
            public string id
            {
                get { return _id; }
                set { _id = value; }
            }
            /// <summary>
            /// Position value stored as given; rightReference is kept as a separate flag, and
            /// nothing here converts center between ends.
            /// </summary>
            private double _center = default;
            [DefaultValue(default(double)), ProtoMember(2, IsRequired = false, Name = @"center", DataFormat = DataFormat.TwosComplement)]
            public double center
            {
                get { return _center; }
                set { _center = value; }
            }
            private double _width = default;
            [DefaultValue(default(double)), ProtoMember(3, IsRequired = false, Name = @"width", DataFormat = DataFormat.TwosComplement)]
            public double width
            {
                get { return _width; }
                set { _width = value; }
            }
            /// <summary>
            /// Capitalised unlike width; the wire Name matches the property, and only tag 4 matters
            /// in the binary form.
            /// </summary>
            private double _Height = default;
            [DefaultValue(default(double)), ProtoMember(4, IsRequired = false, Name = @"Height", DataFormat = DataFormat.TwosComplement)]
            public double Height
            {
                get { return _Height; }
                set { _Height = value; }
            }
            /// <summary>
            /// Initializer and DefaultValue agree on RECTANGULAR, so only CIRCULAR produces a field
            /// 5 in the output.
            /// </summary>
            private HoleShapeEnum _shape = HoleShapeEnum.RECTANGULAR;
            [DefaultValue(HoleShapeEnum.RECTANGULAR), ProtoMember(5, IsRequired = false, Name = @"shape", DataFormat = DataFormat.TwosComplement)]
            public HoleShapeEnum shape
            {
                get { return _shape; }
                set { _shape = value; }
            }
            /// <summary>
            /// Empty string is the default and is omitted; any text is written as-is under tag 6.
            /// </summary>
            private string _description = "";
            [DefaultValue(""), ProtoMember(6, IsRequired = false, Name = @"description", DataFormat = DataFormat.Default)]
            public string description
            {
                get { return _description; }
                set { _description = value; }
            }
            private double _elevation = default;
            [DefaultValue(default(double)), ProtoMember(7, IsRequired = false, Name = @"elevation", DataFormat = DataFormat.TwosComplement)]
            public double elevation
            {
                get { return _elevation; }
                set { _elevation = value; }
            }
            /// <summary>
            /// Same role and handling as the member-level GUID: raw bytes, null omitted, no format
            /// check.
            /// </summary>
            private byte[] _GUID;
            [DefaultValue(null), ProtoMember(8, IsRequired = false, Name = @"GUID", DataFormat = DataFormat.Default)]
            public byte[] GUID
            {
                get { return _GUID; }
                set { _GUID = value; }
            }
            /// <summary>
            /// Default is HORIZONTAL, value 1, not the zero member: a horizontal hole writes no
            /// field 9 and reads back HORIZONTAL from the initializer, while a VERTICAL hole writes
            /// field 9 with value 0.
            /// </summary>
            private HoleOrientationEnum _orientation = HoleOrientationEnum.HORIZONTAL;
            [DefaultValue(HoleOrientationEnum.HORIZONTAL), ProtoMember(9, IsRequired = false, Name = @"orientation", DataFormat = DataFormat.TwosComplement)]
            public HoleOrientationEnum orientation
            {
                get { return _orientation; }
                set { _orientation = value; }
            }
            /// <summary>
            /// Stored alongside center and elevation; false is the default and is not written.
            /// </summary>
            private bool _rightReference = default;
            [DefaultValue(default(bool)), ProtoMember(10, IsRequired = false, Name = @"rightReference", DataFormat = DataFormat.Default)]
            public bool rightReference
            {
                get { return _rightReference; }
                set { _rightReference = value; }
            }
            /// <summary>
            /// Self-referencing list, so a hole group may hold holes that hold further groups; the
            /// serializer walks every level, and an empty group writes nothing.
            /// </summary>
            private readonly List<Hole> _holeGrpColl = new List<Hole>();
            [ProtoMember(11, Name = @"holeGrpColl", DataFormat = DataFormat.Default)]
            public List<Hole> holeGrpColl
            {
                get { return _holeGrpColl; }
            }

            #region IExtensible

            /// <summary>
            /// Per-instance store for undeclared fields, used the same way as the member-level
            /// extension object.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            #endregion

        }

        /// <summary>
        /// Nested contract describing the cut at the member end; both enums default to values that
        /// are omitted when unchanged.
        /// </summary>
        [Serializable, ProtoContract(Name = @"EndCut")]
        public class EndCut : IExtensible
        {
            /// <summary>
            /// CONNECTOR_ATTACHMENT is 0 and BIRDS_MOUTH_CUT is 1; the ProtoEnum values match the
            /// C# values.
            /// </summary>
            [ProtoContract(Name = @"BirdsMouthCutEnum")]
            public enum BirdsMouthCutEnum
            {
                [ProtoEnum(Name = @"CONNECTOR_ATTACHMENT", Value = 0)]
                CONNECTOR_ATTACHMENT = 0,
                [ProtoEnum(Name = @"BIRDS_MOUTH_CUT", Value = 1)]
                BIRDS_MOUTH_CUT = 1,
            }

            /// <summary>
            /// PLUMB_CUT is 0 and SQUARE_CUT is 1, but the property default below is SQUARE_CUT.
            /// </summary>
            [ProtoContract(Name = @"SquareCutEnum")]
            public enum SquareCutEnum
            {
                [ProtoEnum(Name = @"PLUMB_CUT", Value = 0)]
                PLUMB_CUT = 0,
                [ProtoEnum(Name = @"SQUARE_CUT", Value = 1)]
                SQUARE_CUT = 1,
            }

            /// <summary>
            /// Default SQUARE_CUT has value 1: an end cut left square writes no field 1, while
            /// PLUMB_CUT writes field 1 with value 0, the reverse of what a zero default would
            /// give.
            /// </summary>
            private SquareCutEnum _SquareCut = SquareCutEnum.SQUARE_CUT;
            [DefaultValue(SquareCutEnum.SQUARE_CUT), ProtoMember(1, IsRequired = false, Name = @"SquareCut", DataFormat = DataFormat.TwosComplement)]
            public SquareCutEnum SquareCut
            {
                get { return _SquareCut; }
                set { _SquareCut = value; }
            }

            /// <summary>
            /// Default CONNECTOR_ATTACHMENT is the zero member, so only BIRDS_MOUTH_CUT adds a
            /// field 2.
            /// </summary>
            private BirdsMouthCutEnum _BirdsMouthCut = BirdsMouthCutEnum.CONNECTOR_ATTACHMENT;
            [DefaultValue(BirdsMouthCutEnum.CONNECTOR_ATTACHMENT), ProtoMember(2, IsRequired = false, Name = @"BirdsMouthCut", DataFormat = DataFormat.TwosComplement)]
            public BirdsMouthCutEnum BirdsMouthCut
            {
                get { return _BirdsMouthCut; }
                set { _BirdsMouthCut = value; }
            }

            /// <summary>
            /// Stored value only; 0 is the omitted default and nothing here checks it against the
            /// cut type.
            /// </summary>
            private double _FacialDepth = default;
            [DefaultValue(default(double)), ProtoMember(3, IsRequired = false, Name = @"FacialDepth", DataFormat = DataFormat.TwosComplement)]
            public double FacialDepth
            {
                get { return _FacialDepth; }
                set { _FacialDepth = value; }
            }
            /// <summary>
            /// Stored as given; nothing in this class computes CalcLength from length or
            /// FacialDepth.
            /// </summary>
            private double _CalcLength = default;
            [DefaultValue(default(double)), ProtoMember(4, IsRequired = false, Name = @"CalcLength", DataFormat = DataFormat.TwosComplement)]
            public double CalcLength
            {
                get { return _CalcLength; }
                set { _CalcLength = value; }
            }

            #region IExtensible

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            #endregion
        }

        /// <summary>
        /// This is extra parameter to support BestSubroutine engine, which need to preserve some input
        /// </summary>
        [Serializable, ProtoContract(Name = @"BestSubroutineInputData")]
        public class BestSubroutineInputData : IExtensible
        {
            /// <summary>
            /// The five lists in this class are independent; nothing keeps their counts equal or
            /// ties an index in one list to the same index in another.
            /// </summary>
            private readonly List<double> _depthColl = new List<double>();
            [ProtoMember(1, Name = @"depthColl", DataFormat = DataFormat.TwosComplement)]
            public List<double> depthColl
            {
                get { return _depthColl; }
            }
            /// <summary>
            /// Doubles stored under tag 2; appended to on deserialization like the other
            /// getter-only lists.
            /// </summary>
            private readonly List<double> _OCS_Width = new List<double>();
            [ProtoMember(2, Name = @"OCS_Width", DataFormat = DataFormat.TwosComplement)]
            public List<double> OCS_Width
            {
                get { return _OCS_Width; }
            }
            /// <summary>
            /// Each string is written as its own repeated field entry; an empty list writes
            /// nothing.
            /// </summary>
            private readonly List<string> _seriesColl = new List<string>();
            [ProtoMember(3, Name = @"seriesColl", DataFormat = DataFormat.Default)]
            public List<string> seriesColl
            {
                get { return _seriesColl; }
            }
            /// <summary>
            /// TwosComplement writes each int as a plain varint, so negative quantities are
            /// accepted and take the full varint width on the wire.
            /// </summary>
            private readonly List<int> _quantityColl = new List<int>();
            [ProtoMember(4, Name = @"quantityColl", DataFormat = DataFormat.TwosComplement)]
            public List<int> quantityColl
            {
                get { return _quantityColl; }
            }

            /// <summary>
            /// Integer ids kept in list order; duplicates are not rejected here.
            /// </summary>
            private readonly List<int> _idColl = new List<int>();
            [ProtoMember(5, Name = @"idColl", DataFormat = DataFormat.TwosComplement)]
            public List<int> idColl
            {
                get { return _idColl; }
            }

            #region IExtensible

            /// <summary>
            /// Extension store for undeclared fields, handled the same way as in the other classes.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            #endregion
        }

        /// <summary>
        /// Groups up to five optional deflection criteria for the member; each is null unless set,
        /// and a null criterion is not written.
        /// </summary>
        [Serializable, ProtoContract(Name = @"DeflectionCriteriaHorizontalMember")]
        public class DeflectionCriteriaHorizontalMember : IExtensible
        {
            /// <summary>
            /// Span criterion under tag 1; the cantilever and total-load variants follow as tags 2
            /// to 5 with the same handling.
            /// </summary>
            private DeflectionCriteria _spanLiveLoadDeflection;
            [DefaultValue(null), ProtoMember(1, IsRequired = false, Name = @"spanLiveLoadDeflection", DataFormat = DataFormat.Default)]
            public DeflectionCriteria spanLiveLoadDeflection
            {
                get { return _spanLiveLoadDeflection; }
                set { _spanLiveLoadDeflection = value; }
            }
            private DeflectionCriteria _cantileverLiveLoadDeflection;
            [DefaultValue(null), ProtoMember(2, IsRequired = false, Name = @"cantileverLiveLoadDeflection", DataFormat = DataFormat.Default)]
            public DeflectionCriteria cantileverLiveLoadDeflection
            {
                get { return _cantileverLiveLoadDeflection; }
                set { _cantileverLiveLoadDeflection = value; }
            }
            private DeflectionCriteria _spanTotalLoadDeflection;
            [DefaultValue(null), ProtoMember(3, IsRequired = false, Name = @"spanTotalLoadDeflection", DataFormat = DataFormat.Default)]
            public DeflectionCriteria spanTotalLoadDeflection
            {
                get { return _spanTotalLoadDeflection; }
                set { _spanTotalLoadDeflection = value; }
            }
            private DeflectionCriteria _cantileverTotalLoadDeflection;
            [DefaultValue(null), ProtoMember(4, IsRequired = false, Name = @"cantileverTotalLoadDeflection", DataFormat = DataFormat.Default)]
            public DeflectionCriteria cantileverTotalLoadDeflection
            {
                get { return _cantileverTotalLoadDeflection; }
                set { _cantileverTotalLoadDeflection = value; }
            }
            /// <summary>
            /// Fifth criterion, tag 5; when null a reader gets null, so code that reads these
            /// criteria must handle each one being absent.
            /// </summary>
            private DeflectionCriteria _spanTotalLoadDeflection2ndPlane;
            [DefaultValue(null), ProtoMember(5, IsRequired = false, Name = @"spanTotalLoadDeflection2ndPlane", DataFormat = DataFormat.Default)]
            public DeflectionCriteria spanTotalLoadDeflection2ndPlane
            {
                get { return _spanTotalLoadDeflection2ndPlane; }
                set { _spanTotalLoadDeflection2ndPlane = value; }
            }
            /// <summary>
            /// Tag 100 sits well apart from tags 1 to 5; null bytes are omitted.
            /// </summary>
            private byte[] _GUID;
            [DefaultValue(null), ProtoMember(100, IsRequired = false, Name = @"GUID", DataFormat = DataFormat.Default)]
            public byte[] GUID
            {
                get { return _GUID; }
                set { _GUID = value; }
            }

            #region IExtensible

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            #endregion
        }

        /// <summary>
        /// Unbraced lengths at the top and bottom edges, both written as 4-byte fixed floats
        /// because of FixedSize.
        /// </summary>
        [Serializable, ProtoContract(Name = @"HorizontalBracingDetails")]
        public class HorizontalBracingDetails : IExtensible
        {
            /// <summary>
            /// 0 is the default and is omitted, so an unset value and an explicit 0 read back the
            /// same.
            /// </summary>
            private float _UnbracedLengthAtTop = default;
            [DefaultValue(default(float)), ProtoMember(1, IsRequired = false, Name = @"UnbracedLengthAtTop", DataFormat = DataFormat.FixedSize)]
            public float UnbracedLengthAtTop
            {
                get { return _UnbracedLengthAtTop; }
                set { _UnbracedLengthAtTop = value; }
            }

            private float _UnbracedLengthAtBottom = default;
            [DefaultValue(default(float)), ProtoMember(2, IsRequired = false, Name = @"UnbracedLengthAtBottom", DataFormat = DataFormat.FixedSize)]
            public float UnbracedLengthAtBottom
            {
                get { return _UnbracedLengthAtBottom; }
                set { _UnbracedLengthAtBottom = value; }
            }

            #region IExtensible

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

            #endregion
        }

    }


    /// <summary>
    /// Top-level contract outside HorizontalMemberPayloadDTO, pairing a length with the end it is
    /// measured from.
    /// </summary>
    [Serializable, ProtoContract(Name = @"OffsetLength")]
    public class OffsetLength : IExtensible
    {
        /// <summary>
        /// Stored as given; 0 is the omitted default, and nothing here checks its sign or range.
        /// </summary>
        private double _length = default;
        [DefaultValue(default(double)), ProtoMember(1, IsRequired = false, Name = @"length", DataFormat = DataFormat.TwosComplement)]
        public double length
        {
            get { return _length; }
            set { _length = value; }
        }

        /// <summary>
        /// False is the default and is not written, so only a right-end reference adds field 2 to
        /// the output.
        /// </summary>
        private bool _isReferenceRight = default;
        /// <summary>
        /// Set this indicator if load connection is placed in reference to the right end, default is left end
        /// </summary>
        [DefaultValue(default(bool)), ProtoMember(2, IsRequired = false, Name = @"isReferenceRight", DataFormat = DataFormat.Default)]
        public bool isReferenceRight
        {
            get { return _isReferenceRight; }
            set { _isReferenceRight = value; }
        }

        #region IExtensible

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }
}
