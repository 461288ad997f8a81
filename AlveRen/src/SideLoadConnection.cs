/*
 * Combines a nested connection input with six numeric values, notes, tags, an image file name and
 * an identifier in one protobuf-net message. A side-load connection and its connection settings
 * are therefore written and read together. The nested input is encoded as a sub-message under
 * field 1, with its own field numbers and defaults.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace AlveRen
{
    [Serializable]
    [ProtoContract(Name = @"SideLoadConnection")]
    public class SideLoadConnection : IExtensible
    {
        /// <summary>
        /// Null by default with no initializer, so code that reads this must handle a missing
        /// connection. When it is null, field 1 is not written, and on read it stays null unless
        /// the data contains it.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"connection", DataFormat = DataFormat.Default)]
        public ConnectionInput connection { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(2, IsRequired = false, Name = @"a", DataFormat = DataFormat.TwosComplement)]
        public double a { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(3, IsRequired = false, Name = @"b", DataFormat = DataFormat.TwosComplement)]
        public double b { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name = @"c", DataFormat = DataFormat.TwosComplement)]
        public double c { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(5, IsRequired = false, Name = @"d", DataFormat = DataFormat.TwosComplement)]
        public double d { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(6, IsRequired = false, Name = @"e", DataFormat = DataFormat.TwosComplement)]
        public double e { get; set; }

        [DefaultValue(default(double))]
        [ProtoMember(7, IsRequired = false, Name = @"f", DataFormat = DataFormat.TwosComplement)]
        public double f { get; set; }

        /// <summary>
        /// These strings start as "", which equals their DefaultValue, so empty notes or tags are
        /// not written and come back as "" rather than null.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"strNotes", DataFormat = DataFormat.Default)]
        public string strNotes { get; set; } = "";

        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"loadTag", DataFormat = DataFormat.Default)]
        public string loadTag { get; set; } = "";

        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"PNG_File", DataFormat = DataFormat.Default)]
        public string PNG_File { get; set; } = "";

        /// <summary>
        /// An ID of 0 equals the default and is omitted, so after a round trip 0 cannot be told
        /// apart from an unset ID.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
        public int ID { get; set; }

        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = @"sideloadconnectionTag", DataFormat = DataFormat.Default)]
        public string sideloadconnectionTag { get; set; } = "";

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
