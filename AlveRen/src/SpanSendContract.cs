/*
 * Defines protobuf-net message contracts for span tables, heaviest tables, floor payloads,
 * sheathing values and 3D positions. Each class is a property bag. The ProtoMember tag numbers,
 * not declaration order or names, decide the wire layout, so tags must stay stable for data to
 * round-trip. SendToSpanTableInfo nests SpanTableLoad and LongestSpanPerType lists;
 * LongestSpanPerType nests LongestSpan, and LongestSpan nests OCSAndLength.
 * SendToHeaviestTableInfo follows the same pattern through HeaviestSpanPerType, HeaviestResult and
 * HeaviestLength. Much of the data travels as byte arrays, and every class implements IExtensible
 * so that fields with tags it does not declare survive a read and rewrite.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace AlveRen
{
    /// <summary>
    /// Top-level span table message with twelve optional values and two repeated lists under tags 1
    /// to 14. Each optional member's DefaultValue matches its type's default. As a result,
    /// protobuf-net does not write a null array or a false flag, and a reader cannot tell an
    /// explicit null or false from a value that was never set.
    /// </summary>
    [ProtoContract(Name = @"SendToSpanTableInfo")]
    [global::System.Serializable]
    public class SendToSpanTableInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The properties return and store these arrays without copying, so a caller that mutates
        /// an array it passed in or read out changes the message contents too.
        /// </summary>
        private byte[] _CeilingThickness;
        private byte[] _DeckingThickness;
        private byte[] _Ceiling;
        private byte[] _Decking;
        private byte[] _nSpan;
        private byte[] _deckingAttachment;
        /// <summary>
        /// Plain bools have no unset state: after reading, a flag whose tag was absent is simply
        /// false on a fresh instance.
        /// </summary>
        private bool _ApplyOfficeSafeLoad;
        private bool _ApplyGarageFloorLoad;
        private bool _EnableBeamVibration;
        /// <summary>
        /// Readonly and initialised here, so loads never returns null. protobuf-net fills a
        /// get-only list by adding to the instance the getter returns. Deserializing into an object
        /// that already holds entries therefore appends to them rather than replacing them.
        /// </summary>
        private readonly List<SpanTableLoad> _loads = new List<SpanTableLoad>();
        /// <summary>
        /// Same get-only pattern as _loads. The element type carries its own nested list, so one
        /// message can hold a three-level tree of results.
        /// </summary>
        private readonly List<LongestSpanPerType> _longestAllTypes = new List<LongestSpanPerType>();
        /// <summary>
        /// Both ratio arrays and _Local are opaque here; this class neither parses nor checks their
        /// contents or length.
        /// </summary>
        private byte[] _spanLiveLoadRatio;
        private byte[] _spanTotalLoadRatio;
        private byte[] _Local;
        /// <summary>
        /// Tag 1. With IsRequired false and DefaultValue(null), a null array is skipped on write.
        /// On read, the property keeps its prior value, null on a fresh object, when tag 1 is
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CeilingThickness", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] CeilingThickness
        {
            get { return _CeilingThickness; }
            set { _CeilingThickness = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DeckingThickness", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] DeckingThickness
        {
            get { return _DeckingThickness; }
            set { _DeckingThickness = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Ceiling", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Ceiling
        {
            get { return _Ceiling; }
            set { _Ceiling = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Decking", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Decking
        {
            get { return _Decking; }
            set { _Decking = value; }
        }

        /// <summary>
        /// nSpan is tag 5 here, but tag 1 in SendToHeaviestTableInfo. Tag numbering is independent
        /// per contract, so matching names across the two classes say nothing about matching wire
        /// positions.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nSpan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] nSpan
        {
            get { return _nSpan; }
            set { _nSpan = value; }
        }

        /// <summary>
        /// Tag 6 closes the run of byte-array members before the three flags. A new member needs a
        /// tag unused in this class, currently 15 or higher.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"deckingAttachment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] deckingAttachment
        {
            get { return _deckingAttachment; }
            set { _deckingAttachment = value; }
        }

        /// <summary>
        /// Tags 7 to 9 are optional flags. Only a true value produces bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ApplyOfficeSafeLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool ApplyOfficeSafeLoad
        {
            get { return _ApplyOfficeSafeLoad; }
            set { _ApplyOfficeSafeLoad = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ApplyGarageFloorLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool ApplyGarageFloorLoad
        {
            get { return _ApplyGarageFloorLoad; }
            set { _ApplyGarageFloorLoad = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"EnableBeamVibration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool EnableBeamVibration
        {
            get { return _EnableBeamVibration; }
            set { _EnableBeamVibration = value; }
        }

        /// <summary>
        /// No IsRequired or DefaultValue applies to a repeated member. Each element is written as
        /// its own tagged entry, and an empty list writes nothing, so readers see an empty list and
        /// an untouched list the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name = @"loads", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SpanTableLoad> loads
        {
            get { return _loads; }
        }

        /// <summary>
        /// Tags 11 and 12 sit after the loads list in numbering but are ordinary optional byte
        /// arrays like tags 1 to 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"spanLiveLoadRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] spanLiveLoadRatio
        {
            get { return _spanLiveLoadRatio; }
            set { _spanLiveLoadRatio = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"spanTotalLoadRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] spanTotalLoadRatio
        {
            get { return _spanTotalLoadRatio; }
            set { _spanTotalLoadRatio = value; }
        }

        /// <summary>
        /// Tag 13, also present in SendToHeaviestTableInfo as tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Local", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Local
        {
            get { return _Local; }
            set { _Local = value; }
        }

        /// <summary>
        /// The backing field is declared before the optional members, but this list is numbered 14.
        /// Only the tag decides wire identity, so reordering declarations is harmless while
        /// renumbering is not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"longestAllTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LongestSpanPerType> longestAllTypes
        {
            get { return _longestAllTypes; }
        }

        /// <summary>
        /// Holds fields whose tags this contract does not declare. It stays null until protobuf-net
        /// requests it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to Extensible.GetExtensionObject, which creates the store on the ref field
        /// when createIfMissing is true and otherwise returns the current value, which may be null.
        /// On write, protobuf-net replays the stored unknown fields, which lets extra data pass
        /// through unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// One element of SendToSpanTableInfo.loads. It pairs two independent optional byte arrays, and
    /// nothing here requires both to be set or ties their sizes together.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SpanTableLoad")]
    [global::System.Serializable]
    public class SpanTableLoad : global::ProtoBuf.IExtensible
    {
        private byte[] _loadType;
        private byte[] _loadMagnitute;

        /// <summary>
        /// Tag 1. A null loadType is omitted, so an element with both members null serializes to an
        /// empty entry in the parent list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"loadType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] loadType
        {
            get { return _loadType; }
            set { _loadType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loadMagnitute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] loadMagnitute
        {
            get { return _loadMagnitute; }
            set { _loadMagnitute = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups LongestSpan results under an int type code and a name payload. Instances are stored
    /// in SendToSpanTableInfo.longestAllTypes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LongestSpanPerType")]
    [global::System.Serializable]
    public class LongestSpanPerType : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only and non-null, like every list here; deserialization adds parsed LongestSpan
        /// elements to this instance.
        /// </summary>
        private readonly List<LongestSpan> _longestSpan = new List<LongestSpan>();

        private int _type;
        private byte[] _name;
        /// <summary>
        /// TwosComplement writes type as a plain varint. A value of 0 is omitted because of the
        /// DefaultValue. Small positives take one byte after the tag; for example, 5 is written as
        /// 08 05. A negative value takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"longestSpan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<LongestSpan> longestSpan
        {
            get { return _longestSpan; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One product's result inside LongestSpanPerType.longestSpan. Tags 1 to 5 have the same names,
    /// types and formats as in HeaviestResult; only the element type of the tag 6 list differs.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"LongestSpan")]
    [global::System.Serializable]
    public class LongestSpan : global::ProtoBuf.IExtensible
    {
        private readonly List<OCSAndLength> _lengths = new List<OCSAndLength>();
        private int _productID;
        private int _family;
        private int _type;
        private byte[] _depth;
        private byte[] _width;
        /// <summary>
        /// productID, family and type all use the varint rule shown for LongestSpanPerType.type, so
        /// 0 is never written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"productID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int productID
        {
            get { return _productID; }
            set { _productID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int family
        {
            get { return _family; }
            set { _family = value; }
        }

        /// <summary>
        /// This type is tag 3, while the enclosing LongestSpanPerType uses tag 1 for its own type.
        /// They are separate fields, and nothing here keeps them equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// depth and width are opaque byte payloads with no format or unit enforced by this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"depth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] depth
        {
            get { return _depth; }
            set { _depth = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"width", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Each OCSAndLength element appears in order as a separate tag 6 entry; protobuf-net reads
        /// them back in the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"lengths", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<OCSAndLength> lengths
        {
            get { return _lengths; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Leaf pair of two optional byte arrays. After reading, either one may be null if its tag was
    /// absent from the input.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"OCSAndLength")]
    [global::System.Serializable]
    public class OCSAndLength : global::ProtoBuf.IExtensible
    {
        private byte[] _OCS;
        private byte[] _length;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OCS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] OCS
        {
            get { return _OCS; }
            set { _OCS = value; }
        }

        /// <summary>
        /// Tag 2. The name length is reused in HeaviestLength, also as a byte array but under tag 3
        /// there.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] length
        {
            get { return _length; }
            set { _length = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Counterpart of SendToSpanTableInfo for heaviest tables. It carries nSpan, the two ratio
    /// payloads and Local under tags 1 to 4, and the heaviestAllTypes list under tag 5. It has no
    /// load list and no flags.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SendToHeaviestTableInfo")]
    [global::System.Serializable]
    public class SendToHeaviestTableInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly so heaviestAllTypes is always a usable list. It is filled in place by Add calls
        /// or by deserialization.
        /// </summary>
        private readonly List<HeaviestSpanPerType> _heaviestAllTypes = new List<HeaviestSpanPerType>();
        private byte[] _nSpan;
        private byte[] _spanLiveLoadRatio;
        private byte[] _spanTotalLoadRatio;
        private byte[] _Local;
        /// <summary>
        /// Tag 1 here, unlike tag 5 for the same-named member of SendToSpanTableInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nSpan", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] nSpan
        {
            get { return _nSpan; }
            set { _nSpan = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"spanLiveLoadRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] spanLiveLoadRatio
        {
            get { return _spanLiveLoadRatio; }
            set { _spanLiveLoadRatio = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"spanTotalLoadRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] spanTotalLoadRatio
        {
            get { return _spanTotalLoadRatio; }
            set { _spanTotalLoadRatio = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Local", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] Local
        {
            get { return _Local; }
            set { _Local = value; }
        }

        [global::ProtoBuf.ProtoMember(5, Name = @"heaviestAllTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeaviestSpanPerType> heaviestAllTypes
        {
            get { return _heaviestAllTypes; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups HeaviestResult entries under a type code and name payload, with the same tags 1 to 3
    /// layout as LongestSpanPerType.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"HeaviestSpanPerType")]
    [global::System.Serializable]
    public class HeaviestSpanPerType : global::ProtoBuf.IExtensible
    {
        private readonly List<HeaviestResult> _heaviestSpans = new List<HeaviestResult>();
        private int _type;
        private byte[] _name;
        /// <summary>
        /// Varint int, omitted when 0. A negative code would cost ten bytes, as in the other
        /// TwosComplement ints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// heaviestSpans takes tag 3, the same position longestSpan holds in LongestSpanPerType.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"heaviestSpans", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeaviestResult> heaviestSpans
        {
            get { return _heaviestSpans; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Per-product heaviest result. Its scalar tags 1 to 5 mirror LongestSpan, and its tag 6 list
    /// holds HeaviestLength rather than OCSAndLength.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"HeaviestResult")]
    [global::System.Serializable]
    public class HeaviestResult : global::ProtoBuf.IExtensible
    {
        private readonly List<HeaviestLength> _lengths = new List<HeaviestLength>();
        private int _productID;
        private int _family;
        private int _type;
        private byte[] _depth;
        private byte[] _width;
        /// <summary>
        /// productID, family and type behave like the LongestSpan members: 0 is skipped on write
        /// and is the value seen when the tag is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"productID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int productID
        {
            get { return _productID; }
            set { _productID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int family
        {
            get { return _family; }
            set { _family = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"depth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] depth
        {
            get { return _depth; }
            set { _depth = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"width", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Elements keep list order through a round trip. Repeated entries are not deduplicated, so
        /// two equal lengths both survive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"lengths", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HeaviestLength> lengths
        {
            get { return _lengths; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Load values for one length inside HeaviestResult.lengths. deadLoad and liveload are doubles,
    /// and only length is a byte payload.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"HeaviestLength")]
    [global::System.Serializable]
    public class HeaviestLength : global::ProtoBuf.IExtensible
    {
        private double _deadLoad;
        private double _liveload;
        private byte[] _length;
        /// <summary>
        /// With DefaultValue(default(double)), a load of exactly 0.0 is skipped on write and reads
        /// back as 0.0 on a fresh instance. A zero load and an absent one therefore look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"deadLoad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double deadLoad
        {
            get { return _deadLoad; }
            set { _deadLoad = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"liveload", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double liveload
        {
            get { return _liveload; }
            set { _liveload = value; }
        }

        /// <summary>
        /// Tag 3 comes after the two numeric tags. This differs from OCSAndLength, where length is
        /// tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"length", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] length
        {
            get { return _length; }
            set { _length = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extension store as in the other contracts. It keeps any tag HeaviestLength does not
        /// declare, so extra fields round-trip through this class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps two repeated collections under tags 1 and 2 and has no scalar members. Both lists are
    /// created with the object and cannot be replaced, only changed in place.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FloorPayload")]
    [global::System.Serializable]
    public class FloorPayload : global::ProtoBuf.IExtensible
    {
        private readonly List<FloorMember> _memberColl = new List<FloorMember>();
        private readonly List<FloorContainer> _containerColl = new List<FloorContainer>();
        /// <summary>
        /// An empty memberColl and an empty containerColl together serialize to zero bytes, the
        /// same as an unpopulated FloorPayload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"memberColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FloorMember> memberColl
        {
            get { return _memberColl; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"containerColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FloorContainer> containerColl
        {
            get { return _containerColl; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sheathing values: thickness, cost and ocs as doubles under tags 1 to 3, and a GUID byte
    /// payload under tag 100.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"FloorSheating")]
    [global::System.Serializable]
    public class FloorSheating : global::ProtoBuf.IExtensible
    {
        private double _dSheatingThickness;
        private double _cost;
        private double _ocs;
        private byte[] _GUID;
        /// <summary>
        /// Like the HeaviestLength doubles, a zero thickness, cost or ocs is omitted on write and
        /// indistinguishable from a missing value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"dSheatingThickness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double dSheatingThickness
        {
            get { return _dSheatingThickness; }
            set { _dSheatingThickness = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double cost
        {
            get { return _cost; }
            set { _cost = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ocs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double ocs
        {
            get { return _ocs; }
            set { _ocs = value; }
        }

        /// <summary>
        /// Tag 100 leaves tags 4 to 99 unused. Readers match on the number itself, so it must not
        /// be renumbered to close the gap. New members can take free numbers below it without a
        /// clash.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three float coordinates under tags 1 to 3.
    /// </summary>
    [ProtoContract(Name = @"Position")]
    [global::System.Serializable]
    public class Position : global::ProtoBuf.IExtensible
    {
        private float _pos_X;
        private float _pos_Y;
        private float _pos_Z;
        /// <summary>
        /// FixedSize writes each float as four bytes after its tag. With DefaultValue 0, any
        /// coordinate of 0 is omitted, so a Position at the origin serializes to an empty message
        /// and one at (1, 0, 0) writes only pos_X.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pos_X", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float pos_X
        {
            get { return _pos_X; }
            set { _pos_X = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pos_Y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float pos_Y
        {
            get { return _pos_Y; }
            set { _pos_Y = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pos_Z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float pos_Z
        {
            get { return _pos_Z; }
            set { _pos_Z = value; }
        }

        /// <summary>
        /// Extension store that lets a Position carry tags beyond 1 to 3 through a read and rewrite
        /// without losing them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
