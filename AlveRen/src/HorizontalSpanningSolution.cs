/*
 * Defines a protobuf-net message that gathers several result objects: moment and shear
 * sub-results, live and total deflection results, a CvcSolution, accessory details, a FloorValue,
 * two stiffness numbers, an identifier and several result lists. Single sub-results are references
 * that start as null and are omitted while null. The lists are created with the object, have no
 * setters, and are filled in place by callers and by deserialization. The class only stores and
 * carries these values; it computes nothing and checks no relation between them.
 */
namespace AlveRen {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HorizontalSpanningSolution")]
    public class HorizontalSpanningSolution : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net constructs through this constructor before applying wire values, so every
        /// list already exists and every reference is null when reading starts.
        /// </summary>
        public HorizontalSpanningSolution() {}

        /// <summary>
        /// Positive and negative moments share the Moment type but use independent tags 1 and 2.
        /// Either may be null after reading, so readers must check each before use.
        /// </summary>
        private AlveRen.Moment _positiveMoment = default(AlveRen.Moment);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"positiveMoment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AlveRen.Moment positiveMoment
        {
            get { return _positiveMoment; }
            set { _positiveMoment = value; }
        }
        private AlveRen.Moment _negativeMoment = default(AlveRen.Moment);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"negativeMoment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.Moment negativeMoment
        {
            get { return _negativeMoment; }
            set { _negativeMoment = value; }
        }
        /// <summary>
        /// End shear and contShear are separate Shear references with tags 3 and 4. Each is omitted
        /// when null.
        /// </summary>
        private AlveRen.Shear _endShear = default(AlveRen.Shear);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endShear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AlveRen.Shear endShear
        {
            get { return _endShear; }
            set { _endShear = value; }
        }
        private AlveRen.Shear _contShear = default(AlveRen.Shear);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"contShear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.Shear contShear
        {
            get { return _contShear; }
            set { _contShear = value; }
        }
        /// <summary>
        /// These two lists use tags 9 and 10, above tags 6 to 8 used by members declared later.
        /// Wire layout follows the tag numbers, so moving declarations has no effect, but changing
        /// a tag breaks reading of existing data.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AlveRen.SupportSolution> _supportSolutionColl = new global::System.Collections.Generic.List<AlveRen.SupportSolution>();
        [global::ProtoBuf.ProtoMember(9, Name=@"supportSolutionColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.SupportSolution> supportSolutionColl
        {
            get { return _supportSolutionColl; }
        }
  
        private readonly global::System.Collections.Generic.List<AlveRen.HoleSolution> _holeSolutionColl = new global::System.Collections.Generic.List<AlveRen.HoleSolution>();
        [global::ProtoBuf.ProtoMember(10, Name=@"holeSolutionColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.HoleSolution> holeSolutionColl
        {
            get { return _holeSolutionColl; }
        }
  
        /// <summary>
        /// Optional sub-message under tag 6; null by default and then not written.
        /// </summary>
        private AlveRen.CvcSolution _cvcSolution = default(AlveRen.CvcSolution);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cvcSolution", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.CvcSolution cvcSolution
        {
            get { return _cvcSolution; }
            set { _cvcSolution = value; }
        }
        /// <summary>
        /// Live and total deflection are separate DeflectionResults references, and nothing here
        /// keeps them consistent with each other.
        /// </summary>
        private AlveRen.DeflectionResults _liveLoadDeflection = default(AlveRen.DeflectionResults);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"liveLoadDeflection", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.DeflectionResults liveLoadDeflection
        {
            get { return _liveLoadDeflection; }
            set { _liveLoadDeflection = value; }
        }
        private AlveRen.DeflectionResults _totalLoadDeflection = default(AlveRen.DeflectionResults);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalLoadDeflection", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.DeflectionResults totalLoadDeflection
        {
            get { return _totalLoadDeflection; }
            set { _totalLoadDeflection = value; }
        }
        /// <summary>
        /// Tag 12, null by default and omitted while null.
        /// </summary>
        private AlveRen.AccessoryDetails _accessories = default(AlveRen.AccessoryDetails);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"accessories", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AlveRen.AccessoryDetails accessories
        {
            get { return _accessories; }
            set { _accessories = value; }
        }
        /// <summary>
        /// Each element is written as one tag 13 sub-message, in list order. An empty list writes
        /// nothing and reads back as an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AlveRen.CriticalConcentratedLoad> _criticalConcentratedLoadColl = new global::System.Collections.Generic.List<AlveRen.CriticalConcentratedLoad>();
        [global::ProtoBuf.ProtoMember(13, Name=@"criticalConcentratedLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.CriticalConcentratedLoad> criticalConcentratedLoadColl
        {
            get { return _criticalConcentratedLoadColl; }
        }
  
        /// <summary>
        /// Same in-place list handling as the concentrated-load list, under tag 14.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AlveRen.CriticalDistributedLoad> _criticalDistributedLoadColl = new global::System.Collections.Generic.List<AlveRen.CriticalDistributedLoad>();
        [global::ProtoBuf.ProtoMember(14, Name=@"criticalDistributedLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.CriticalDistributedLoad> criticalDistributedLoadColl
        {
            get { return _criticalDistributedLoadColl; }
        }
  
        /// <summary>
        /// Tag 15 list of MaxReactionByLoad entries; reading into an existing object appends rather
        /// than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AlveRen.MaxReactionByLoad> _maxReactionByLoadColl = new global::System.Collections.Generic.List<AlveRen.MaxReactionByLoad>();
        [global::ProtoBuf.ProtoMember(15, Name=@"maxReactionByLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.MaxReactionByLoad> maxReactionByLoadColl
        {
            get { return _maxReactionByLoadColl; }
        }
  
        /// <summary>
        /// Stored as a 32-bit float and written in FixedSize form, which takes four bytes whenever
        /// it is written; 0 matches the default and is omitted. It keeps about seven significant
        /// digits, so copying 123456789.0 from ei into it gives 123456792.
        /// </summary>
        private float _eiComposite = default(float);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"eiComposite", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float eiComposite
        {
            get { return _eiComposite; }
            set { _eiComposite = value; }
        }
        /// <summary>
        /// A double that defaults to 0, so a zero value is not written. It is kept separately from
        /// eiComposite and is not derived from it here.
        /// </summary>
        private double _ei = default(double);
        [global::System.ComponentModel.DefaultValue(default(double))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ei", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double ei
        {
            get { return _ei; }
            set { _ei = value; }
        }
        /// <summary>
        /// Raw identifier bytes; null is the default and is not written.
        /// </summary>
        private byte[] _GUID = default(byte[]);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        /// <summary>
        /// List of HangerOutput entries under tag 19, created with the object and filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AlveRen.HangerOutput> _hangerOutput = new global::System.Collections.Generic.List<AlveRen.HangerOutput>();
        [global::ProtoBuf.ProtoMember(19, Name=@"hangerOutput", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlveRen.HangerOutput> hangerOutput
        {
            get { return _hangerOutput; }
        }
  
        /// <summary>
        /// Optional FloorValue sub-message under tag 20; it starts as null and is omitted while
        /// null.
        /// </summary>
        private AlveRen.FloorValue _bcfv = default(AlveRen.FloorValue);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bcfv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.FloorValue bcfv
        {
            get { return _bcfv; }
            set { _bcfv = value; }
        }
        /// <summary>
        /// Holds fields with unknown tags so they are written again when this object is serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        /// <summary>
        /// Reachable only through IExtensible; the slot is created on demand when createIfMissing
        /// is true.
        /// </summary>
        ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
