/*
 * Describes one floor opening as a protobuf-net message that holds only its corner positions.
 * Fields whose tags are not declared here are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace AlveRen
{		
	[Serializable]
	[ProtoContract(Name=@"FloorOpening")]
	public class FloorOpening : IExtensible
	{
		
		/// <summary>
		/// The list is readonly, so it is never null and protobuf-net fills it by adding items. An
		/// opening with no corners writes nothing for field 1.
		/// </summary>
		private readonly System.Collections.Generic.List<Position> _cornerColl = new System.Collections.Generic.List<Position>();

        /// <summary>
        /// The empty space corner locations in the floor
        /// </summary>
        [ProtoMember(1, Name = @"cornerColl", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<Position> cornerColl
        {
            get { return _cornerColl; }
        }
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
	}
}
