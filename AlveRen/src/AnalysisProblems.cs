/*
 * Defines the protobuf-net data contract for a saved set of analysis problems: a root message
 * holding optional project details, a design methodology choice and a list of top-level folders.
 * Folders form a tree through their subfolder lists and carry payload lists and an optional floor
 * payload, so serializing the root walks the whole tree as nested messages. Every class keeps an
 * extension object, so fields with tags it does not declare are kept and written back out on the
 * next save. The ProtoMember tag numbers, not the property names, identify each field on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen {
    /// <summary>
    /// Root message with fields at tags 1 to 3; those numbers must stay fixed for previously
    /// written data to keep reading correctly.
    /// </summary>
    [Serializable, ProtoContract(Name="AnalysisProblems")]
    public class AnalysisProblems : IExtensible {
        /// <summary>
        /// Stays null when tag 1 is absent from the input, so readers must check it before touching
        /// project details.
        /// </summary>
        private AnalysisProblems.Project _project = null;
        [DefaultValue(null), ProtoMember(1, IsRequired = false, Name="project", DataFormat = DataFormat.Default)]
        public AnalysisProblems.Project project {
            get { return _project; }
            set { _project = value; }
        }

        /// <summary>
        /// The initializer matches the DefaultValue below, and protobuf-net does not write a value
        /// equal to that default. So an ASD_ASCE7 choice never reaches the wire, and a reader gets
        /// it back from this initializer. Changing only one of the two would silently change what
        /// old files load as.
        /// </summary>
        private AnalysisProblems.DesignMethodologyEnum _designMethodEnum = AnalysisProblems.DesignMethodologyEnum.ASD_ASCE7;
        /// <summary>
        /// TwosComplement writes the enum's integer as a plain varint, so the stored value is the
        /// number in DesignMethodologyEnum; for example, IBC_ASD_2015 is written as 4.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="designMethodEnum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(AnalysisProblems.DesignMethodologyEnum.ASD_ASCE7)]
        public AnalysisProblems.DesignMethodologyEnum designMethodEnum
        {
            get { return _designMethodEnum; }
            set { _designMethodEnum = value; }
        }
        
        /// <summary>
        /// There is no setter, so protobuf-net appends each deserialized folder to this existing
        /// list. The property is therefore never null, and an empty list is simply not written.
        /// </summary>
        private readonly List<AnalysisProblems.Folder> _folderColl = new List<AnalysisProblems.Folder>();
        [ProtoMember(3, Name="folderColl", DataFormat = DataFormat.Default)]
        public List<AnalysisProblems.Folder> folderColl {
            get { return _folderColl; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to store fields it does not recognise. The helper creates the
        /// extension only when createIfMissing is true, and keeping it lets unknown tags survive a
        /// read-then-write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// Descriptive job data. Each of the eleven string fields starts as an empty string that is
        /// not written, so a missing field and an empty one both read back as "".
        /// </summary>
        [Serializable, ProtoContract(Name="Project")]
        public class Project : IExtensible {
            private string _jobDescription = "";
            [DefaultValue(""), ProtoMember(1, IsRequired = false, Name="jobDescription", DataFormat = DataFormat.Default)]
            public string jobDescription {
                get { return _jobDescription; }
                set { _jobDescription = value; }
            }
    
            private string _name = "";
            [DefaultValue(""), ProtoMember(2, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
            public string name {
                get { return _name; }
                set { _name = value; }
            }
    
            private string _misc = "";
            [DefaultValue(""), ProtoMember(3, IsRequired = false, Name="misc", DataFormat = DataFormat.Default)]
            public string misc {
                get { return _misc; }
                set { _misc = value; }
            }
    
            private string _specifier = "";
            [DefaultValue(""), ProtoMember(4, IsRequired = false, Name="specifier", DataFormat = DataFormat.Default)]
            public string specifier {
                get { return _specifier; }
                set { _specifier = value; }
            }
    
            private string _address = "";
            [DefaultValue(""), ProtoMember(5, IsRequired = false, Name="address", DataFormat = DataFormat.Default)]
            public string address {
                get { return _address; }
                set { _address = value; }
            }
    
            private string _city = "";
            [DefaultValue(""), ProtoMember(6, IsRequired = false, Name="city", DataFormat = DataFormat.Default)]
            public string city {
                get { return _city; }
                set { _city = value; }
            }
    
            private string _state = "";
            [DefaultValue(""), ProtoMember(7, IsRequired = false, Name="state", DataFormat = DataFormat.Default)]
            public string state {
                get { return _state; }
                set { _state = value; }
            }
    
            private string _zip = "";
            [DefaultValue(""), ProtoMember(8, IsRequired = false, Name="zip", DataFormat = DataFormat.Default)]
            public string zip {
                get { return _zip; }
                set { _zip = value; }
            }
    
            private string _customer = "";
            [DefaultValue(""), ProtoMember(9, IsRequired = false, Name="customer", DataFormat = DataFormat.Default)]
            public string customer {
                get { return _customer; }
                set { _customer = value; }
            }
    
            private string _company = "";
            [DefaultValue(""), ProtoMember(10, IsRequired = false, Name="company", DataFormat = DataFormat.Default)]
            public string company {
                get { return _company; }
                set { _company = value; }
            }
    
            private string _designer = "";
            [DefaultValue(""), ProtoMember(11, IsRequired = false, Name="designer", DataFormat = DataFormat.Default)]
            public string designer {
                get { return _designer; }
                set { _designer = value; }
            }
    
            /// <summary>
            /// Raw bytes are kept exactly as given, with no length or format check here; the
            /// default is null, and a null value is omitted from the output.
            /// </summary>
            private byte[] _GUID = null;
            [DefaultValue(null), ProtoMember(12, IsRequired = false, Name="GUID", DataFormat = DataFormat.Default)]
            public byte[] GUID {
                get { return _GUID; }
                set { _GUID = value; }
            }
    
            /// <summary>
            /// Uses tag 50, which leaves a gap after tag 12; gaps between tag numbers are harmless
            /// on the wire.
            /// </summary>
            private AnalysisProblems.Date _reportDate = null;
            [DefaultValue(null), ProtoMember(50, IsRequired = false, Name="reportDate", DataFormat = DataFormat.Default)]
            public AnalysisProblems.Date reportDate {
                get { return _reportDate; }
                set { _reportDate = value; }
            }
            /// <summary>
            /// Same unknown-field store as on the root, kept separately for each Project instance.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        /// <summary>
        /// Calendar and clock parts are stored as separate integers with no range check, so a month
        /// of 13 or a negative hour is accepted and saved as is.
        /// </summary>
        [Serializable, ProtoContract(Name="Date")]
        public class Date : IExtensible
        {
            /// <summary>
            /// Each part defaults to 0, and a 0 is not written, so a Date with all six parts zero
            /// serializes as an empty nested message and reads back as all zeros. Under
            /// TwosComplement a negative value takes a ten-byte varint.
            /// </summary>
            private int _year;
            [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name="year", DataFormat = DataFormat.TwosComplement)]
            public int year
            {
                get { return _year; }
                set { _year = value; }
            }
    
            private int _month;
            [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name="month", DataFormat = DataFormat.TwosComplement)]
            public int month
            {
                get { return _month; }
                set { _month = value; }
            }
    
            private int _day;
            [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name="day", DataFormat = DataFormat.TwosComplement)]
            public int day
            {
                get { return _day; }
                set { _day = value; }
            }
    
            private int _hours;
            [DefaultValue(default(int)), ProtoMember(4, IsRequired = false, Name="hours", DataFormat = DataFormat.TwosComplement)]
            public int hours
            {
                get { return _hours; }
                set { _hours = value; }
            }
    
            private int _minutes;
            [DefaultValue(default(int)), ProtoMember(5, IsRequired = false, Name="minutes", DataFormat = DataFormat.TwosComplement)]
            public int minutes
            {
                get { return _minutes; }
                set { _minutes = value; }
            }
    
            private int _seconds;
            [DefaultValue(default(int)), ProtoMember(6, IsRequired = false, Name="seconds", DataFormat = DataFormat.TwosComplement)]
            public int seconds
            {
                get { return _seconds; }
                set { _seconds = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        /// <summary>
        /// One node of the folder tree; its fields are tags 1 to 6 within the Folder message.
        /// </summary>
        [Serializable, ProtoContract(Name="Folder")]
        public class Folder : IExtensible {
            private string _name = "";
            [DefaultValue(""), ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
            public string name {
                get { return _name; }
                set { _name = value; }
            }
    
            /// <summary>
            /// Like the other list fields below, this list is created empty at construction and
            /// filled by appending during deserialization, so callers add to it rather than replace
            /// it.
            /// </summary>
            private readonly List<MemberPayload> _memberPayloadColl = new List<MemberPayload>();
            [ProtoMember(2, Name="memberPayloadColl", DataFormat = DataFormat.Default)]
            public List<MemberPayload> memberPayloadColl {
                get { return _memberPayloadColl; }
            }
            
            /// <summary>
            /// Makes Folder recursive: each subfolder is written as a nested Folder message inside
            /// its parent, so the nesting depth on the wire follows the depth of this tree.
            /// </summary>
            private readonly List<AnalysisProblems.Folder> _subFolderColl = new List<AnalysisProblems.Folder>();
            [ProtoMember(3, Name="subFolderColl", DataFormat = DataFormat.Default)]
            public List<AnalysisProblems.Folder> subFolderColl {
                get { return _subFolderColl; }
            }

            private readonly List<WallPayload> _wallPayloadColl = new List<WallPayload>();
            [ProtoMember(4, Name="wallPayloadColl", DataFormat = DataFormat.Default)]
            public List<WallPayload> wallPayloadColl {
                get { return _wallPayloadColl; }
            }

            /// <summary>
            /// A single optional payload, unlike the two lists; null leaves tag 5 out entirely.
            /// </summary>
            private FloorPayload _floorPayload = null;
            [DefaultValue(null), ProtoMember(5, IsRequired = false, Name="floorPayload", DataFormat = DataFormat.Default)]
            public FloorPayload floorPayload {
                get { return _floorPayload; }
                set { _floorPayload = value; }
            }
    
            /// <summary>
            /// Handled like Project's GUID: opaque bytes, null by default and then not written.
            /// </summary>
            private byte[] _GUID = null;
            [DefaultValue(null), ProtoMember(6, IsRequired = false, Name="GUID", DataFormat = DataFormat.Default)]
            public byte[] GUID {
                get { return _GUID; }
                set { _GUID = value; }
            }
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
                { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    
        /// <summary>
        /// These are the integers written for designMethodEnum. Each ProtoEnum Value repeats the C#
        /// value, so renumbering a member would change how existing files decode.
        /// </summary>
        [ProtoContract(Name="DesignMethodologyEnum")]
        public enum DesignMethodologyEnum {
            
            /// <summary>
            /// Zero is the default both here and on the root property, so this is the member an
            /// absent field resolves to.
            /// </summary>
            [ProtoEnum(Name="ASD_ASCE7", Value=0)]
            ASD_ASCE7 = 0,
            
            [ProtoEnum(Name="LSD_NBCC", Value=1)]
            LSD_NBCC = 1,
            
            [ProtoEnum(Name="LSD_NBCC_2015", Value=2)]
            LSD_NBCC_2015 = 2,
            
            [ProtoEnum(Name="IBC_ASD_2012", Value=3)]
            IBC_ASD_2012 = 3,
            
            [ProtoEnum(Name="IBC_ASD_2015", Value=4)]
            IBC_ASD_2015 = 4,
            
            /// <summary>
            /// A new member should take the next unused number, 6, so that existing stored values
            /// keep their meaning.
            /// </summary>
            [ProtoEnum(Name="IBC_ASD_2018", Value=5)]
            IBC_ASD_2018 = 5
        }
    }
}
