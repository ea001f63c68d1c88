/*
 * Describes one activity logic entry as a protobuf-net message made of an int id, five text fields
 * and a show flag. Each field is optional and is left off the wire when it equals its default.
 * Tags 1 to 5, 7 and 8 identify the fields, with 6 unassigned, and the extension object keeps
 * unknown tags for round-tripping.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityLogicType")]
    public class ActivityLogicType : global::ProtoBuf.IExtensible
    {
        public ActivityLogicType() { }

        private int _id;
        private string _name = "";
        private string _subject = "";
        private string _summary = "";
        private string _lable = "";
        private string _prefabPath = "";
        private bool _show;
        private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// id uses TwosComplement, a plain varint, so a negative id costs ten bytes on the wire and
      /// an id of zero is omitted on write.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string subject
      {
        get { return _subject; }
        set { _subject = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string summary
      {
        get { return _summary; }
        set { _summary = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lable", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string lable
      {
        get { return _lable; }
        set { _lable = value; }
      }

      /// <summary>
      /// Tag 7 follows tag 5 directly. A new field needs a number other than those already in use,
      /// because decoding matches on the number alone.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"prefabPath", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string prefabPath
      {
        get { return _prefabPath; }
        set { _prefabPath = value; }
      }
  
      /// <summary>
      /// show is a bool sent as varint 0 or 1. False is the default and is not written, so a
      /// decoded false cannot tell an explicit false from an absent field.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool show
      {
        get { return _show; }
        set { _show = value; }
      }

        /// <summary>
        /// Returns the lazily created store for unrecognised fields; with createIfMissing false it
        /// returns null until something has been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
