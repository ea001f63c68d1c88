/*
 * Defines a protobuf-net message with four integers, a string and two repeated integer lists. The
 * scalars default to 0 or "" and are omitted on write when equal to that. The two lists have no
 * setters and are filled in place; reading into an existing instance appends rather than replaces.
 */
using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HolyTreeEvent")]
  public partial class HolyTreeEvent : global::ProtoBuf.IExtensible {
    #region Fields
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _eventType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eventType {
      get { return _eventType; }
      set { _eventType = value; }
    }
    /// <summary>
    /// Stored as a plain int with no range check, and a value of 0 is not written at all.
    /// </summary>
    private int _rate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rate {
      get { return _rate; }
      set { _rate = value; }
    }
    private int _channel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int channel {
      get { return _channel; }
      set { _channel = value; }
    }
    /// <summary>
    /// Defaults to "", so a missing notice and an empty one read back the same; null is not
    /// replaced.
    /// </summary>
    private string _notice = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string notice {
      get { return _notice; }
      set { _notice = value; }
    }
    /// <summary>
    /// Nothing here pairs itemId entries with itemCount entries or makes the two lists match in
    /// length; callers that treat them as pairs must check both counts.
    /// </summary>
    private readonly scg::List<int> _itemId = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> itemId {
      get { return _itemId; }
    }
    
    /// <summary>
    /// Without packing, each count is written as its own tagged varint, so an empty list adds no
    /// bytes.
    /// </summary>
    private readonly scg::List<int> _itemCount = new scg::List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> itemCount {
      get { return _itemCount; }
    }
    #endregion
    #region IExtensible
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Field numbers above 7 from a sender are held here instead of being discarded.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  #endregion
  
}
