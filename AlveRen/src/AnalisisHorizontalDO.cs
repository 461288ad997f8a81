/*
 * Declares protobuf-net data contracts for the results of a structural analysis. The types hold
 * data only and run no calculations. HorizontalCapacitySolution, ColumnSolution and VMDDiagram are
 * the outer messages: they hold lists of, or references to, AnalysisResultDO, LoadCase, VMDData
 * and other contract types. ConnectionResults and Moment are flat records of numbers, strings and
 * byte arrays. Every class implements IExtensible, so fields it does not know survive a
 * read-and-write round trip. On the wire each field is identified by its ProtoMember tag, and a
 * value equal to its DefaultValue is not written at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using AlveRen;

namespace AlveRen
{
	/// <summary>
	/// Message named HorizontalCapacitySolution in the protobuf schema; Serializable also allows
	/// .NET runtime serialization. It uses tags 2, 3, 6 and 7, so any new member must take a number
	/// that no member of this class uses.
	/// </summary>
	[Serializable, ProtoContract(Name=@"HorizontalCapacitySolution")]
	public class HorizontalCapacitySolution : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is created with the object and has no setter, so the property never returns
		/// null. protobuf-net fills it by adding to this same instance, so deserializing into an
		/// object that already holds items appends to them rather than replacing them.
		/// </summary>
		private readonly System.Collections.Generic.List<CriticalConcentratedLoad> _criticalConcentratedLoadColl = new System.Collections.Generic.List<CriticalConcentratedLoad>();
		/// <summary>
		/// An empty list writes nothing for tag 2, so after a round trip an empty list and an
		/// absent field look the same.
		/// </summary>
		[ProtoMember(2, Name=@"criticalConcentratedLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public System.Collections.Generic.List<AlveRen.CriticalConcentratedLoad> criticalConcentratedLoadColl
    	{
    		get { return _criticalConcentratedLoadColl; }
    	}

			/// <summary>
			/// Same get-only pattern as the concentrated-load list, under tag 3. Items keep the
			/// order in which they were added, through serialization and back.
			/// </summary>
			private readonly System.Collections.Generic.List<CriticalDistributedLoad> _criticalDistributedLoadColl = new System.Collections.Generic.List<CriticalDistributedLoad>();
		[ProtoMember(3, Name=@"criticalDistributedLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public System.Collections.Generic.List<AlveRen.CriticalDistributedLoad> criticalDistributedLoadColl
    	{
    		get { return _criticalDistributedLoadColl; }
    	}

			/// <summary>
			/// Nested message under tag 6. A null product is not written, and a field missing from
			/// the input leaves it null, so readers must allow for null.
			/// </summary>
			private AlveRen.Product _product;
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name=@"product", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.Product product
        {
            get { return _product; }
            set { _product = value; }
        }

		/// <summary>
		/// The id is kept as a raw byte array, not a System.Guid. The getter returns the stored
		/// array itself, so writing to its elements changes the id held by this object.
		/// </summary>
		private byte[] _GUID;
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

		/// <summary>
		/// Holds fields from the input whose tags this contract does not declare. It is created on
		/// demand and stays null until then.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface member used by protobuf-net. With createIfMissing false,
		/// Extensible.GetExtensionObject returns whatever store exists, possibly null, and
		/// allocates none. Keeping unknown tags here lets data written by a wider contract be saved
		/// again without losing them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Groups the outcome of each column check: every check is its own nullable reference, and one
    /// left null is simply not written. Members are declared out of tag order (18–22 come before
    /// 15, 16 and 14). protobuf-net works by tag, so moving declarations is harmless, but changing
    /// a number breaks existing data.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ColumnSolution")]
    public class ColumnSolution : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Each AnalysisResultDO carries a design value, a control value and the name of the
        /// controlling combination. Nothing in this class compares them or derives one check's
        /// result from another's.
        /// </summary>
        private  AlveRen.AnalysisResultDO _columnSlendernessRatio;
        [ProtoMember(1, IsRequired = false, Name=@"columnSlendernessRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO columnSlendernessRatio {
            get { return _columnSlendernessRatio; }
            set { _columnSlendernessRatio = value; }
        }

        /// <summary>
        /// Deflection about the strong axis is stored as a DeflectionResults message under tag 2,
        /// separately from the weak-axis result under tag 3.
        /// </summary>
        private  AlveRen.DeflectionResults _deflectionInStrongAxis;
        [ProtoMember(2, IsRequired = false, Name=@"deflectionInStrongAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.DeflectionResults deflectionInStrongAxis {
            get { return _deflectionInStrongAxis; }
            set { _deflectionInStrongAxis = value; }
        }

        private  AlveRen.DeflectionResults _deflectionInWeakAxis;
        [ProtoMember(3, IsRequired = false, Name=@"deflectionInWeakAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.DeflectionResults deflectionInWeakAxis {
            get { return _deflectionInWeakAxis; }
            set { _deflectionInWeakAxis = value; }
        }

        private  AlveRen.AnalysisResultDO _compression;
        [ProtoMember(4, IsRequired = false, Name=@"compression", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO compression {
            get { return _compression; }
            set { _compression = value; }
        }

        private  AlveRen.AnalysisResultDO _bending;
        [ProtoMember(5, IsRequired = false, Name=@"bending", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO bending {
            get { return _bending; }
            set { _bending = value; }
        }

        private  AlveRen.AnalysisResultDO _beamSlendernessRatio;
        [ProtoMember(6, IsRequired = false, Name=@"beamSlendernessRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO beamSlendernessRatio {
            get { return _beamSlendernessRatio; }
            set { _beamSlendernessRatio = value; }
        }

        /// <summary>
        /// bendingEX (tag 7) and bendingEY (tag 8) are stored independently of bending at tag 5.
        /// Setting one does not update the others.
        /// </summary>
        private  AlveRen.AnalysisResultDO _bendingEX;
        [ProtoMember(7, IsRequired = false, Name=@"bendingEX", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO bendingEX {
            get { return _bendingEX; }
            set { _bendingEX = value; }
        }

        private  AlveRen.AnalysisResultDO _bendingEY;
        [ProtoMember(8, IsRequired = false, Name=@"bendingEY", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO bendingEY {
            get { return _bendingEY; }
            set { _bendingEY = value; }
        }

        private  AlveRen.AnalysisResultDO _tension;
        [ProtoMember(9, IsRequired = false, Name=@"tension", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO tension {
            get { return _tension; }
            set { _tension = value; }
        }

        /// <summary>
        /// tensionBendingEX, tensionBendingEY and tensionAndBending (tags 10–12) are independent of
        /// tension and of the bending members. Any consistency between them is up to whoever fills
        /// the object.
        /// </summary>
        private  AlveRen.AnalysisResultDO _tensionBendingEX;
        [ProtoMember(10, IsRequired = false, Name=@"tensionBendingEX", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO tensionBendingEX {
            get { return _tensionBendingEX; }
            set { _tensionBendingEX = value; }
        }

        private  AlveRen.AnalysisResultDO _tensionBendingEY;
        [ProtoMember(11, IsRequired = false, Name=@"tensionBendingEY", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO tensionBendingEY {
            get { return _tensionBendingEY; }
            set { _tensionBendingEY = value; }
        }

        private  AlveRen.AnalysisResultDO _tensionAndBending;
        [ProtoMember(12, IsRequired = false, Name=@"tensionAndBending", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO tensionAndBending {
            get { return _tensionAndBending; }
            set { _tensionAndBending = value; }
        }

        /// <summary>
        /// The capitalised name is also the schema field name given in Name, so renaming the
        /// property in C# alone leaves the schema name unchanged.
        /// </summary>
        private  AlveRen.AnalysisResultDO _SupportBearing;
        [ProtoMember(13, IsRequired = false, Name=@"SupportBearing", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO SupportBearing {
            get { return _SupportBearing; }
            set { _SupportBearing = value; }
        }

        /// <summary>
        /// The shear and moment members use tags 18 to 22, after the collections and GUID, so the
        /// tag numbers do not follow declaration order.
        /// </summary>
        private  AlveRen.AnalysisResultDO _shearStrongAxis;
        [ProtoMember(18, IsRequired = false, Name=@"shearStrongAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO shearStrongAxis {
            get { return _shearStrongAxis; }
            set { _shearStrongAxis = value; }
        }

        private  AlveRen.AnalysisResultDO _shearWeakAxis;
        [ProtoMember(19, IsRequired = false, Name=@"shearWeakAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO shearWeakAxis {
            get { return _shearWeakAxis; }
            set { _shearWeakAxis = value; }
        }

        private  AlveRen.AnalysisResultDO _momentStrongAxis;
        [ProtoMember(20, IsRequired = false, Name=@"momentStrongAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO momentStrongAxis {
            get { return _momentStrongAxis; }
            set { _momentStrongAxis = value; }
        }

        private  AlveRen.AnalysisResultDO _momentWeakAxis;
        [ProtoMember(21, IsRequired = false, Name=@"momentWeakAxis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO momentWeakAxis {
            get { return _momentWeakAxis; }
            set { _momentWeakAxis = value; }
        }

        /// <summary>
        /// momentBiaxial is a separate stored result; it is not computed here from the strong-axis
        /// and weak-axis moments.
        /// </summary>
        private  AlveRen.AnalysisResultDO _momentBiaxial;
        [ProtoMember(22, IsRequired = false, Name=@"momentBiaxial", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public  AlveRen.AnalysisResultDO momentBiaxial {
            get { return _momentBiaxial; }
            set { _momentBiaxial = value; }
        }

        /// <summary>
        /// Get-only list under tag 15. Like the other collections it is never null, and reading
        /// into a reused instance appends.
        /// </summary>
        private readonly System.Collections.Generic.List<AlveRen.SupportSolution> _supportSolutionColl = new System.Collections.Generic.List<AlveRen.SupportSolution>();
        [ProtoMember(15, Name=@"supportSolutionColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  System.Collections.Generic.List<AlveRen.SupportSolution> supportSolutionColl {
            get { return _supportSolutionColl; }
        }

        /// <summary>
        /// The field name and the element type MaxReactionByLoad differ; tag 16 and the Name string
        /// are what serialization relies on.
        /// </summary>
        private  readonly System.Collections.Generic.List<AlveRen.MaxReactionByLoad> _lateralReactionByLoadColl = new System.Collections.Generic.List<AlveRen.MaxReactionByLoad>();
        [ProtoMember(16, Name=@"lateralReactionByLoadColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  System.Collections.Generic.List<AlveRen.MaxReactionByLoad> lateralReactionByLoadColl {
            get { return _lateralReactionByLoadColl; }
        }

        /// <summary>
        /// The GUID takes tag 14 even though it is declared last; a null array is not written.
        /// </summary>
        private byte[] _GUID;
        [DefaultValue(null)]
        [ProtoMember(14, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

        /// <summary>
        /// Store for unrecognised fields, created only when GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Pairs one load case with a series of sampled points. The points keep the order in which they
    /// were added; nothing here sorts them by position.
    /// </summary>
    [Serializable, ProtoContract(Name=@"VMDDiagram")]
	public class VMDDiagram : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested by value on the wire: protobuf-net's default has no reference tracking. If one
		/// LoadCase object is assigned to several diagrams, each diagram writes its own copy, and
		/// reading back gives separate instances.
		/// </summary>
		private AlveRen.LoadCase _loadCase;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"loadCase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AlveRen.LoadCase loadCase
        {
            get { return _loadCase; }
            set { _loadCase = value; }
        }

			/// <summary>
			/// Get-only list of points under tag 2. An empty list is not written, and reading into
			/// a reused diagram appends points after any already present.
			/// </summary>
			private readonly System.Collections.Generic.List<VMDData> _vmdColl = new System.Collections.Generic.List<VMDData>();
		[ProtoMember(2, Name=@"vmdColl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    	public System.Collections.Generic.List<AlveRen.VMDData> vmdColl
    	{
    		get { return _vmdColl; }
    	}

			private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

		/// <summary>
		/// Identifies a load case by two descriptions and an integer index.
		/// </summary>
		[Serializable, ProtoContract(Name=@"LoadCase")]
	public class LoadCase : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both the field and DefaultValue are "", so an empty description is never written and an
		/// absent one reads back as "". A null assigned here is also not written and reads back as
		/// "".
		/// </summary>
		private string _description = "";
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

		private string _shortDescription = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"shortDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string shortDescription
        {
            get { return _shortDescription; }
            set { _shortDescription = value; }
        }

		/// <summary>
		/// The index is written as a plain varint, which is not zigzag-encoded. 0 equals the
		/// default and is omitted, and a negative value such as -1 takes 10 bytes on the wire
		/// instead of 1.
		/// </summary>
		private int _index;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }

			private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

		/// <summary>
		/// One sample along the member: a position with the moment, shear and deflection values
		/// there.
		/// </summary>
		[Serializable, ProtoContract(Name=@"VMDData")]
	public class VMDData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All four values default to 0 and zero values are omitted. A point at position 0 with
		/// zero moment, shear and deflection therefore serializes as an empty message, and it still
		/// reads back as such a point.
		/// </summary>
		private double _position = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double position
        {
            get { return _position; }
            set { _position = value; }
        }

		private double _moment = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(2, IsRequired = false, Name=@"moment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double moment
        {
            get { return _moment; }
            set { _moment = value; }
        }

		private double _shear = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(3, IsRequired = false, Name=@"shear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double shear
        {
            get { return _shear; }
            set { _shear = value; }
        }

		private double _deflection = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name=@"deflection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double deflection
        {
            get { return _deflection; }
            set { _deflection = value; }
        }

		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// Describes a connection: vendor, connection type, fastener size and count, spacing and edge
	/// distances, capacity and loading. Two byte-array members carry text-like data whose encoding
	/// is left to the code that fills them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ConnectionResults")]
	public class ConnectionResults : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stored as raw bytes under tag 1. This class applies no text encoding, so the writer and
		/// the reader must agree on one.
		/// </summary>
		private byte[] _strDescription;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"strDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] strDescription
        {
            get { return _strDescription; }
            set { _strDescription = value; }
        }

				/// <summary>
				/// Enum nested in ConnectionResults; its ProtoEnum values match the C# values, so
				/// the numbers stored on the wire are the numbers shown here.
				/// </summary>
				[global::ProtoBuf.ProtoContract(Name=@"LoadingTypeEnum")]
		public enum LoadingTypeEnum
			{
					
			[global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0,
					
			[global::ProtoBuf.ProtoEnum(Name=@"SIDE", Value=1)]
			SIDE = 1,
					
			[global::ProtoBuf.ProtoEnum(Name=@"TOP", Value=2)]
			TOP = 2,
					
			/// <summary>
			/// ALL's value 3 equals SIDE | TOP (1 | 2) numerically, though the type has no Flags
			/// attribute.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"ALL", Value=3)]
			ALL = 3
				}
			
				/// <summary>
				/// Enums are written as the varint of their underlying value, and the member is
				/// omitted only when it equals the value named in DefaultValue.
				/// </summary>
				private ConnectorVendorEnum _connectorVendor;
        [DefaultValue(ConnectorVendorEnum.kFastenerSimpson)]
        [ProtoMember(2, IsRequired = false, Name=@"connectorVendor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ConnectorVendorEnum connectorVendor
        {
            get { return _connectorVendor; }
            set { _connectorVendor = value; }
        }

		/// <summary>
		/// The initializer and DefaultValue are both -1. An unset id is therefore not written and
		/// reads back as -1. Any other value, including 0, is written explicitly.
		/// </summary>
		private int _emfID = -1;
        [DefaultValue(-1)]
        [ProtoMember(3, IsRequired = false, Name=@"emfID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int emfID
        {
            get { return _emfID; }
            set { _emfID = value; }
        }

				private ConnectionTypeEnum _connectionType;
        [DefaultValue(ConnectionTypeEnum.NOCONNECTION)]
        [ProtoMember(4, IsRequired = false, Name=@"connectionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ConnectionTypeEnum connectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }

		/// <summary>
		/// 0 is the default and is omitted; like numRows, the value is written as a plain varint.
		/// </summary>
		private int _pennyWeight = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name=@"pennyWeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pennyWeight
        {
            get { return _pennyWeight; }
            set { _pennyWeight = value; }
        }

		/// <summary>
		/// The initializer and DefaultValue are both 0.5, so a new or absent diameter is 0.5.
		/// Setting it to 0 writes the field, and 0 comes back on read.
		/// </summary>
		private double _connectorDiameter = 0.5;
        [DefaultValue(0.5)]
        [ProtoMember(6, IsRequired = false, Name=@"connectorDiameter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double connectorDiameter
        {
            get { return _connectorDiameter; }
            set { _connectorDiameter = value; }
        }

		/// <summary>
		/// capacity, ocSpacing and maxSideLoad default to 0, and a zero value is not written.
		/// </summary>
		private double _capacity = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(7, IsRequired = false, Name=@"capacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double capacity
        {
            get { return _capacity; }
            set { _capacity = value; }
        }

		private double _ocSpacing = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(8, IsRequired = false, Name=@"ocSpacing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double ocSpacing
        {
            get { return _ocSpacing; }
            set { _ocSpacing = value; }
        }

		/// <summary>
		/// Row count as an int; 0 rows is the default and is omitted.
		/// </summary>
		private int _numRows = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(9, IsRequired = false, Name=@"numRows", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int numRows
        {
            get { return _numRows; }
            set { _numRows = value; }
        }

		private double _maxSideLoad = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(10, IsRequired = false, Name=@"maxSideLoad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double maxSideLoad
        {
            get { return _maxSideLoad; }
            set { _maxSideLoad = value; }
        }

				/// <summary>
				/// The initializer matches DefaultValue, so a fresh object and a message without
				/// tag 11 both give ALL (3), not NONE (0). Only values other than ALL are written.
				/// </summary>
				private LoadingTypeEnum _loadingType = LoadingTypeEnum.ALL;
        [DefaultValue(LoadingTypeEnum.ALL)]
        [ProtoMember(11, IsRequired = false, Name=@"loadingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LoadingTypeEnum loadingType
        {
            get { return _loadingType; }
            set { _loadingType = value; }
        }

				private PatternTypeEnum _patternType;
        [DefaultValue(PatternTypeEnum.STAGGERED)]
        [ProtoMember(12, IsRequired = false, Name=@"patternType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PatternTypeEnum patternType
        {
            get { return _patternType; }
            set { _patternType = value; }
        }

		/// <summary>
		/// The edge distances, endDistance, rowSpacing and staggerDistance all default to 0 and
		/// zeros are omitted. After a round trip, a distance that was never set and one set to 0
		/// cannot be told apart.
		/// </summary>
		private double _topEdgeDistance = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(13, IsRequired = false, Name=@"topEdgeDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double topEdgeDistance
        {
            get { return _topEdgeDistance; }
            set { _topEdgeDistance = value; }
        }

		private double _bottomEdgeDistance = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(14, IsRequired = false, Name=@"bottomEdgeDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double bottomEdgeDistance
        {
            get { return _bottomEdgeDistance; }
            set { _bottomEdgeDistance = value; }
        }

		private double _endDistance = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(15, IsRequired = false, Name=@"endDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double endDistance
        {
            get { return _endDistance; }
            set { _endDistance = value; }
        }

		private double _rowSpacing = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(16, IsRequired = false, Name=@"rowSpacing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double rowSpacing
        {
            get { return _rowSpacing; }
            set { _rowSpacing = value; }
        }

		private double _staggerDistance = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(17, IsRequired = false, Name=@"staggerDistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double staggerDistance
        {
            get { return _staggerDistance; }
            set { _staggerDistance = value; }
        }

		/// <summary>
		/// Id bytes under tag 18, placed after the geometry fields; a null array is not written.
		/// </summary>
		private byte[] _GUID;
        [DefaultValue(null)]
        [ProtoMember(18, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

		/// <summary>
		/// Notes held as raw bytes under tag 19, with no encoding applied here, the same as
		/// strDescription.
		/// </summary>
		private byte[] _strConnectorNotes;
        [DefaultValue(null)]
        [ProtoMember(19, IsRequired = false, Name=@"strConnectorNotes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] strConnectorNotes
        {
            get { return _strConnectorNotes; }
            set { _strConnectorNotes = value; }
        }

		/// <summary>
		/// sideLoading (tag 20) is stored separately from maxSideLoad (tag 10); nothing in the
		/// class links the two.
		/// </summary>
		private double _sideLoading = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(20, IsRequired = false, Name=@"sideLoading", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double sideLoading
        {
            get { return _sideLoading; }
            set { _sideLoading = value; }
        }

		/// <summary>
		/// Extension store for unknown tags, so a reader with this contract can save newer
		/// connection data without dropping fields.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	
	
	/// <summary>
	/// Generic record for one check, pairing a design value with a control value and the name of
	/// the combination that governs. No ratio or pass/fail flag is computed here, so comparisons
	/// happen elsewhere.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AnalysisResultDO")]
    public class AnalysisResultDO : global::ProtoBuf.IExtensible {
        private double _designValue = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(1, IsRequired = false, Name = @"designValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double designValue {
            get { return _designValue; }
            set { _designValue = value; }
        }
        /// <summary>
        /// Defaults to 0 and is omitted when 0. A check whose control value is genuinely zero reads
        /// back the same as one never filled in.
        /// </summary>
        private double _controlValue = default(double);
        [DefaultValue(default(double))]
        [ProtoMember(2, IsRequired = false, Name = @"controlValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double controlValue {
            get { return _controlValue; }
            set { _controlValue = value; }
        }

        /// <summary>
        /// Defaults to "" rather than null, so readers get an empty string when no combination was
        /// recorded.
        /// </summary>
        private string _strControllingCombination = @"";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"strControllingCombination", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strControllingCombination {
            get { return _strControllingCombination; }
            set { _strControllingCombination = value; }
        }
        /// <summary>
        /// Optional id bytes under tag 4; null means none was assigned, and a null array is not
        /// written.
        /// </summary>
        private byte[] _GUID;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID {
            get { return _GUID; }
            set { _GUID = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
		
	/// <summary>
	/// Moment record whose numbers are floats written as fixed 4-byte values, so each non-default
	/// field costs the same space whatever its size. Single precision keeps about 7 significant
	/// digits: 1234567.89 assigned here is stored as 1234567.875.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Moment")]
	public class Moment : global::ProtoBuf.IExtensible
	{
		private float _location = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(1, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float location
        {
            get { return _location; }
            set { _location = value; }
        }

		/// <summary>
		/// Same default ("") and meaning as the controlling-combination string in AnalysisResultDO,
		/// but under tag 2 in this message.
		/// </summary>
		private string _strControllingCombination = @"";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"strControllingCombination", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strControllingCombination
        {
            get { return _strControllingCombination; }
            set { _strControllingCombination = value; }
        }

		/// <summary>
		/// controlMoment and designMoment are separate stored floats; the class does not derive
		/// percentAllowable or any ratio from them.
		/// </summary>
		private float _controlMoment = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name=@"controlMoment", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float controlMoment
        {
            get { return _controlMoment; }
            set { _controlMoment = value; }
        }

		private float _designMoment = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name=@"designMoment", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float designMoment
        {
            get { return _designMoment; }
            set { _designMoment = value; }
        }

		/// <summary>
		/// Defaults to 0 and is omitted when 0. Nothing here applies this factor to the stored
		/// moments.
		/// </summary>
		private float _loadDurationFactor = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(5, IsRequired = false, Name=@"loadDurationFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float loadDurationFactor
        {
            get { return _loadDurationFactor; }
            set { _loadDurationFactor = value; }
        }

		/// <summary>
		/// Stored as given. The class does not compute it or limit its range.
		/// </summary>
		private float _percentAllowable = default(float);
        [DefaultValue(default(float))]
        [ProtoMember(6, IsRequired = false, Name=@"percentAllowable", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float percentAllowable
        {
            get { return _percentAllowable; }
            set { _percentAllowable = value; }
        }

		/// <summary>
		/// Id bytes under tag 7; the getter returns the stored array itself.
		/// </summary>
		private byte[] _GUID;
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

		/// <summary>
		/// Lazily created store for unknown fields, used through the explicit GetExtensionObject
		/// below.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
