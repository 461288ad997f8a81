/*
 * Holds one point of a wall's elevation profile, a height paired with a distance, as a
 * protobuf-net message. WallPayload keeps these points in wallElevationColl.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{		
	[Serializable]
	[ProtoContract(Name=@"WallElevation")]
	public class WallElevation : IExtensible
	{
		
		/// <summary>
		/// Zero matches DefaultValue, so a zero height or distance is not written and reads back as
		/// zero from the field initializer. An explicit zero can't be told apart from a missing
		/// value.
		/// </summary>
		private double _height = default(double);
		[ProtoMember(1, IsRequired = false, Name=@"height", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double height
		{
			get { return _height; }
			set { _height = value; }
		}
		
		private double _distance = default(double);
		[ProtoMember(2, IsRequired = false, Name=@"distance", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double distance
		{
			get { return _distance; }
			set { _distance = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
	}
}
