using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{		
	/// <summary>
	/// Protobuf contract for one floor member. Field numbers, not property names, identify data on
	/// the wire, so a number must never be reused or changed once data has been written with it.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"FloorMember")]
	public class FloorMember : IExtensible
    {
		/// <summary>
		/// Serialized as a fixed four-byte float (FixedSize), so every set value costs the same
		/// space on the wire.
		/// </summary>
		private float _conversionAngle = default(float);

        /// <summary>
        /// The angle of the floor at the inside (domain) of the container
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"conversionAngle", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float conversionAngle
        {
            get { return _conversionAngle; }
            set { _conversionAngle = value; }
        }
        private Position _conversionPoint = default(Position);

        /// <summary>
        /// The outside (domain) common point of the container and the member
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"conversionPoint", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Position conversionPoint
        {
            get { return _conversionPoint; }
            set { _conversionPoint = value; }
        }
        private MemberPayload _memberPayload = default(MemberPayload);
        /// <summary>
        /// Abstracted member practical payload
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"memberPayload", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MemberPayload memberPayload
        {
            get{return _memberPayload;}
            set { _memberPayload = value; }
        }

        /// <summary>
        /// Read-only list created with the object; protobuf-net adds decoded items to this
        /// instance, so no setter is needed and the list is never null.
        /// </summary>
        private readonly List<Product> _productConsiderList = new List<Product>();

        /// <summary>
        /// The seleted considered list of products that might be used
        /// </summary>
        [ProtoMember(4, Name=@"productConsiderList", DataFormat = DataFormat.Default)]
        public List<Product> productConsiderList
        {
            get { return _productConsiderList; }
        }
        
        /// <summary>
        /// Each entry links this member to another member; an empty list means no connections were
        /// recorded.
        /// </summary>
        private readonly List<FloorConnection> _connectionColl = new List<FloorConnection>();
        /// <summary>
        /// The geometric points (global) that this member connniects to other floor members
        /// </summary>
        [ProtoMember(5, Name=@"connectionColl", DataFormat = DataFormat.Default)]
        public List<FloorConnection> connectionColl
        {
            get { return _connectionColl; }
        }

        /// <summary>
        /// Defaults to ST_Undefined (25), not to the first enum value (0), so a missing field reads
        /// back as undefined rather than as a base wall.
        /// </summary>
        private FloorMember.StructuralType _structuralType = FloorMember.StructuralType.ST_Undefined;

        /// <summary>
        /// Macro structural type of the floor member
        /// </summary>
        [ProtoContract(Name=@"StructuralType")]
		public enum StructuralType
        {
            /// <summary>
            /// Base wall element
            /// </summary>	
			[ProtoEnum(Name=@"ST_BaseWall", Value=0)]
			ST_BaseWall = 0,
            /// <summary>
            /// Wood-wall element
            /// </summary>	
			[ProtoEnum(Name=@"ST_WoodWall", Value=1)]
			ST_WoodWall = 1,
            /// <summary>
            /// Beam element
            /// </summary>	
			[ProtoEnum(Name=@"ST_Beam", Value=2)]
			ST_Beam = 2,
            /// <summary>
            /// Roofbeam element
            /// </summary>	
			[ProtoEnum(Name=@"ST_RoofBeam", Value=3)]
			ST_RoofBeam = 3,
            /// <summary>
            /// Roof batterial element
            /// </summary>	
			[ProtoEnum(Name=@"ST_RoofMaterial", Value=4)]
			ST_RoofMaterial = 4,
            /// <summary>
            /// Roof joist element
            /// </summary>	
			[ProtoEnum(Name=@"ST_RoofJoist", Value=9)]
			ST_RoofJoist = 9,
            /// <summary>
            /// Floor joist element
            /// </summary>	
			[ProtoEnum(Name=@"ST_FloorJoist", Value=10)]
			ST_FloorJoist = 10,
            /// <summary>
            /// Floor blocking element
            /// </summary>	
			[ProtoEnum(Name=@"ST_Blocking", Value=11)]
			ST_Blocking = 11,
            /// <summary>
            /// Rimboard Element
            /// </summary>	
			[ProtoEnum(Name=@"ST_Rimboard", Value=12)]
			ST_Rimboard = 12,
			/// <summary>
			/// Enum values skip numbers (5 to 8, 13 to 15, 17); new members need numbers not
			/// already in the list, and existing numbers must stay as they are for stored data to
			/// decode.
			/// </summary>
			[ProtoEnum(Name=@"ST_CantileverClosure", Value=16)]
			ST_CantileverClosure = 16,
            /// <summary>
            /// Generic post element
            /// </summary>	
			[ProtoEnum(Name=@"ST_Post", Value=18)]
			ST_Post = 18,
            /// <summary>
            /// Wall opening element
            /// </summary>	
			[ProtoEnum(Name=@"ST_Opening", Value=19)]
			ST_Opening = 19,
            /// <summary>
            /// Wall obstruction element
            /// </summary>	
			[ProtoEnum(Name=@"ST_Obstruction", Value=20)]
			ST_Obstruction = 20,
			[ProtoEnum(Name=@"ST_FloorContainer", Value=21)]
			ST_FloorContainer = 21,
			[ProtoEnum(Name=@"ST_FloorSheathing", Value=22)]
			ST_FloorSheathing = 22,
			[ProtoEnum(Name=@"ST_FloorTruss", Value=23)]
			ST_FloorTruss = 23,
			[ProtoEnum(Name=@"ST_Outlooker", Value=24)]
			ST_Outlooker = 24,
			/// <summary>
			/// ST_Undefined is the declared default of structuralType, and protobuf-net leaves a
			/// value equal to that default off the wire.
			/// </summary>
			[ProtoEnum(Name=@"ST_Undefined", Value=25)]
			ST_Undefined = 25,
			[ProtoEnum(Name=@"ST_Ribbon", Value=26)]
			ST_Ribbon = 26,
			[ProtoEnum(Name=@"ST_RoofTruss", Value=27)]
			ST_RoofTruss = 27,
            /// <summary>
            /// Wall opening - wall component element (used where a complete wall assembly is modeled)
            /// </summary>	
			[ProtoEnum(Name = @"ST_WallOpening", Value=28)]
			ST_WallOpening = 28,
            /// <summary>
            /// Wall sheathing - wall component element (used where a complete wall assembly is modeled)
            /// </summary>	
			[ProtoEnum(Name = @"ST_WallSheathing", Value=29)]
			ST_WallSheathing = 29,
			[ProtoEnum(Name=@"ST_LayinGable", Value=30)]
			ST_LayinGable = 30,
			[ProtoEnum(Name=@"ST_Subassembly", Value=31)]
			ST_Subassembly = 31,
			[ProtoEnum(Name=@"ST_Ledger", Value=32)]
			ST_Ledger = 32,
			[ProtoEnum(Name=@"ST_RibbonBlock", Value=33)]
			ST_RibbonBlock = 33,
			[ProtoEnum(Name=@"ST_CurtainWall", Value=34)]
			ST_CurtainWall = 34,
		}
		
		/// <summary>
		/// TwosComplement writes the enum as a plain varint, so a value is decoded only by its
		/// number.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"structuralType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(FloorMember.StructuralType.ST_Undefined)]
		public FloorMember.StructuralType structuralType
		{
			get { return _structuralType; }
			set { _structuralType = value; }
		}
		/// <summary>
		/// Identifier as raw bytes; null means the field is absent. Field numbers from 100 upward
		/// hold identity data, apart from the payload fields.
		/// </summary>
		private byte[] _GUID = default(byte[]);
		[ProtoMember(100, IsRequired = false, Name=@"GUID", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] GUID
		{
			get { return _GUID; }
			set { _GUID = value; }
		}
		/// <summary>
		/// Points to the GUID of the owning container; matching it to a FloorContainer.GUID is left
		/// to the caller.
		/// </summary>
		private byte[] _containerGUID = default(byte[]);
		[ProtoMember(101, IsRequired = false, Name = @"containerGUID", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] containerGUID
		{
			get { return _containerGUID; }
			set { _containerGUID = value; }
		}
		/// <summary>
		/// Stores fields unknown to this contract, so a message read and written again keeps data
		/// from newer schema versions.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
