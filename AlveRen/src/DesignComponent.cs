using System;
using System.ComponentModel;
using System.Linq;
using ProtoBuf;

namespace AlveRen
{
    /// <summary>
    /// DesignComponent collected from the model
    /// </summary>
    [ProtoContract(Name=@"DesignComponent")]
    [Serializable]
	public class DesignComponent : IExtensible
	{
		/// <summary>
		/// Each part is a separate nested message; any of them may be null.
		/// </summary>
		private ComponentPosition _position;
		/// <summary>
		/// Position of the component
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ComponentPosition position
		{
			get { return this._position; }
			set { this._position = value; }
		}
		
		private MemberPayload _memberPayload;
		/// <summary>
		/// General information component, member or plate payload
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"memberPayload", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MemberPayload memberPayload
		{
			get { return this._memberPayload; }
			set { this._memberPayload = value; }
		}
		
		private ComponentAttribute _attribute;
		[ProtoMember(3, IsRequired = false, Name=@"attribute", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ComponentAttribute attribute
		{
			get { return this._attribute; }
			set { this._attribute = value; }
		}

		/// <summary>
		/// Field 100 here holds the parent cluster's identifier, not this component's own; the wire
		/// name differs from the GUID members of the other types.
		/// </summary>
		private byte[] _parentGUID;
        /// <summary>
        /// ParentGUID identify the cluster
        /// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"parentGUID", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] parentGUID
		{
			get { return this._parentGUID; }
			set { this._parentGUID = value; }
		}

        /// <summary>
        /// Numbered 20 and declared after field 100; the order on the wire follows the numbers, not
        /// the declaration.
        /// </summary>
        private bool _bShowInReport;
        /// <summary>
        /// Identify the ComponentBRG as a parent one, so that is shown in the framing object's reports
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"bShowInReport", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool bShowInReport
        {
            get { return this._bShowInReport; }
            set { this._bShowInReport = value; }
        }

		/// <summary>
		/// Holds fields with unknown numbers for a lossless round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
}
