using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{		
	/// <summary>
	/// One link from the parent FloorMember to another member, given by that member's GUID and the
	/// points where they meet.
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"FloorConnection")]
	public class FloorConnection : IExtensible
	{
		
		/// <summary>
		/// Holds the GUID of the other member; null when the field is absent.
		/// </summary>
		private byte[] _otherElementGUID = default(byte[]);

        /// <summary>
        /// Independent member GUID connected to the parent member
        /// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"otherElementGUID", DataFormat = DataFormat.Default)]
		[DefaultValue(default(byte[]))]
        public byte[] otherElementGUID
		{
			get { return _otherElementGUID; }
			set { _otherElementGUID = value; }
		}
		
		/// <summary>
		/// Per the summary, the points form a line; this class itself does not check how many there
		/// are.
		/// </summary>
		private readonly List<Position> _pointColl = new List<Position>();
        /// <summary>
        /// A collection of 3D geometric points, which designate the member end or connection to another member - in the form of a line object
        /// </summary>
		[ProtoMember(2, Name=@"pointColl", DataFormat = DataFormat.Default)]
		public List<Position> pointColl
        {
            get { return _pointColl; }
        }
		
		/// <summary>
		/// False is the default, so a false value is not written and reads back the same as an
		/// absent field.
		/// </summary>
		private bool _bConnectorPresent = default(bool);

        /// <summary>
        /// Flag to show whether a connector is present in the FloorMember or Connection
        /// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"bConnectorPresent", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
        public bool bConnectorPresent
		{
			get { return _bConnectorPresent; }
			set { _bConnectorPresent = value; }
		}
		
		private byte[] _GUID = default(byte[]);
        /// <summary>
        /// A unique key to identify this object
        /// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"GUID", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
        public byte[] GUID
		{
			get { return _GUID; }
			set { _GUID = value; }
		}
		
		/// <summary>
		/// Keeps unknown fields so that a round trip does not drop them.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
