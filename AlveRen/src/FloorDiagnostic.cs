/*
 * Holds one validation diagnostic as a protobuf-net message: a description kept as raw bytes
 * rather than a string, a DiagnosticCode value and a byte-array identifier. Any fields in the
 * stream that this class does not declare are kept in the extension object, so they survive a read
 * and rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{		
	/// <summary>
	/// Diagnostic information for member validation
	/// </summary>
	[Serializable]
	[ProtoContract(Name=@"FloorDiagnostic")]
	public class FloorDiagnostic : IExtensible
	{
		
		private byte[] _sDescription = default(byte[]);

        /// <summary>
        /// Textual description of the diagnostic
        /// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"sDescription", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] sDescription
		{
			get { return _sDescription; }
			set { _sDescription = value; }
		}
		
		/// <summary>
		/// The initializer and DefaultValue both use DC_INFORMATIONAL. That value is therefore not
		/// written, and a message without field 2 reads back as DC_INFORMATIONAL. Changing only one
		/// of the two would alter what a round-trip produces.
		/// </summary>
		private DiagnosticCode _diagnosticCode = DiagnosticCode.DC_INFORMATIONAL;

        /// <summary>
        /// The DiagnosticCode enumeration value
        /// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"diagnosticCode", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(DiagnosticCode.DC_INFORMATIONAL)]
		public DiagnosticCode diagnosticCode
		{
			get { return _diagnosticCode; }
			set { _diagnosticCode = value; }
		}
		
		private byte[] _GUID = default(byte[]);
        /// <summary>
        /// Unique identifier for the diagnostic class
        /// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"GUID", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public byte[] GUID
		{
			get { return _GUID; }
			set { _GUID = value; }
		}
		
		/// <summary>
		/// Stores fields from the stream whose tags have no ProtoMember here; protobuf-net creates
		/// it on demand through GetExtensionObject.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
	}
}
