/*
 * Carries the numeric inputs for a hanger as a protobuf-net message: two parallel groups of five
 * members under the j and h prefixes, followed by load and uplift with their durations, slope,
 * skew, service condition, locale and flange depth. Every property is a plain get/set, so ranges
 * and units are not enforced here. Each enum member starts at its zero value and every int or
 * double at zero, and each of these equals its DefaultValue, so a freshly constructed instance
 * serializes to an empty message. The nested enums fix the numbers written on the wire.
 */
namespace BrideLor_Hanger {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HangerParameters")]
  public class HangerParameters : global::ProtoBuf.IExtensible {
    public HangerParameters() {}
    /// <summary>
    /// Rectangular is the zero member and matches the DefaultValue, so it is never written, and an
    /// absent tag 1 reads back as Rectangular.
    /// </summary>
    private HangerParameters.ProductType _jType = HangerParameters.ProductType.Rectangular;
    /// <summary>
    /// TwosComplement writes enums and ints as plain varints: a small non-negative value such as 1
    /// takes one byte, while a negative value such as -1 takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"jType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HangerParameters.ProductType.Rectangular)]
    public HangerParameters.ProductType jType {
      get { return _jType; }
      set { _jType = value; }
    }

    /// <summary>
    /// A bare int rather than an enum, so any value, negatives included, round-trips unchanged.
    /// </summary>
    private int _jMaterial = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"jMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int jMaterial {
      get { return _jMaterial; }
      set { _jMaterial = value; }
    }

    /// <summary>
    /// Zero doubles equal their default and are omitted on write, so after a round trip an unset
    /// width and an explicit 0.0 look the same.
    /// </summary>
    private double _jWidth = default(double);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"jWidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double jWidth {
      get { return _jWidth; }
      set { _jWidth = value; }
    }

    private double _jHeight = default(double);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"jHeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double jHeight {
      get { return _jHeight; }
      set { _jHeight = value; }
    }

    /// <summary>
    /// Held as a double, so a fractional quantity such as 1.5 is stored as given.
    /// </summary>
    private double _jQty = default(double);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double jQty {
      get { return _jQty; }
      set { _jQty = value; }
    }

    /// <summary>
    /// The h group, tags 6 to 10, mirrors the j group (tags 1 to 5) member for member: type,
    /// material, width, height, quantity.
    /// </summary>
    private HangerParameters.ProductType _hType = HangerParameters.ProductType.Rectangular;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HangerParameters.ProductType.Rectangular)]
    public HangerParameters.ProductType hType {
      get { return _hType; }
      set { _hType = value; }
    }

    private int _hMaterial = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hMaterial {
      get { return _hMaterial; }
      set { _hMaterial = value; }
    }

    private double _hWidth = default(double);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hWidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double hWidth {
      get { return _hWidth; }
      set { _hWidth = value; }
    }

    private double _hHeight = default(double);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hHeight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double hHeight {
      get { return _hHeight; }
      set { _hHeight = value; }
    }

    private double _hQty = default(double);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double hQty {
      get { return _hQty; }
      set { _hQty = value; }
    }

    /// <summary>
    /// A bare int whose default and absent-tag value are both 0.
    /// </summary>
    private int _style = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"style", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int style {
      get { return _style; }
      set { _style = value; }
    }

    /// <summary>
    /// load and uplift (tags 12 and 13) each sit beside a duration (tags 14 and 15); nothing here
    /// links them, so setting a load alone leaves its duration at 0.
    /// </summary>
    private double _load = default(double);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"load", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double load {
      get { return _load; }
      set { _load = value; }
    }

    private double _uplift = default(double);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"uplift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double uplift {
      get { return _uplift; }
      set { _uplift = value; }
    }

    private double _loadDuration = default(double);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"loadDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double loadDuration {
      get { return _loadDuration; }
      set { _loadDuration = value; }
    }

    private double _upliftDuration = default(double);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"upliftDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double upliftDuration {
      get { return _upliftDuration; }
      set { _upliftDuration = value; }
    }

    /// <summary>
    /// slopeType gives the direction and slope the amount; they are independent, so with NoSlope a
    /// nonzero slope is still stored and serialized as given.
    /// </summary>
    private HangerParameters.SlopeType _slopeType = HangerParameters.SlopeType.NoSlope;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"slopeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HangerParameters.SlopeType.NoSlope)]
    public HangerParameters.SlopeType slopeType {
      get { return _slopeType; }
      set { _slopeType = value; }
    }

    private double _slope = default(double);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"slope", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double slope {
      get { return _slope; }
      set { _slope = value; }
    }

    /// <summary>
    /// Same pairing as slope: skewType picks NoSkew, Left or Right, and skew holds the amount
    /// without regard to that choice.
    /// </summary>
    private HangerParameters.SkewType _skewType = HangerParameters.SkewType.NoSkew;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"skewType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HangerParameters.SkewType.NoSkew)]
    public HangerParameters.SkewType skewType {
      get { return _skewType; }
      set { _skewType = value; }
    }

    private double _skew = default(double);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"skew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double skew {
      get { return _skew; }
      set { _skew = value; }
    }

    /// <summary>
    /// Dry is the zero member and the default, so only Wet is ever written for tag 20.
    /// </summary>
    private HangerParameters.ServiceCondition _service = HangerParameters.ServiceCondition.Dry;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"service", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HangerParameters.ServiceCondition.Dry)]
    public HangerParameters.ServiceCondition service {
      get { return _service; }
      set { _service = value; }
    }

    /// <summary>
    /// US is the zero member and the default; only CA produces bytes for tag 21.
    /// </summary>
    private HangerParameters.Locale _locale = HangerParameters.Locale.US;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"locale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(HangerParameters.Locale.US)]
    public HangerParameters.Locale locale {
      get { return _locale; }
      set { _locale = value; }
    }

    /// <summary>
    /// Tag 22 is the highest in use; a new member needs 23 or above.
    /// </summary>
    private double _flangeDepth = default(double);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"flangeDepth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double flangeDepth {
      get { return _flangeDepth; }
      set { _flangeDepth = value; }
    }
    /// <summary>
    /// protobuf-net creates this buffer on demand to keep unknown fields read from newer data, so
    /// they survive being written back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Each ProtoEnum value is the number stored on the wire, so renumbering a member changes how
      /// previously stored data decodes.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"ProductType")]
      public enum ProductType {
              
        [global::ProtoBuf.ProtoEnum(Name=@"Rectangular", Value=0)]
        Rectangular = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"IShape", Value=1)]
        IShape = 1
      }
      
      /// <summary>
      /// Dry is 0 and Wet is 2, with nothing at 1, so (ServiceCondition)1 is an unnamed value and
      /// these numbers cannot be used as a dense index.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"ServiceCondition")]
      public enum ServiceCondition {
              
        [global::ProtoBuf.ProtoEnum(Name=@"Dry", Value=0)]
        Dry = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"Wet", Value=2)]
        Wet = 2
      }
      
      /// <summary>
      /// Uses 0 for no skew and 1 and 2 for the two directions, the same layout as SlopeType below.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"SkewType")]
      public enum SkewType {
              
        [global::ProtoBuf.ProtoEnum(Name=@"NoSkew", Value=0)]
        NoSkew = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"Left", Value=1)]
        Left = 1,
                
        [global::ProtoBuf.ProtoEnum(Name=@"Right", Value=2)]
        Right = 2
      }
      
      /// <summary>
      /// NoSlope is 0, so a default-constructed value means no slope.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"SlopeType")]
      public enum SlopeType {
              
        [global::ProtoBuf.ProtoEnum(Name=@"NoSlope", Value=0)]
        NoSlope = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"Up", Value=1)]
        Up = 1,
                
        [global::ProtoBuf.ProtoEnum(Name=@"Down", Value=2)]
        Down = 2
      }
      
      /// <summary>
      /// US is 0 and CA is 1; this enum is separate from the string Locale on BCProductData and
      /// from InventoryLocale.
      /// </summary>
      [global::ProtoBuf.ProtoContract(Name=@"Locale")]
      public enum Locale {
              
        [global::ProtoBuf.ProtoEnum(Name=@"US", Value=0)]
        US = 0,
                
        [global::ProtoBuf.ProtoEnum(Name=@"CA", Value=1)]
        CA = 1
      }
      
  }
  
}
