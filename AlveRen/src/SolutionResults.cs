/*
 * Defines protobuf-net message contracts for result and accessory records: shear checks, a
 * percentage with a controlling combination, deflection checks, support bearing checks, hole
 * checks, combined interaction values, design notes, cantilever reinforcement and web stiffeners.
 * Each class only holds data. Every public property reads or writes one private field, and a fixed
 * protobuf tag identifies it on the wire, so neither the property name nor the declaration order
 * matters to the stream. Some messages nest others: HoleSolution holds a Moment, a Shear and a
 * CombinedInteraction, SupportSolution holds a Support, and AccessoryDetails holds two
 * CantileverReinforcement objects and a list of WebStiffener. Field initializers match each
 * DefaultValue, so a member that is left out on write comes back with the same value on read. Each
 * class keeps an extension slot so that unknown tags survive a read followed by a rewrite.
 */
namespace AlveRen
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    #region Object: Shear

    /// <summary>
    /// Name: Shear
    /// </summary>
    [ProtoContractAttribute(Name="Shear")]
    [Serializable]
    public class Shear : IExtensible
    {
        /// <summary>
        /// Written at tag 1 as a 4-byte float. Because the DefaultValue is 0F, a location of
        /// exactly 0 is not written at all, and on read it comes back as 0 from the field's own
        /// default.
        /// </summary>
        private float _location;
        /// <summary>
        /// The "" initializer has to match DefaultValue(""). protobuf-net writes neither an empty
        /// string nor null, and it leaves absent members untouched on read. So a null set before
        /// writing comes back as "", not null.
        /// </summary>
        private string _strControllingCombination = "";
        /// <summary>
        /// No relationship to designShear, loadDurationFactor or percentAllowable is computed or
        /// enforced here. Whoever builds the Shear must keep these values consistent.
        /// </summary>
        private float _controlShear;
        private float _designShear;
        private float _loadDurationFactor;
        private float _percentAllowable;
        /// <summary>
        /// Stays null until assigned. A null array is not written, and the member is still null
        /// after a read.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Backing store for IExtensible. It holds tags that this contract does not declare, so
        /// they are written back out on re-serialization. It is not exposed through any property.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for Location
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="location")]
        [DefaultValue(0F)]
        public float location
        {
            // The getter returns the stored float as is, with no unit conversion or rounding.
            get
            {
                return this._location;
            }

            set
            {
                // The setter has no range check, so negative values, NaN and infinities are stored
                // and serialized unchanged.
                this._location = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strControllingCombination
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.Default, Name="strControllingCombination")]
        [DefaultValue("")]
        public string strControllingCombination
        {
            get
            {
                return this._strControllingCombination;
            }

            set
            {
                // The value is stored as given. Assigning null here means the member is skipped on
                // write, as explained at the field.
                this._strControllingCombination = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for controlShear
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlShear")]
        [DefaultValue(0F)]
        public float controlShear
        {
            get
            {
                return this._controlShear;
            }

            set
            {
                this._controlShear = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designShear
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designShear")]
        [DefaultValue(0F)]
        public float designShear
        {
            get
            {
                return this._designShear;
            }

            set
            {
                // The setter does not validate against controlShear. Any float is accepted.
                this._designShear = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for loadDurationFactor
        /// </summary>
        [ProtoMemberAttribute(5, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="loadDurationFactor")]
        [DefaultValue(0F)]
        public float loadDurationFactor
        {
            get
            {
                return this._loadDurationFactor;
            }

            set
            {
                this._loadDurationFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for percentAllowable
        /// </summary>
        [ProtoMemberAttribute(6, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="percentAllowable")]
        [DefaultValue(0F)]
        public float percentAllowable
        {
            get
            {
                return this._percentAllowable;
            }

            set
            {
                // The value is stored without clamping, so values above 1 or above 100 are kept
                // exactly as given.
                this._percentAllowable = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(7, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                // The getter returns the same array instance it holds, not a copy. A caller that
                // changes its elements changes this object's value too.
                return this._GUID;
            }

            set
            {
                // The reference is stored directly. If the caller later edits the array, this
                // object sees the edit, and the next serialization writes it.
                this._GUID = value;
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls during reading and writing.
        /// Extensible.GetExtensionObject creates the extension store in extensionObject on first
        /// use when createIfMissing is true. With false, it returns whatever store exists, which
        /// may be null. The ref argument lets the helper assign the new store back into this
        /// instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: CvcSolution

    /// <summary>
    /// Name: CvcSolution
    /// </summary>
    [ProtoContractAttribute(Name="CvcSolution")]
    [Serializable]
    public class CvcSolution : IExtensible
    {
        /// <summary>
        /// Unlike the other floats in this document, this one starts at 1F, and DefaultValue(1F)
        /// matches it. Worked case: percentage = 1 is not written, and the initializer restores 1
        /// on read. percentage = 0 is written explicitly at tag 1. If the initializer and
        /// DefaultValue ever disagreed, an unwritten value would read back differently.
        /// </summary>
        private float _percentage = 1F;
        /// <summary>
        /// Same rule as in Shear: an empty or null string is omitted on write and comes back as ""
        /// after a read.
        /// </summary>
        private string _strControllingCombination = "";
        /// <summary>
        /// Optional identifier bytes, null until assigned and not written while null.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Extension slot used only by GetExtensionObject below.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for percentage
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="percentage")]
        [DefaultValue(1F)]
        public float percentage
        {
            // The getter returns the stored value. A freshly constructed object returns 1, not 0.
            get
            {
                return this._percentage;
            }

            // No range is enforced. The value is kept exactly as passed in.
            set
            {
                this._percentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strControllingCombination
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.Default, Name="strControllingCombination")]
        [DefaultValue("")]
        public string strControllingCombination
        {
            get
            {
                return this._strControllingCombination;
            }

            set
            {
                this._strControllingCombination = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same lazy-creation behaviour as in Shear. Unknown tags read into a CvcSolution are
            // kept in extensionObject.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: DeflectionResults

    /// <summary>
    /// Name: DeflectionResults
    /// </summary>
    [ProtoContractAttribute(Name="DeflectionResults")]
    [Serializable]
    public class DeflectionResults : IExtensible
    {
        /// <summary>
        /// Tag 1, a fixed 4-byte float, omitted while it equals 0.
        /// </summary>
        private float _location;
        private string _strControllingCombination = "";
        /// <summary>
        /// Stored independently of calculatedRatio. No comparison between the two happens in this
        /// class, so any pass or fail decision has to be made by the caller.
        /// </summary>
        private float _allowableRatio;
        private float _calculatedRatio;
        /// <summary>
        /// allowable and deflection (tags 5 and 6) are plain stored values. Nothing here derives
        /// one from the other or from the ratio fields.
        /// </summary>
        private float _allowable;
        private float _deflection;
        /// <summary>
        /// Both flags default to false and are written as varints only when true, so most results
        /// stream with neither flag present.
        /// </summary>
        private bool _isWeakAxis;
        private bool _isColumn;
        /// <summary>
        /// Null by default and skipped on write while null.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Extension store shared by no other member. It is touched only through
        /// GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for Location
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="location")]
        [DefaultValue(0F)]
        public float location
        {
            // The getter returns the raw stored value.
            get
            {
                return this._location;
            }

            set
            {
                this._location = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strControllingCombination
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.Default, Name="strControllingCombination")]
        [DefaultValue("")]
        public string strControllingCombination
        {
            get
            {
                return this._strControllingCombination;
            }

            set
            {
                this._strControllingCombination = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for allowableRatio
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="allowableRatio")]
        [DefaultValue(0F)]
        public float allowableRatio
        {
            // The getter returns whatever was last assigned, or 0 for a new object.
            get
            {
                return this._allowableRatio;
            }

            set
            {
                this._allowableRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for calculatedRatio
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="calculatedRatio")]
        [DefaultValue(0F)]
        public float calculatedRatio
        {
            get
            {
                return this._calculatedRatio;
            }

            set
            {
                // Stored without validation. Values of any sign or size are accepted.
                this._calculatedRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for allowable
        /// </summary>
        [ProtoMemberAttribute(5, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="allowable")]
        [DefaultValue(0F)]
        public float allowable
        {
            get
            {
                return this._allowable;
            }

            set
            {
                this._allowable = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for deflection
        /// </summary>
        [ProtoMemberAttribute(6, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="deflection")]
        [DefaultValue(0F)]
        public float deflection
        {
            get
            {
                return this._deflection;
            }

            set
            {
                // The setter keeps the value as given. Its sign is not normalized.
                this._deflection = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for isWeakAxis
        /// </summary>
        [ProtoMemberAttribute(7, IsRequired=false, DataFormat=DataFormat.Default, Name="isWeakAxis")]
        [DefaultValue(false)]
        public bool isWeakAxis
        {
            get
            {
                // False unless set. A false value is never written to the stream.
                return this._isWeakAxis;
            }

            set
            {
                this._isWeakAxis = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for isColumn
        /// </summary>
        [ProtoMemberAttribute(8, IsRequired=false, DataFormat=DataFormat.Default, Name="isColumn")]
        [DefaultValue(false)]
        public bool isColumn
        {
            get
            {
                return this._isColumn;
            }

            set
            {
                // The setter stores the flag with no dependency on isWeakAxis. Both can be true at
                // the same time.
                this._isColumn = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(9, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same pattern as the other classes: the extension store is created on demand in
            // extensionObject.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: SupportSolution

    /// <summary>
    /// Name: SupportSolution
    /// </summary>
    [ProtoContractAttribute(Name="SupportSolution")]
    [Serializable]
    public class SupportSolution : IExtensible
    {
        /// <summary>
        /// Tag 1. Separate from the two per-reaction factors at tags 11 and 12. This class does not
        /// relate the three to each other.
        /// </summary>
        private float _loadDurationFactor;
        /// <summary>
        /// bearingLengthRequired, bearingLengthWithWebStiffeners and controlBearingLength are
        /// independent stored floats. No comparison among them is made here.
        /// </summary>
        private float _bearingLengthRequired;
        private float _bearingLengthWithWebStiffeners;
        private float _controlBearingLength;
        /// <summary>
        /// Negative and positive control reactions use separate tags (5 and 6), so both directions
        /// can be carried in one message.
        /// </summary>
        private float _controlReactionNeg;
        private float _controlReactionPos;
        private float _controlReactionWebStiffenerPos;
        private float _designReactionPos;
        private float _designReactionNeg;
        /// <summary>
        /// Stored as given and never derived from the reaction or bearing fields in this class.
        /// </summary>
        private bool _pass;
        /// <summary>
        /// Both direction-specific combination strings start as "", which matches their
        /// DefaultValue. Empty or null values are omitted on write and read back as "".
        /// </summary>
        private string _strDesignReactionPosControllingCombination = "";
        private string _strDesignReactionNegControllingCombination = "";
        /// <summary>
        /// Tag 11. It is declared before the tag 12 field but after the tag 13 and 14 strings. Tag
        /// numbers, not this order, decide the wire layout.
        /// </summary>
        private float _designReactionNegLoadDurationFactor;
        private float _designReactionPosLoadDurationFactor;
        /// <summary>
        /// Nested Support message at tag 15. It stays null unless assigned, and a null reference is
        /// not written.
        /// </summary>
        private Support _support;
        private float _location;
        /// <summary>
        /// The general combination string at tag 17, separate from the positive and negative ones
        /// at tags 13 and 14.
        /// </summary>
        private string _strControllingCombination = "";
        /// <summary>
        /// False by default and written only when true.
        /// </summary>
        private bool _squashBlockRequired;
        /// <summary>
        /// The control and design crushing stresses are kept side by side at tags 19 and 20. This
        /// class does not compare them.
        /// </summary>
        private float _controlCrushingStress;
        private float _designCrushingStress;
        /// <summary>
        /// Tag 21. Null until assigned and omitted while null.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Holds tags unknown to this contract so they are written back on re-serialization.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for loadDurationFactor
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="loadDurationFactor")]
        [DefaultValue(0F)]
        public float loadDurationFactor
        {
            get
            {
                return this._loadDurationFactor;
            }

            set
            {
                // Stored without checking that it is positive or non-zero.
                this._loadDurationFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for bearingLengthRequired
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="bearingLengthRequired")]
        [DefaultValue(0F)]
        public float bearingLengthRequired
        {
            get
            {
                return this._bearingLengthRequired;
            }

            set
            {
                // Any float is accepted. The setter does not require this to be at least
                // controlBearingLength.
                this._bearingLengthRequired = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for bearingLengthWithWebStiffeners
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="bearingLengthWithWebStiffeners")]
        [DefaultValue(0F)]
        public float bearingLengthWithWebStiffeners
        {
            get
            {
                return this._bearingLengthWithWebStiffeners;
            }

            set
            {
                this._bearingLengthWithWebStiffeners = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for controlBearingLength
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlBearingLength")]
        [DefaultValue(0F)]
        public float controlBearingLength
        {
            get
            {
                return this._controlBearingLength;
            }

            set
            {
                this._controlBearingLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for controlReactionNeg
        /// </summary>
        [ProtoMemberAttribute(5, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlReactionNeg")]
        [DefaultValue(0F)]
        public float controlReactionNeg
        {
            get
            {
                return this._controlReactionNeg;
            }

            set
            {
                this._controlReactionNeg = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for controlReactionPos
        /// </summary>
        [ProtoMemberAttribute(6, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlReactionPos")]
        [DefaultValue(0F)]
        public float controlReactionPos
        {
            get
            {
                return this._controlReactionPos;
            }

            set
            {
                // The value is kept as given. A negative value here is not moved into
                // controlReactionNeg.
                this._controlReactionPos = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for controlReactionWebStiffenerPos
        /// </summary>
        [ProtoMemberAttribute(7, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlReactionWebStiffenerPos")]
        [DefaultValue(0F)]
        public float controlReactionWebStiffenerPos
        {
            get
            {
                return this._controlReactionWebStiffenerPos;
            }

            set
            {
                this._controlReactionWebStiffenerPos = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designReactionPos
        /// </summary>
        [ProtoMemberAttribute(8, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designReactionPos")]
        [DefaultValue(0F)]
        public float designReactionPos
        {
            get
            {
                return this._designReactionPos;
            }

            set
            {
                // No sign check. Which direction a value belongs to is decided by the caller that
                // sets it.
                this._designReactionPos = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designReactionNeg
        /// </summary>
        [ProtoMemberAttribute(9, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designReactionNeg")]
        [DefaultValue(0F)]
        public float designReactionNeg
        {
            get
            {
                return this._designReactionNeg;
            }

            set
            {
                this._designReactionNeg = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for pass
        /// </summary>
        [ProtoMemberAttribute(10, IsRequired=false, DataFormat=DataFormat.Default, Name="pass")]
        [DefaultValue(false)]
        public bool pass
        {
            // The getter returns the last assigned value, or false for a new object.
            get
            {
                return this._pass;
            }

            set
            {
                // The flag is set directly. Changing other members afterwards does not update it.
                this._pass = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strDesignReactionPosControllingCombination
        /// </summary>
        [ProtoMemberAttribute(13, IsRequired=false, DataFormat=DataFormat.Default, Name="strDesignReactionPosControllingCombination")]
        [DefaultValue("")]
        public string strDesignReactionPosControllingCombination
        {
            // Declared ahead of tags 11 and 12, but written at tag 13. Renumbering it would break
            // reading of streams that were already stored.
            get
            {
                return this._strDesignReactionPosControllingCombination;
            }

            set
            {
                // Setting null behaves like setting "" once the object has been through
                // serialization.
                this._strDesignReactionPosControllingCombination = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strDesignReactionNegControllingCombination
        /// </summary>
        [ProtoMemberAttribute(14, IsRequired=false, DataFormat=DataFormat.Default, Name="strDesignReactionNegControllingCombination")]
        [DefaultValue("")]
        public string strDesignReactionNegControllingCombination
        {
            get
            {
                return this._strDesignReactionNegControllingCombination;
            }

            set
            {
                this._strDesignReactionNegControllingCombination = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designReactionNegLoadDurationFactor
        /// </summary>
        [ProtoMemberAttribute(11, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designReactionNegLoadDurationFactor")]
        [DefaultValue(0F)]
        public float designReactionNegLoadDurationFactor
        {
            get
            {
                return this._designReactionNegLoadDurationFactor;
            }

            set
            {
                this._designReactionNegLoadDurationFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designReactionPosLoadDurationFactor
        /// </summary>
        [ProtoMemberAttribute(12, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designReactionPosLoadDurationFactor")]
        [DefaultValue(0F)]
        public float designReactionPosLoadDurationFactor
        {
            get
            {
                return this._designReactionPosLoadDurationFactor;
            }

            set
            {
                // The value is stored independently of loadDurationFactor at tag 1.
                this._designReactionPosLoadDurationFactor = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for support
        /// </summary>
        [ProtoMemberAttribute(15, IsRequired=false, DataFormat=DataFormat.Default, Name="support")]
        [DefaultValue(null)]
        public Support support
        {
            get
            {
                // The getter returns the shared Support reference, not a copy. Changes made
                // through it affect this solution.
                return this._support;
            }

            set
            {
                // Assigning null removes the nested message from the next serialization.
                this._support = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for location
        /// </summary>
        [ProtoMemberAttribute(16, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="location")]
        [DefaultValue(0F)]
        public float location
        {
            get
            {
                return this._location;
            }

            set
            {
                this._location = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strControllingCombination
        /// </summary>
        [ProtoMemberAttribute(17, IsRequired=false, DataFormat=DataFormat.Default, Name="strControllingCombination")]
        [DefaultValue("")]
        public string strControllingCombination
        {
            get
            {
                return this._strControllingCombination;
            }

            set
            {
                this._strControllingCombination = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for squashBlockRequired
        /// </summary>
        [ProtoMemberAttribute(18, IsRequired=false, DataFormat=DataFormat.Default, Name="squashBlockRequired")]
        [DefaultValue(false)]
        public bool squashBlockRequired
        {
            get
            {
                return this._squashBlockRequired;
            }

            set
            {
                // Stored as given. Nothing here ties it to the crushing stress values.
                this._squashBlockRequired = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for controlCrushingStress
        /// </summary>
        [ProtoMemberAttribute(19, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlCrushingStress")]
        [DefaultValue(0F)]
        public float controlCrushingStress
        {
            get
            {
                return this._controlCrushingStress;
            }

            set
            {
                this._controlCrushingStress = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designCrushingStress
        /// </summary>
        [ProtoMemberAttribute(20, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designCrushingStress")]
        [DefaultValue(0F)]
        public float designCrushingStress
        {
            get
            {
                return this._designCrushingStress;
            }

            set
            {
                this._designCrushingStress = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(21, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates or returns the extension store in extensionObject, as in the other
            // contracts.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: HoleSolution

    /// <summary>
    /// Name: HoleSolution
    /// </summary>
    [ProtoContractAttribute(Name="HoleSolution")]
    [Serializable]
    public class HoleSolution : IExtensible
    {
        /// <summary>
        /// Nested message at tag 1. Like shear and combinedInteraction it defaults to null, is
        /// skipped while null, and reads back as null if absent.
        /// </summary>
        private Moment _moment;
        /// <summary>
        /// References the Shear contract from this document, so a hole result carries a full Shear
        /// record: location, combination, control and design values, and GUID.
        /// </summary>
        private Shear _shear;
        /// <summary>
        /// Optional nested CombinedInteraction at tag 3, with its own extension slot.
        /// </summary>
        private CombinedInteraction _combinedInteraction;
        /// <summary>
        /// Defaults to false and is written only when true. It is set independently of whether
        /// moment, shear or combinedInteraction are present.
        /// </summary>
        private bool _passedGeometryValidation;
        /// <summary>
        /// Tag 5, a fixed-size float omitted at 0. It is separate from the location field inside
        /// the nested shear.
        /// </summary>
        private float _location;
        /// <summary>
        /// Identifier bytes at tag 6, null by default.
        /// </summary>
        private byte[] _GUID;
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for moment
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.Default, Name="moment")]
        [DefaultValue(null)]
        public Moment moment
        {
            get
            {
                // The getter returns the nested object itself, so edits made through it apply to
                // this HoleSolution.
                return this._moment;
            }

            set
            {
                this._moment = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for shear
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.Default, Name="shear")]
        [DefaultValue(null)]
        public Shear shear
        {
            get
            {
                return this._shear;
            }

            set
            {
                // The reference is stored as given. The same Shear instance can be shared between
                // several holders.
                this._shear = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for combinedInteraction
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.Default, Name="combinedInteraction")]
        [DefaultValue(null)]
        public CombinedInteraction combinedInteraction
        {
            get
            {
                return this._combinedInteraction;
            }

            set
            {
                // Storing null means tag 3 is absent from the next write.
                this._combinedInteraction = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for passedGeometryValidation
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.Default, Name="passedGeometryValidation")]
        [DefaultValue(false)]
        public bool passedGeometryValidation
        {
            get
            {
                return this._passedGeometryValidation;
            }

            set
            {
                // Stored as given, with no check against the nested results.
                this._passedGeometryValidation = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for location
        /// </summary>
        [ProtoMemberAttribute(5, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="location")]
        [DefaultValue(0F)]
        public float location
        {
            get
            {
                return this._location;
            }

            set
            {
                // Any float is accepted, including negative values.
                this._location = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(6, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Lazily allocates the extension store for unknown tags on this message.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: CombinedInteraction

    /// <summary>
    /// Name: CombinedInteraction
    /// </summary>
    [ProtoContractAttribute(Name="CombinedInteraction")]
    [Serializable]
    public class CombinedInteraction : IExtensible
    {
        /// <summary>
        /// The control and design interaction values are stored side by side at tags 1 and 2.
        /// Neither is computed from the other here.
        /// </summary>
        private float _controlInteractionEquation;
        private float _designInteractionEquation;
        /// <summary>
        /// Null by default and not written while null.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Extension slot used only through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for controlInteractionEquation
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="controlInteractionEquation")]
        [DefaultValue(0F)]
        public float controlInteractionEquation
        {
            get
            {
                // The getter returns the stored value, or 0 for a new instance.
                return this._controlInteractionEquation;
            }

            set
            {
                this._controlInteractionEquation = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for designInteractionEquation
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="designInteractionEquation")]
        [DefaultValue(0F)]
        public float designInteractionEquation
        {
            get
            {
                return this._designInteractionEquation;
            }

            set
            {
                // The value is stored unchanged. No limit such as 1.0 is applied.
                this._designInteractionEquation = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same on-demand creation of the extension store as the other contracts.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: Note

    /// <summary>
    /// Name: Design Note which is used in design summary and reports 
    /// </summary>
    [ProtoContractAttribute(Name="Note")]
    [Serializable]
    public class Note : IExtensible
    {
        /// <summary>
        /// Both inclusion flags start true, matching DefaultValue(true). A true flag is therefore
        /// not written, while false is written explicitly, and a missing flag reads back as true.
        /// </summary>
        private bool _includeInDesignSummary = true;
        private bool _includeInMemberReportDesignNotes = true;
        /// <summary>
        /// Text kept as raw bytes. No encoding or decoding is applied in this class, so the writer
        /// and reader must agree on how the bytes form text.
        /// </summary>
        private byte[] _strText;
        /// <summary>
        /// The default is INFORMATIONAL_LEVEL, whose value is 1, not the enum's zero member. A note
        /// at ERROR_LEVEL (0) is written explicitly, while an informational note omits tag 4 and is
        /// restored by this initializer.
        /// </summary>
        private DesignNoteMessageTypeEnum _messageType = DesignNoteMessageTypeEnum.INFORMATIONAL_LEVEL;
        private IExtension extensionObject;

        /// <summary>
        /// Enum contract whose numeric values are fixed through ProtoEnum, so reordering the C#
        /// members would not change the wire values.
        /// </summary>
        [ProtoContractAttribute(Name="DesignNoteMessageTypeEnum")]
        public enum DesignNoteMessageTypeEnum
        {
            /// <summary>
            /// Numeric order is not severity order: ERROR_LEVEL is 0, INFORMATIONAL_LEVEL is 1 and
            /// WARNING_LEVEL is 2. Comparisons with &lt; or &gt; on this enum do not rank severity.
            /// </summary>
            [ProtoEnum(Name="ERROR_LEVEL", Value=0)] ERROR_LEVEL = 0, 
            [ProtoEnum(Name="INFORMATIONAL_LEVEL", Value=1)] INFORMATIONAL_LEVEL = 1, 
            [ProtoEnum(Name="WARNING_LEVEL", Value=2)] WARNING_LEVEL = 2, 
        }

        /// <summary>
        /// Gets or sets the value for IncludeInDesignSummary
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.Default, Name="includeInDesignSummary")]
        [DefaultValue(true)]
        public bool includeInDesignSummary
        {
            get
            {
                // The getter returns true unless it has been explicitly cleared.
                return this._includeInDesignSummary;
            }

            set
            {
                this._includeInDesignSummary = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for IncludeInMemberReportDesignNotes
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.Default, Name="includeInMemberReportDesignNotes")]
        [DefaultValue(true)]
        public bool includeInMemberReportDesignNotes
        {
            get
            {
                // The getter is independent of includeInDesignSummary. Each flag is read on its
                // own.
                return this._includeInMemberReportDesignNotes;
            }

            set
            {
                this._includeInMemberReportDesignNotes = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for strText
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.Default, Name="strText")]
        [DefaultValue(null)]
        public byte[] strText
        {
            get
            {
                // The getter returns the stored array itself, not a copy.
                return this._strText;
            }

            set
            {
                // The caller's array reference is kept, so later edits to that array show up in
                // this note.
                this._strText = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for MessageType
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="messageType")]
        [DefaultValue(DesignNoteMessageTypeEnum.INFORMATIONAL_LEVEL)]
        public DesignNoteMessageTypeEnum messageType
        {
            get
            {
                // The getter returns the level as stored. An unknown numeric value read from the
                // stream is not remapped here.
                return this._messageType;
            }

            set
            {
                // Casting an arbitrary integer to the enum and assigning it is not rejected by
                // this setter.
                this._messageType = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates or returns the extension store that keeps unknown note tags.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: AccessoryDetails

    /// <summary>
    /// Name: AccessoryDetails
    /// </summary>
    [ProtoContractAttribute(Name="AccessoryDetails")]
    [Serializable]
    public class AccessoryDetails : IExtensible
    {
        /// <summary>
        /// Tag 1 holds the end reinforcement and tag 2 the start one. Both are optional and null
        /// unless set.
        /// </summary>
        private CantileverReinforcement _reinforcementAtEnd;
        /// <summary>
        /// Created once with the object and never replaced, because the property has no setter. On
        /// read, protobuf-net adds items to this existing list. An empty list writes nothing, and
        /// the list is never null.
        /// </summary>
        private System.Collections.Generic.List<WebStiffener> _webStiffenerColl = new System.Collections.Generic.List<WebStiffener>();
        private CantileverReinforcement _reinforcementAtStart;
        /// <summary>
        /// Tag 4. Null until assigned.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Extension slot for tags not declared in this contract.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for reinforcementAtEnd
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.Default, Name="reinforcementAtEnd")]
        [DefaultValue(null)]
        public CantileverReinforcement reinforcementAtEnd
        {
            get
            {
                // The getter returns the shared CantileverReinforcement reference.
                return this._reinforcementAtEnd;
            }

            set
            {
                this._reinforcementAtEnd = value;
            }
        }

        /// <summary>
        /// Gets the value for webStiffenerColl
        /// </summary>
        [ProtoMemberAttribute(3, Name="webStiffenerColl", DataFormat=DataFormat.Default)]
        public System.Collections.Generic.List<WebStiffener> webStiffenerColl
        {
            // Callers add or remove stiffeners through the returned list. Because every access
            // returns the same instance, changes persist in this object.
            get
            {
                return this._webStiffenerColl;
            }
        }

        /// <summary>
        /// Gets or sets the value for reinforcementAtStart
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.Default, Name="reinforcementAtStart")]
        [DefaultValue(null)]
        public CantileverReinforcement reinforcementAtStart
        {
            get
            {
                return this._reinforcementAtStart;
            }

            set
            {
                // Stored as given. It may be the same instance as reinforcementAtEnd.
                this._reinforcementAtStart = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Lazily creates the extension store for this message.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: CantileverReinforcement

    /// <summary>
    /// Name: CantileverReinforcement
    /// </summary>
    [ProtoContractAttribute(Name="CantileverReinforcement")]
    [Serializable]
    public class CantileverReinforcement : IExtensible
    {
        /// <summary>
        /// Enum contract with explicit wire values. NONE is 0, which is also the property's
        /// default.
        /// </summary>
        [ProtoContractAttribute(Name="CantileverReinforcementTypeEnum")]
        public enum CantileverReinforcementTypeEnum
        {
            /// <summary>
            /// Because NONE is 0 and is the DefaultValue, a reinforcement of type NONE does not
            /// write tag 2.
            /// </summary>
            [ProtoEnum(Name="NONE", Value=0)] NONE = 0, 
            [ProtoEnum(Name="ONESIDE", Value=1)] ONESIDE = 1, 
            [ProtoEnum(Name="TWOSIDES", Value=2)] TWOSIDES = 2, 
        }

        /// <summary>
        /// The name is held as raw bytes with no conversion in this class. It is null until
        /// assigned.
        /// </summary>
        private byte[] _strName;
        /// <summary>
        /// The initializer matches DefaultValue(NONE), so an absent tag reads back as NONE.
        /// </summary>
        private CantileverReinforcementTypeEnum _cantileverReinforcementType = CantileverReinforcementTypeEnum.NONE;
        /// <summary>
        /// Tag 3, a fixed 4-byte float omitted when 0. It is not checked against
        /// cantileverReinforcementType, so a NONE entry can still carry a length.
        /// </summary>
        private float _length;
        /// <summary>
        /// Tag 4. Null by default.
        /// </summary>
        private byte[] _GUID;
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for strName
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.Default, Name="strName")]
        [DefaultValue(null)]
        public byte[] strName
        {
            get
            {
                return this._strName;
            }

            set
            {
                this._strName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for cantileverReinforcementType
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.TwosComplement, Name="cantileverReinforcementType")]
        [DefaultValue(CantileverReinforcementTypeEnum.NONE)]
        public CantileverReinforcementTypeEnum cantileverReinforcementType
        {
            get
            {
                // The getter returns the stored enum value unchanged.
                return this._cantileverReinforcementType;
            }

            set
            {
                this._cantileverReinforcementType = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for length
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="length")]
        [DefaultValue(0F)]
        public float length
        {
            get
            {
                return this._length;
            }

            set
            {
                // Any float is accepted, including negative values.
                this._length = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(4, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates or returns the extension store that preserves unknown tags.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion

    #region Object: WebStiffener

    /// <summary>
    /// Name: WebStiffener
    /// </summary>
    [ProtoContractAttribute(Name="WebStiffener")]
    [Serializable]
    public class WebStiffener : IExtensible
    {
        /// <summary>
        /// The name is held as raw bytes, null until assigned, with no text conversion here.
        /// </summary>
        private byte[] _strName;
        /// <summary>
        /// Tag 2, a fixed-size float omitted when 0. No ordering of stiffener locations within
        /// webStiffenerColl is enforced.
        /// </summary>
        private float _location;
        /// <summary>
        /// Tag 3. Null until assigned.
        /// </summary>
        private byte[] _GUID;
        /// <summary>
        /// Extension slot reached only through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Gets or sets the value for strName
        /// </summary>
        [ProtoMemberAttribute(1, IsRequired=false, DataFormat=DataFormat.Default, Name="strName")]
        [DefaultValue(null)]
        public byte[] strName
        {
            get
            {
                // The getter returns the stored array itself, not a copy.
                return this._strName;
            }

            set
            {
                this._strName = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for location
        /// </summary>
        [ProtoMemberAttribute(2, IsRequired=false, DataFormat=DataFormat.FixedSize, Name="location")]
        [DefaultValue(0F)]
        public float location
        {
            get
            {
                return this._location;
            }

            set
            {
                // The value is kept as given, with no range check.
                this._location = value;
            }
        }

        /// <summary>
        /// Gets or sets the value for GUID
        /// </summary>
        [ProtoMemberAttribute(3, IsRequired=false, DataFormat=DataFormat.Default, Name="GUID")]
        [DefaultValue(null)]
        public byte[] GUID
        {
            get
            {
                return this._GUID;
            }

            set
            {
                this._GUID = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same lazy extension-store handling as every other contract in this namespace.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    #endregion
}
