/*
 * Describes one setting record as a protobuf-net message, with eight optional fields under tags 1
 * to 8 and a nested enum that tag 8 stores as a varint. AnalysisSettings holds three lists of
 * these records. Each field initializer equals its DefaultValue attribute. That matters because
 * protobuf-net skips writing a value equal to its default, and a reader starts from the
 * constructor's values. If the two drifted apart, a value equal to the attribute would be dropped
 * on write and come back as the initializer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable(), ProtoContract(Name = @"AnalysisSetting")]
    public class AnalysisSetting : IExtensible
    {
        /// <summary>
        /// Starts at 0, matching DefaultValue(default(int)), so an ID of 0 is not written at all.
        /// </summary>
        private int _ID;
        /// <summary>
        /// The empty string is both the initializer and the DefaultValue, so an empty or null name
        /// is left off the wire and reads back as empty.
        /// </summary>
        private string _name = "";
        private int _precision = 0;
        private string _choiseList = "";
        private bool _exposeToUser;
        /// <summary>
        /// This is kept as text whatever unitsTypeEnum says, and hasDefault is a separate flag
        /// under its own tag, so an empty string does not by itself mean there is no default.
        /// </summary>
        private string _defaultValue = "";
        private bool _hasDefault = false;
        /// <summary>
        /// Starts at kUseDefaultFmt (0), the same as the attribute default, so a setting left in
        /// this format writes no tag 8.
        /// </summary>
        private UnitsTypeEnum _unitsTypeEnum = UnitsTypeEnum.kUseDefaultFmt;
        /// <summary>
        /// Filled lazily by protobuf-net with fields from tags this contract does not declare, so
        /// those fields round-trip unchanged.
        /// </summary>
        private IExtension extensionObject;

        public AnalysisSetting() {}
        
        /// <summary>
        /// TwosComplement writes the int as a plain varint: small positive IDs take one or two
        /// bytes, while any negative ID takes ten.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(""), ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        /// <summary>
        /// A precision of 0 matches the default and is omitted; a reader that gets no tag 3 keeps
        /// the initializer's 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name=@"precision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int precision
        {
            get { return _precision; }
            set { _precision = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(""), ProtoMember(4, IsRequired = false, Name=@"choiseList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string choiseList
        {
            get { return _choiseList; }
            set { _choiseList = value; }
        }
        
        /// <summary>
        /// There is no initializer, so the runtime's false matches the attribute and false is not
        /// written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool)), ProtoMember(5, IsRequired = false, Name=@"exposeToUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool exposeToUser
        {
            get { return _exposeToUser; }
            set { _exposeToUser = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(""), ProtoMember(6, IsRequired = false, Name=@"defaultValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string defaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }
        
        /// <summary>
        /// Written only when true, since false is the declared default.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false), ProtoMember(7, IsRequired = false, Name=@"hasDefault", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasDefault
        {
            get { return _hasDefault; }
            set { _hasDefault = value; }
        }
        
        /// <summary>
        /// The enum goes on the wire as its number, not its name, so tag 8 carries values such as
        /// 42 for kkNpM2Fmt.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(UnitsTypeEnum.kUseDefaultFmt), ProtoMember(8, IsRequired = false, Name=@"unitsTypeEnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public UnitsTypeEnum unitsTypeEnum
        {
            get { return _unitsTypeEnum; }
            set { _unitsTypeEnum = value; }
        }
   
        /// <summary>
        /// The member numbers are what gets stored, not the declaration order, which is not numeric
        /// here. Members may be moved, but changing an existing number would break reading data
        /// written with the old one.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"UnitsTypeEnum")]
		public enum UnitsTypeEnum {
			[global::ProtoBuf.ProtoEnum(Name=@"kUseDefaultFmt", Value=0)]
			kUseDefaultFmt = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"kBCCalcFmt", Value=1)]
			kBCCalcFmt = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"kBCCalcInchesFmt", Value=2)]
			kBCCalcInchesFmt = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"kMetersFmt", Value=3)]
			kMetersFmt = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"kCmFmt", Value=4)]
			kCmFmt = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"kMmFmt", Value=5)]
			kMmFmt = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"kMetersWSuffixFmt", Value=6)]
			kMetersWSuffixFmt = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"kCmWSuffixFmt", Value=7)]
			kCmWSuffixFmt = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"kMmWSuffixFmt", Value=8)]
			kMmWSuffixFmt = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"kImpFtFmt", Value=9)]
			kImpFtFmt = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"kImpFtWInchesFmt", Value=10)]
			kImpFtWInchesFmt = 10,
			[global::ProtoBuf.ProtoEnum(Name=@"kInchesFmt", Value=11)]
			kInchesFmt = 11,
			[global::ProtoBuf.ProtoEnum(Name=@"kInchesWSuffixFmt", Value=12)]
			kInchesWSuffixFmt = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"kArchiFmt", Value=13)]
			kArchiFmt = 13,
			[global::ProtoBuf.ProtoEnum(Name=@"kLBSFmt", Value=14)]
			kLBSFmt = 14,
			[global::ProtoBuf.ProtoEnum(Name=@"kFtLbsFmt", Value=15)]
			kFtLbsFmt = 15,
			[global::ProtoBuf.ProtoEnum(Name=@"kPLFFmt", Value=16)]
			kPLFFmt = 16,
			[global::ProtoBuf.ProtoEnum(Name=@"kPSFFmt", Value=17)]
			kPSFFmt = 17,
			[global::ProtoBuf.ProtoEnum(Name=@"kkNFmt", Value=18)]
			kkNFmt = 18,
			[global::ProtoBuf.ProtoEnum(Name=@"kkNmFmt", Value=19)]
			kkNmFmt = 19,
			[global::ProtoBuf.ProtoEnum(Name=@"kkNpermFmt", Value=20)]
			kkNpermFmt = 20,
			[global::ProtoBuf.ProtoEnum(Name=@"kkPaFmt", Value=21)]
			kkPaFmt = 21,
			/// <summary>
			/// Declared out of numeric order: its wire value is 42, not its position in the list.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"kkNpM2Fmt", Value=42)]
			kkNpM2Fmt = 42,
			[global::ProtoBuf.ProtoEnum(Name=@"kKgFmt", Value=22)]
			kKgFmt = 22,
			[global::ProtoBuf.ProtoEnum(Name=@"kKgmFmt", Value=23)]
			kKgmFmt = 23,
			[global::ProtoBuf.ProtoEnum(Name=@"kKgpMFmt", Value=24)]
			kKgpMFmt = 24,
			[global::ProtoBuf.ProtoEnum(Name=@"kKgpM2Fmt", Value=25)]
			kKgpM2Fmt = 25,
			[global::ProtoBuf.ProtoEnum(Name=@"kNFmt", Value=26)]
			kNFmt = 26,
			[global::ProtoBuf.ProtoEnum(Name=@"kNmFmt", Value=37)]
			kNmFmt = 37,
			[global::ProtoBuf.ProtoEnum(Name=@"kNpermFmt", Value=38)]
			kNpermFmt = 38,
			[global::ProtoBuf.ProtoEnum(Name=@"kPascalsFmt", Value=39)]
			kPascalsFmt = 39,
			[global::ProtoBuf.ProtoEnum(Name=@"kNpM2Fmt", Value=43)]
			kNpM2Fmt = 43,
			[global::ProtoBuf.ProtoEnum(Name=@"kNmmFmt", Value=44)]
			kNmmFmt = 44,
			[global::ProtoBuf.ProtoEnum(Name=@"kNpmmFmt", Value=45)]
			kNpmmFmt = 45,
			[global::ProtoBuf.ProtoEnum(Name=@"kNpmm2Fmt", Value=46)]
			kNpmm2Fmt = 46,
			[global::ProtoBuf.ProtoEnum(Name=@"kDegrees", Value=27)]
			kDegrees = 27,
			[global::ProtoBuf.ProtoEnum(Name=@"kRiseOver10", Value=28)]
			kRiseOver10 = 28,
			[global::ProtoBuf.ProtoEnum(Name=@"kRiseOver12", Value=29)]
			kRiseOver12 = 29,
			[global::ProtoBuf.ProtoEnum(Name=@"kDurationFmt", Value=30)]
			kDurationFmt = 30,
			[global::ProtoBuf.ProtoEnum(Name=@"kDurationFactorFmt", Value=31)]
			kDurationFactorFmt = 31,
			[global::ProtoBuf.ProtoEnum(Name=@"kLOverFmt", Value=32)]
			kLOverFmt = 32,
			[global::ProtoBuf.ProtoEnum(Name=@"kLOverFactorFmt", Value=40)]
			kLOverFactorFmt = 40,
			[global::ProtoBuf.ProtoEnum(Name=@"kLBSWSuffixFmt", Value=33)]
			kLBSWSuffixFmt = 33,
			[global::ProtoBuf.ProtoEnum(Name=@"kFtLbsWSuffixFmt", Value=34)]
			kFtLbsWSuffixFmt = 34,
			[global::ProtoBuf.ProtoEnum(Name=@"kPLFWSuffixFmt", Value=35)]
			kPLFWSuffixFmt = 35,
			[global::ProtoBuf.ProtoEnum(Name=@"kPSFWSuffixFmt", Value=36)]
			kPSFWSuffixFmt = 36,
			[global::ProtoBuf.ProtoEnum(Name=@"kDecimalInchesFmt", Value=41)]
			kDecimalInchesFmt = 41,
            [global::ProtoBuf.ProtoEnum(Name=@"kPSIWSuffixFmt", Value=47)]
			kPSIWSuffixFmt = 47,
            [global::ProtoBuf.ProtoEnum(Name=@"kKgpCm2WSuffixFmt", Value=48)]
			kKgpCm2WSuffixFmt = 48,
            [global::ProtoBuf.ProtoEnum(Name=@"kKgCmWSuffixFmt", Value=49)]
			kKgCmWSuffixFmt = 49,
			[global::ProtoBuf.ProtoEnum(Name=@"kMetersToFourth", Value=50)]
			kMetersToFourth = 50,
			[global::ProtoBuf.ProtoEnum(Name=@"kInchesToFourth", Value=51)]
			kInchesToFourth = 51,
			/// <summary>
			/// Numbering jumps from 51 to 56 here; this enum defines no values 52 to 55.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"kBoolean", Value=56)]
			kBoolean = 56,
			[global::ProtoBuf.ProtoEnum(Name=@"kString", Value=57)]
			kString = 57,
			[global::ProtoBuf.ProtoEnum(Name=@"kInt", Value=58)]
			kInt = 58,
			[global::ProtoBuf.ProtoEnum(Name=@"kNumeric", Value=59)]
			kNumeric = 59,
			[global::ProtoBuf.ProtoEnum(Name=@"kMutipleSelection", Value=60)]
			kMutipleSelection = 60,
			[global::ProtoBuf.ProtoEnum(Name=@"kMilePerHour", Value=61)]
		    kMilePerHour = 61,
			[global::ProtoBuf.ProtoEnum(Name=@"kNoType", Value=62)]
			kNoType = 62
		}
        /// <summary>
        /// Hands protobuf-net the extension store. With createIfMissing false, it returns null when
        /// no unknown fields were read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
