/*
 * Attaches a text content string at tag 2 to a SystemNotify nested at tag 1.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"TextNotify")]
  public class TextNotify : IExtensible
  {
    private SystemNotify _parentTextNotify = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentTextNotify", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SystemNotify parentTextNotify
    {
      get { return _parentTextNotify; }
      set { _parentTextNotify = value; }
    }

    /// <summary>
    /// Initialized to string.Empty to match DefaultValue(""), so empty content is not written and
    /// reads back as empty. Text that is set is written as UTF-8 with a length prefix.
    /// </summary>
    private string _content = string.Empty;
    [ProtoMember(2, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
