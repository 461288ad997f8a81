/*
 * Defines a protobuf-net message describing one control value: a compliance category, several
 * double-precision quantities, integer counters and indexes, an optional nested name and
 * description message, note and caution lists of byte arrays, and a list of FactorDO entries. Each
 * scalar member is a private field behind a plain get/set property, and each field initializer
 * equals its DefaultValue attribute. A freshly built object and one read from data that lacked a
 * field therefore hold the same value. The lists are created with the object and have no setters,
 * so callers and deserialization add to them in place. Fields whose tags match no member are kept
 * in a per-message extension slot.
 */
namespace AlveRen {
    /// <summary>
    /// The tag number on each member, not its property name or where it is declared, identifies the
    /// field on the wire. Changing a tag makes data written earlier land in a different member, or
    /// in the extension slot if no member has that tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ControlValueDO")]
    public class ControlValueDO : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor, so the field
        /// initializers below run before wire values are applied. A member whose field is absent
        /// from the input keeps its initializer value.
        /// </summary>
        public ControlValueDO() {}

        /// <summary>
        /// ComplianceTypeEnum has no member with value 0, so without this initializer the field
        /// would start at 0, which names no member. Starting at CANTREINF (1) keeps it a defined
        /// value and matches the DefaultValue below.
        /// </summary>
        private AlveRen.ControlValueDO.ComplianceTypeEnum _complianceType = AlveRen.ControlValueDO.ComplianceTypeEnum.CANTREINF;
        /// <summary>
        /// Because CANTREINF equals the declared default, it is omitted when written and comes back
        /// from the initializer when read. Any other member is written as its number; MOMENT, for
        /// example, goes out as 11.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"complianceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(AlveRen.ControlValueDO.ComplianceTypeEnum.CANTREINF)]
        public AlveRen.ControlValueDO.ComplianceTypeEnum complianceType
        {
            get { return _complianceType; }
            set { _complianceType = value; }
        }
        /// <summary>
        /// The six double quantities from here to percentUser, plus location and lOverD, all start
        /// at 1.8446744073709552E+19 and declare that same default. A member that still holds
        /// exactly that number is not written, and a reader whose input lacks the field gets the
        /// number back from the initializer.
        /// </summary>
        private double _valueSI = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"valueSI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double valueSI
        {
            get { return _valueSI; }
            set { _valueSI = value; }
        }
        /// <summary>
        /// Tag 4 identifies this member. It is set and read independently of valueSI; nothing in
        /// this class derives one from the other.
        /// </summary>
        private double _adjustedValueSI = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"adjustedValueSI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double adjustedValueSI
        {
            get { return _adjustedValueSI; }
            set { _adjustedValueSI = value; }
        }
        /// <summary>
        /// Kept separately from valueSI and adjustedValueSI with no computation linking them, so a
        /// caller that changes one must update the others itself.
        /// </summary>
        private double _reductionValueSI = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reductionValueSI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double reductionValueSI
        {
            get { return _reductionValueSI; }
            set { _reductionValueSI = value; }
        }
        /// <summary>
        /// A reader cannot tell whether this member was left unset or explicitly set to
        /// 1.8446744073709552E+19. Both cases write nothing and read back the same value.
        /// </summary>
        private double _percentAllowable = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"percentAllowable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double percentAllowable
        {
            get { return _percentAllowable; }
            set { _percentAllowable = value; }
        }
        /// <summary>
        /// Like percentAllowable, this member is stored only and never checked against valueSI
        /// here, so any ratio between them is the caller's responsibility.
        /// </summary>
        private double _allowableValueSI = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"allowableValueSI", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double allowableValueSI
        {
            get { return _allowableValueSI; }
            set { _allowableValueSI = value; }
        }
        /// <summary>
        /// Tag 9, with the same default-omission behaviour as the other doubles.
        /// </summary>
        private double _percentUser = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"percentUser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double percentUser
        {
            get { return _percentUser; }
            set { _percentUser = value; }
        }
        /// <summary>
        /// Integer members start at 0 and are not written while 0. TwosComplement writes them as
        /// plain varints, so a negative value such as -1 takes ten bytes on the wire.
        /// </summary>
        private int _duration = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        /// <summary>
        /// An index of 0 cannot be told apart from an unset one after a round trip, because 0 is
        /// the default and is not written.
        /// </summary>
        private int _loadCaseIndex = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"loadCaseIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loadCaseIndex
        {
            get { return _loadCaseIndex; }
            set { _loadCaseIndex = value; }
        }
        /// <summary>
        /// Declared before controlDesc but carries tag 13, against 12 for controlDesc. protobuf-net
        /// orders fields by tag, so the order of declarations here does not change what is written.
        /// </summary>
        private double _location = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// Null until it is set or read from the input. A null reference is not written; a non-null
        /// one is written as a length-delimited sub-message with its own tags 1 and 2.
        /// </summary>
        private AlveRen.ControlValueDO.ControlDescription _controlDesc = default(AlveRen.ControlValueDO.ControlDescription);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"controlDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.ControlValueDO.ControlDescription controlDesc
        {
            get { return _controlDesc; }
            set { _controlDesc = value; }
        }
        /// <summary>
        /// Tag 15, with the same 1.8446744073709552E+19 start and default as the other doubles, so
        /// an untouched value is omitted.
        /// </summary>
        private double _lOverD = 1.8446744073709552E+19;
        [global::System.ComponentModel.DefaultValue(1.8446744073709552E+19)]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"lOverD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double lOverD
        {
            get { return _lOverD; }
            set { _lOverD = value; }
        }
        /// <summary>
        /// Each byte[] element is written as its own tag 16 entry, one per list item, in list
        /// order. The list is created here and has no setter, so an object read from data with no
        /// notes has an empty list rather than null, and reading into an existing instance appends
        /// to what it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _noteColl = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(16, Name=@"noteColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> noteColl
        {
            get { return _noteColl; }
        }
  
        /// <summary>
        /// Same storage as noteColl but under tag 17. The two lists are independent, and nothing
        /// ties their lengths or contents together.
        /// </summary>
        private readonly global::System.Collections.Generic.List<byte[]> _cautionColl = new global::System.Collections.Generic.List<byte[]>();
        [global::ProtoBuf.ProtoMember(17, Name=@"cautionColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<byte[]> cautionColl
        {
            get { return _cautionColl; }
        }
  
        /// <summary>
        /// Left and right counts are separate members with tags 19 and 20, each omitted when 0.
        /// </summary>
        private int _numLeftCantReinf = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"numLeftCantReinf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int numLeftCantReinf
        {
            get { return _numLeftCantReinf; }
            set { _numLeftCantReinf = value; }
        }
        private int _numRightCantReinf = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"numRightCantReinf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int numRightCantReinf
        {
            get { return _numRightCantReinf; }
            set { _numRightCantReinf = value; }
        }
        /// <summary>
        /// Each FactorDO is written as a tag 21 sub-message and read back in list order. Entries
        /// with the same factor name are all kept, because nothing here checks for duplicates.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AlveRen.FactorDO> _factorsColl = new global::System.Collections.Generic.List<AlveRen.FactorDO>();
        [global::ProtoBuf.ProtoMember(21, Name=@"factorsColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.FactorDO> factorsColl
        {
            get { return _factorsColl; }
        }
  
        /// <summary>
        /// Tag 22, an integer that starts at 0 and is omitted while it is 0.
        /// </summary>
        private int _iSpanLocation = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"iSpanLocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iSpanLocation
        {
            get { return _iSpanLocation; }
            set { _iSpanLocation = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags match no member here, so they are written out
        /// again when the object is serialized. It stays null until GetExtensionObject is called
        /// with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Both strings start as the empty string and declare it as their default. An empty string
        /// is not written, and a missing field reads back as empty rather than null.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ControlDescription")]
        public class ControlDescription : global::ProtoBuf.IExtensible
        {
            public ControlDescription() {}

            private string _strloadCaseDescription = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strloadCaseDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string strloadCaseDescription
            {
                get { return _strloadCaseDescription; }
                set { _strloadCaseDescription = value; }
            }
            /// <summary>
            /// The setter accepts null. protobuf-net does not write a null string, so such a value
            /// reads back as the empty string from the initializer.
            /// </summary>
            private string _strName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string strName
            {
                get { return _strName; }
                set { _strName = value; }
            }
            /// <summary>
            /// Separate extension slot for the nested message, so unknown fields found inside it
            /// stay with it rather than with the outer object.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;

            ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }


        /// <summary>
        /// Wire values run from 1 to 51, with no zero member. Each ProtoEnum Value must match its
        /// C# value, because stored data holds only the number, and renumbering an entry changes
        /// what existing data decodes to.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ComplianceTypeEnum")]
        public enum ComplianceTypeEnum
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"CANTREINF", Value=1)]
            CANTREINF = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"CONTSHEAR", Value=2)]
            CONTSHEAR = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"ENDREACTION", Value=3)]
            ENDREACTION = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"ENDSHEAR", Value=4)]
            ENDSHEAR = 4,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLESHEAR", Value=5)]
            HOLESHEAR = 5,
            [global::ProtoBuf.ProtoEnum(Name=@"UKHOLESHEAR", Value=6)]
            UKHOLESHEAR = 6,
            [global::ProtoBuf.ProtoEnum(Name=@"INTREACTION", Value=7)]
            INTREACTION = 7,
            [global::ProtoBuf.ProtoEnum(Name=@"LIVEDEFLECTION", Value=8)]
            LIVEDEFLECTION = 8,
            [global::ProtoBuf.ProtoEnum(Name=@"LOVERD", Value=9)]
            LOVERD = 9,
            [global::ProtoBuf.ProtoEnum(Name=@"MAXDEFLECTION", Value=10)]
            MAXDEFLECTION = 10,
            [global::ProtoBuf.ProtoEnum(Name=@"MOMENT", Value=11)]
            MOMENT = 11,
            [global::ProtoBuf.ProtoEnum(Name=@"TOTALDEFLECTION", Value=12)]
            TOTALDEFLECTION = 12,
            [global::ProtoBuf.ProtoEnum(Name=@"TOTALNEGDEFLECTION", Value=13)]
            TOTALNEGDEFLECTION = 13,
            [global::ProtoBuf.ProtoEnum(Name=@"UPLIFT", Value=14)]
            UPLIFT = 14,
            [global::ProtoBuf.ProtoEnum(Name=@"BEARING", Value=15)]
            BEARING = 15,
            [global::ProtoBuf.ProtoEnum(Name=@"NOTCHSTRESS", Value=16)]
            NOTCHSTRESS = 16,
            [global::ProtoBuf.ProtoEnum(Name=@"NEGATIVEMOMENT", Value=17)]
            NEGATIVEMOMENT = 17,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLEVALIDATION", Value=18)]
            HOLEVALIDATION = 18,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNCOMPRESSION", Value=19)]
            COLUMNCOMPRESSION = 19,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNCOMPRESSIONANDBENDING", Value=20)]
            COLUMNCOMPRESSIONANDBENDING = 20,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNCOMPRESSIONANDBENDINGEX", Value=21)]
            COLUMNCOMPRESSIONANDBENDINGEX = 21,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNCOMPRESSIONANDBENDINGEY", Value=22)]
            COLUMNCOMPRESSIONANDBENDINGEY = 22,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNSLENDERNESSRATIO", Value=23)]
            COLUMNSLENDERNESSRATIO = 23,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNTENSION", Value=24)]
            COLUMNTENSION = 24,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNTENSIONANDBENDINGEX", Value=25)]
            COLUMNTENSIONANDBENDINGEX = 25,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNTENSIONANDBENDINGEY", Value=26)]
            COLUMNTENSIONANDBENDINGEY = 26,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNTENSIONANDBENDING", Value=27)]
            COLUMNTENSIONANDBENDING = 27,
            [global::ProtoBuf.ProtoEnum(Name=@"VIBRATION", Value=28)]
            VIBRATION = 28,
            [global::ProtoBuf.ProtoEnum(Name=@"TOTALDEFLECTION2NDPLANE", Value=29)]
            TOTALDEFLECTION2NDPLANE = 29,
            [global::ProtoBuf.ProtoEnum(Name=@"MEMBERBEARING", Value=30)]
            MEMBERBEARING = 30,
            [global::ProtoBuf.ProtoEnum(Name=@"FREQUENCY", Value=31)]
            FREQUENCY = 31,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORTBEARING", Value=32)]
            SUPPORTBEARING = 32,
            [global::ProtoBuf.ProtoEnum(Name=@"SUPPORTBEARINGUPLIFT", Value=33)]
            SUPPORTBEARINGUPLIFT = 33,
            [global::ProtoBuf.ProtoEnum(Name=@"MAXLIVEDEFLECTION", Value=34)]
            MAXLIVEDEFLECTION = 34,
            [global::ProtoBuf.ProtoEnum(Name=@"FULLYSUPDISTRIBUTEDLOAD", Value=35)]
            FULLYSUPDISTRIBUTEDLOAD = 35,
            [global::ProtoBuf.ProtoEnum(Name=@"FULLYSUPCONCENTRATEDLOAD", Value=36)]
            FULLYSUPCONCENTRATEDLOAD = 36,
            [global::ProtoBuf.ProtoEnum(Name=@"MINBEARINGLENGTH", Value=37)]
            MINBEARINGLENGTH = 37,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLEMOMENT", Value=38)]
            HOLEMOMENT = 38,
            [global::ProtoBuf.ProtoEnum(Name=@"HOLESHEARMOMENT", Value=39)]
            HOLESHEARMOMENT = 39,
            [global::ProtoBuf.ProtoEnum(Name=@"MINBEARINGLENGTHWITHSTIFFENERS", Value=40)]
            MINBEARINGLENGTHWITHSTIFFENERS = 40,
            [global::ProtoBuf.ProtoEnum(Name=@"CANTMAXDEFLECTION", Value=41)]
            CANTMAXDEFLECTION = 41,
            [global::ProtoBuf.ProtoEnum(Name=@"COLUMNSHEAR", Value=42)]
            COLUMNSHEAR = 42,
            [global::ProtoBuf.ProtoEnum(Name=@"SHEAR2NDPLANE", Value=43)]
            SHEAR2NDPLANE = 43,
            [global::ProtoBuf.ProtoEnum(Name=@"MOMENT2NDPLANE", Value=44)]
            MOMENT2NDPLANE = 44,
            [global::ProtoBuf.ProtoEnum(Name=@"MOMENTBIAXIAL", Value=45)]
            MOMENTBIAXIAL = 45,
            [global::ProtoBuf.ProtoEnum(Name=@"NEGATIVEMOMENT2NDPLANE", Value=46)]
            NEGATIVEMOMENT2NDPLANE = 46,
            [global::ProtoBuf.ProtoEnum(Name=@"MAXDEFLECTION2NDPLANE", Value=47)]
            MAXDEFLECTION2NDPLANE = 47,
            [global::ProtoBuf.ProtoEnum(Name=@"CANTILEVERVALIDATION", Value=48)]
            CANTILEVERVALIDATION = 48,
            [global::ProtoBuf.ProtoEnum(Name=@"SQUASHBLOCKVALIDATION", Value=49)]
            SQUASHBLOCKVALIDATION = 49,
            [global::ProtoBuf.ProtoEnum(Name=@"HANGERREACTIONDOWN", Value=50)]
            HANGERREACTIONDOWN = 50,
            [global::ProtoBuf.ProtoEnum(Name=@"HANGERREACTIONUPLIFT", Value=51)]
            HANGERREACTIONUPLIFT = 51
        }
  
        /// <summary>
        /// Explicit interface implementation, so the extension data is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the slot when
        /// createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
