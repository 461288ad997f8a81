/*
 * Stores a component's two end points, top and bottom slopes, a width and a member type,
 * serialized by protobuf-net under member numbers 1 to 6, 10 and 15. The numbers are not
 * consecutive, and only the number, not the declaration order, identifies a value in stored data.
 * Numeric members left at zero match their declared default and are not written, so a reader sees
 * 0 for them.
 */
using ProtoBuf;
using System;

namespace AlveRen
{
  [ProtoContract(Name = @"ComponentPosition")]
  [global::System.Serializable]
  public class ComponentPosition : IExtensible
  {
    /// <summary>
    /// X1, Y1 and X2, Y2 are kept as separate doubles; nothing here relates them or checks their
    /// order.
    /// </summary>
    private double _X1;
    [ProtoMember(1, IsRequired = false, Name=@"X1", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double X1
    {
      get { return _X1; }
      set { _X1 = value; }
    }
    private double _Y1;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(2, IsRequired = false, Name=@"Y1", DataFormat = DataFormat.TwosComplement)]
    public double Y1
    {
      get { return _Y1; }
      set { _Y1 = value; }
    }
    private double _X2;
    [ProtoMember(3, IsRequired = false, Name=@"X2", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double X2
    {
      get { return _X2; }
      set { _X2 = value; }
    }
    private double _Y2;
    [ProtoMember(4, IsRequired = false, Name=@"Y2", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Y2
    {
      get { return _Y2; }
      set { _Y2 = value; }
    }
    private double _topSlope;
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoMember(5, IsRequired = false, Name=@"topSlope", DataFormat = DataFormat.TwosComplement)]
    public double topSlope
    {
      get { return _topSlope; }
      set { _topSlope = value; }
    }
    private double _bottomSlope;
    [ProtoMember(6, IsRequired = false, Name=@"bottomSlope", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double bottomSlope
    {
      get { return _bottomSlope; }
      set { _bottomSlope = value; }
    }
    /// <summary>
    /// There is no initializer, so a new instance holds the enum's zero value, and the reader keeps
    /// that value when the field is absent from the data.
    /// </summary>
    private PositionMemberTypeEnum _status;
    [global::System.ComponentModel.DefaultValue(PositionMemberTypeEnum.NO_TYPE)]
    [ProtoMember(10, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    public PositionMemberTypeEnum status
    {
      get { return _status; }
      set { _status = value; }
    }
    private double _Width;
    [ProtoMember(15, IsRequired = false, Name=@"Width", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double Width
    {
      get { return _Width; }
      set { _Width = value; }
    }
    /// <summary>
    /// Holds fields read from data that this contract does not declare, so they are written back
    /// out.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
