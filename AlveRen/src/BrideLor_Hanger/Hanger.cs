/*
 * Holds one hanger record as a protobuf-net message whose members are almost all free text, so
 * sizes, loads and nail counts travel as strings and must be parsed by whoever reads them. Each
 * property is a plain get/set over a private field with no checks. Only the tag numbers in the
 * ProtoMember attributes tie a property to its serialized form. Fields this type does not
 * recognise when reading are kept through the IExtensible hook and written back out on the next
 * serialize.
 */
namespace BrideLor_Hanger {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Hanger")]
  public class Hanger : global::ProtoBuf.IExtensible {
    public Hanger() {}
    /// <summary>
    /// Starts as "" to match the DefaultValue below. protobuf-net skips a member equal to its
    /// declared default, so an empty model is left out of the output and reads back as "" from this
    /// initializer.
    /// </summary>
    private string _model = "";
    /// <summary>
    /// Tag 1 identifies this member on the wire: renaming the property keeps stored data readable,
    /// but changing or reusing the number does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string model {
      get { return _model; }
      set { _model = value; }
    }

    private string _seat = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seat", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string seat {
      get { return _seat; }
      set { _seat = value; }
    }

    private string _width = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string width {
      get { return _width; }
      set { _width = value; }
    }

    private string _height = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string height {
      get { return _height; }
      set { _height = value; }
    }

    private string _maxLoad = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxLoad", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string maxLoad {
      get { return _maxLoad; }
      set { _maxLoad = value; }
    }

    private string _maxUplift = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxUplift", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string maxUplift {
      get { return _maxUplift; }
      set { _maxUplift = value; }
    }

    /// <summary>
    /// The three nail members, tags 7 to 9, are text like the rest, so "0" and "" are different
    /// states here and both round-trip as written.
    /// </summary>
    private string _faceNails = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"faceNails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string faceNails {
      get { return _faceNails; }
      set { _faceNails = value; }
    }

    private string _tfNails = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tfNails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tfNails {
      get { return _tfNails; }
      set { _tfNails = value; }
    }

    private string _joistNails = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"joistNails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string joistNails {
      get { return _joistNails; }
      set { _joistNails = value; }
    }

    private string _note = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"note", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string note {
      get { return _note; }
      set { _note = value; }
    }

    /// <summary>
    /// The only non-string member; since false is its default, only a true value is written.
    /// </summary>
    private bool _webstiffenerRequired = false;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"webstiffenerRequired", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool webstiffenerRequired {
      get { return _webstiffenerRequired; }
      set { _webstiffenerRequired = value; }
    }

    /// <summary>
    /// Tag 12 is the highest in use, so a new member needs 13 or above to avoid colliding with
    /// stored data.
    /// </summary>
    private string _ici = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ici", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ici {
      get { return _ici; }
      set { _ici = value; }
    }
    /// <summary>
    /// protobuf-net creates this buffer on demand to hold unknown fields met while reading; with
    /// createIfMissing false the library can check for it without allocating.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
