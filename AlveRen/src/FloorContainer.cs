using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{		
	/// <summary>
	/// Groups the openings, edge points, performance outputs and sheathing options of one floor.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"FloorContainer")]
	public class FloorContainer : IExtensible
	{

        /// <summary>
        /// Created once and filled in place on decode; it is never null, and an empty list means no
        /// openings.
        /// </summary>
        private readonly System.Collections.Generic.List<FloorOpening> _openingColl = new System.Collections.Generic.List<FloorOpening>();
        /// <summary>
        /// Collection of full shape floor openings present within the container
        /// </summary>
        [ProtoMember(1, Name = @"openingColl", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<FloorOpening> openingColl
        {
            get { return _openingColl; }
        }

        /// <summary>
        /// The order of the points is kept on the wire, so readers can depend on the order the
        /// writer used.
        /// </summary>
        private readonly System.Collections.Generic.List<Position> _edgesColl = new System.Collections.Generic.List<Position>();
        /// <summary>
        /// The member end locations (geomertric representation) as applicable to rectangular modeling
        /// </summary>
		[ProtoMember(2, Name=@"edgesColl", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<Position> edgesColl
        {
            get { return _edgesColl; }
        }
        /// <summary>
        /// Has no initializer, so it stays null until it is set or decoded.
        /// </summary>
        private FloorPerformance _floorPerformance;

        /// <summary>
        /// The collection of outputs for use in building damage/economic and life safety analysis
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"floorPerformance", DataFormat = DataFormat.Default)]
        public FloorPerformance floorPerformance
        {
            get { return _floorPerformance; }
            set { _floorPerformance = value; }
		}
        /// <summary>
        /// The spelling "Sheating" is part of the wire name; renaming it changes the Name attribute
        /// but not the field number.
        /// </summary>
        private readonly List<FloorSheating> _sheatingConsiderList = new List<FloorSheating>();
        /// <summary>
        /// A list of consideration terms for sheathing applied in the system
        /// </summary>
        [ProtoMember(4, Name = @"sheatingConsiderList", DataFormat = DataFormat.Default)]
        public List<FloorSheating> sheatingConsiderList
        {
            get { return _sheatingConsiderList; }
        }
		/// <summary>
		/// Null GUID means the container is not identified; FloorMember.containerGUID refers to
		/// this value.
		/// </summary>
		private byte[] _GUID = default(byte[]);

        /// <summary>
        /// A unique key to identify this object
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(100, IsRequired = false, Name = @"GUID", DataFormat = DataFormat.Default)]
        public byte[] GUID
        {
			get { return _GUID; }
			set { _GUID = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
	}
}
