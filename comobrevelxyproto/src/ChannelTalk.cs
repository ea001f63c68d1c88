/*
 * Defines a protobuf-net message that describes one chat line: a sayer and a listener, each with
 * an id, a name, an int and two flags, plus the message text and an int channel type, on tags 1 to
 * 12. All members are simple get/set properties over private fields, with no checks or derived
 * values. Strings start empty and flags start false, and members at those defaults are left off
 * the wire. Unknown tags are kept in the extension object.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace com.obrevel.xy.proto {
  
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ChannelTalk")]
  [global::System.Serializable]
  public partial class ChannelTalk : global::ProtoBuf.IExtensible {
    /// <summary>
    /// String fields start as string.Empty to match DefaultValueAttribute(""). An empty string is
    /// therefore not written, and a reader gets string.Empty back rather than null for any string
    /// that was absent.
    /// </summary>
    private string _sayerId = string.Empty;
    private string _sayerName = string.Empty;
    private string _message = string.Empty;
    /// <summary>
    /// channelType and the two vip ints use the same varint encoding as the other ints. Zero is
    /// omitted, and negatives take ten bytes.
    /// </summary>
    private int _channelType = default(int);
    private string _listenerId = string.Empty;
    private string _listenerName = string.Empty;
    private int _sayerVipId = default(int);
    private int _listenerVipId = default(int);
    /// <summary>
    /// Bool flags start false, so false is never written. true on sayerGm, for example, encodes as
    /// key 0x48 (9 &lt;&lt; 3) followed by 0x01, two bytes.
    /// </summary>
    private bool _sayerGm = default(bool);
    private bool _listenerGm = default(bool);
    private bool _sayerGuide = default(bool);
    private bool _listenerGuide = default(bool);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string sayerId {
      get { return _sayerId; }
      // The setter accepts null. protobuf-net does not write a null string, so after a round trip
      // the reader sees string.Empty instead of null.
      set { _sayerId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string sayerName {
      get { return _sayerName; }
      set { _sayerName = value; }
    }
    
    /// <summary>
    /// message is written as a length-prefixed UTF-8 string, so its byte length, not its character
    /// count, sets the size of the field on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string message {
      get { return _message; }
      set { _message = value; }
    }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int channelType {
      get { return _channelType; }
      set { _channelType = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"listenerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string listenerId {
      get { return _listenerId; }
      set { _listenerId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"listenerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string listenerName {
      get { return _listenerName; }
      set { _listenerName = value; }
    }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sayerVipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sayerVipId {
      get { return _sayerVipId; }
      set { _sayerVipId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"listenerVipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int listenerVipId {
      get { return _listenerVipId; }
      set { _listenerVipId = value; }
    }
    
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sayerGm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool sayerGm {
      get { return _sayerGm; }
      set { _sayerGm = value; }
    }
    
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"listenerGm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool listenerGm {
      get { return _listenerGm; }
      set { _listenerGm = value; }
    }
    
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sayerGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool sayerGuide {
      get { return _sayerGuide; }
      set { _sayerGuide = value; }
    }
    
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"listenerGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    public bool listenerGuide {
      get { return _listenerGuide; }
      set { _listenerGuide = value; }
    }
    
    /// <summary>
    /// Gives protobuf-net access to the stored unknown fields, creating the holder lazily only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}


#pragma warning restore 1591, 0612
