/*
 * Holds one set of deflection settings as a protobuf-net message: two float values, a bool flag
 * paired with each, and an optional byte-array identifier. Each property only stores its value,
 * and tag numbers 1 to 5 fix the wire layout, so they must stay unchanged for stored or exchanged
 * data to read back.
 */
namespace AlveRen
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeflectionCriteria")]
  public class DeflectionCriteria : global::ProtoBuf.IExtensible
  {
    public DeflectionCriteria() {}
    
    private float _dMaxDeflection = default(float);
    /// <summary>
    /// FixedSize writes the float as four fixed bytes, and a value of 0 equals the DefaultValue, so
    /// it is not written and reads back as 0 from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dMaxDeflection", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dMaxDeflection
    {
      get { return _dMaxDeflection; }
      set { _dMaxDeflection = value; }
    }
    private float _dFixDeflectionRatio = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dFixDeflectionRatio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float dFixDeflectionRatio
    {
      get { return _dFixDeflectionRatio; }
      set { _dFixDeflectionRatio = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue must both stay true. A true value is left off the wire,
    /// so if only the initializer became false, a saved true would read back as false.
    /// </summary>
    private bool _dBMaxDeflection = true;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dBMaxDeflection", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool dBMaxDeflection
    {
      get { return _dBMaxDeflection; }
      set { _dBMaxDeflection = value; }
    }
    private bool _dBFixDeflectionRatio = true;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dBFixDeflectionRatio", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(true)]
    public bool dBFixDeflectionRatio
    {
      get { return _dBFixDeflectionRatio; }
      set { _dBFixDeflectionRatio = value; }
    }
    private byte[] _GUID = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GUID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] GUID
    {
      get { return _GUID; }
      set { _GUID = value; }
    }
    /// <summary>
    /// Keeps fields with unknown tags found while reading, so they are written out again unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
