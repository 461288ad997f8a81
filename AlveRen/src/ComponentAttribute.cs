/*
 * Holds six independent boolean flags for a component and serializes them with protobuf-net, each
 * under its own field number from 1 to 6. Every flag starts false and is declared with a default
 * of false. Only flags set to true are therefore written, and absent flags read back as false.
 * Fields in the data that this contract does not declare are kept in the extension object, so they
 * survive a rewrite.
 */
using ProtoBuf;
using System;

namespace AlveRen
{
  /// <summary>
  /// The contract name and member numbers define the stored format; renumbering a member makes
  /// existing data load into the wrong property.
  /// </summary>
  [ProtoContract(Name = @"ComponentAttribute")]
  [global::System.Serializable]
  public class ComponentAttribute : IExtensible
  {
    private bool _isOpeningZone = false;
    [global::System.ComponentModel.DefaultValue(false)]
    [ProtoMember(1, IsRequired = false, Name=@"isOpeningZone", DataFormat = DataFormat.Default)]
    public bool isOpeningZone
    {
      get { return _isOpeningZone; }
      set { _isOpeningZone = value; }
    }
    private bool _isPocketZone = false;
    [global::System.ComponentModel.DefaultValue(false)]
    [ProtoMember(2, IsRequired = false, Name=@"isPocketZone", DataFormat = DataFormat.Default)]
    public bool isPocketZone
    {
      get { return _isPocketZone; }
      set { _isPocketZone = value; }
    }
    private bool _isCriticalLoad = false;
    [ProtoMember(3, IsRequired = false, Name=@"isCriticalLoad", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isCriticalLoad
    {
      get { return _isCriticalLoad; }
      set { _isCriticalLoad = value; }
    }
    private bool _isStudOCS = false;
    [global::System.ComponentModel.DefaultValue(false)]
    [ProtoMember(4, IsRequired = false, Name=@"isStudOCS", DataFormat = DataFormat.Default)]
    public bool isStudOCS
    {
      get { return _isStudOCS; }
      set { _isStudOCS = value; }
    }
    private bool _isStudInflection = false;
    [global::System.ComponentModel.DefaultValue(false)]
    [ProtoMember(5, IsRequired = false, Name=@"isStudInflection", DataFormat = DataFormat.Default)]
    public bool isStudInflection
    {
      get { return _isStudInflection; }
      set { _isStudInflection = value; }
    }
    private bool _isCripple = false;
    [global::System.ComponentModel.DefaultValue(false)]
    [ProtoMember(6, IsRequired = false, Name=@"isCripple", DataFormat = DataFormat.Default)]
    public bool isCripple
    {
      get { return _isCripple; }
      set { _isCripple = value; }
    }
    /// <summary>
    /// The library creates this on demand to hold fields this contract does not declare.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
