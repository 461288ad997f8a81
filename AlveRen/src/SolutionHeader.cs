/*
 * Holds a repeated list of Solution messages with a version and a GUID, and is nested in
 * ReportGeneratedHeader under tag 4. The list is created once and is read-only, so protobuf-net
 * appends decoded Solution entries to it and an empty list writes no tag 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"SolutionHeader")]
    public class SolutionHeader : IExtensible
    {
        private readonly List<AlveRen.Solution> _solutionColl = new List<AlveRen.Solution>();
        private byte[] _GUID;
        /// <summary>
        /// The initializer and DefaultValue are both 1, so version 1 is omitted and an absent tag 2
        /// reads as 1.
        /// </summary>
        private int _version = 1;
        private IExtension extensionObject;

        public SolutionHeader() {}

        [ProtoMember(1, Name=@"solutionColl", DataFormat = DataFormat.Default)]
        public List<AlveRen.Solution> solutionColl
        {
            get { return _solutionColl; }
        }

        [global::System.ComponentModel.DefaultValue(1), ProtoMember(2, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(null), ProtoMember(3, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
