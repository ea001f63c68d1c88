/*
 * Carries a page of GuildDto entries together with a nested GeneralResponse and five integer
 * paging values, under protobuf tags 1 to 7. The list property has only a getter over a readonly
 * list, so protobuf-net fills it by adding decoded items to that existing instance. The paging
 * integers are stored exactly as set; nothing here derives one from another or checks them against
 * the list length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace com.obrevel.xy.proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildListDto")]
  public partial class GuildListDto : global::ProtoBuf.IExtensible
  {
    public GuildListDto() {}
    
    /// <summary>
    /// Defaults to null, which is not written; a decoded message lacking tag 1 keeps
    /// parentGuildListDto null, so callers must check it before use.
    /// </summary>
    private GeneralResponse _parentGuildListDto = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GeneralResponse parentGuildListDto
    {
      get { return _parentGuildListDto; }
      set { _parentGuildListDto = value; }
    }
    /// <summary>
    /// Never null and never replaced; decoding into an instance that already holds items appends to
    /// them, so clear the list before reusing an object. An empty list writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildDto> _list = new global::System.Collections.Generic.List<GuildDto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildDto> list
    {
      get { return _list; }
    }
  
    private int _pageCount = default(int);
    /// <summary>
    /// TwosComplement encodes the int as a plain varint: 5 takes one byte, while a negative value
    /// such as -1 is sign-extended and takes ten bytes. A value of 0 matches the default and is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pageCount
    {
      get { return _pageCount; }
      set { _pageCount = value; }
    }
    private int _total = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total
    {
      get { return _total; }
      set { _total = value; }
    }
    private int _pageSize = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageIndex = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pageIndex
    {
      get { return _pageIndex; }
      set { _pageIndex = value; }
    }
    private int _offset = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
