/*
 * Holds one ChallengeRecordDto for protobuf-net: a long time, int type and result, playerId and
 * nickname strings, and a repeated list of ItemDto bonuses at tag 6. Scalars are written only when
 * they differ from their defaults. The list is written element by element, with each ItemDto under
 * its own tag 6 key.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRecordDto")]
  public class ChallengeRecordDto : global::ProtoBuf.IExtensible
  {
    public ChallengeRecordDto() {}
    
    /// <summary>
    /// A long with TwosComplement is a 64-bit varint, so a value such as 1,000,000,000,000, which
    /// needs 40 bits, takes six bytes after the key.
    /// </summary>
    private long _time = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private int _type = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// playerId is declared before result but is tagged 4 against result's 3. The wire identifies
    /// fields only by tag, and protobuf-net writes them in tag order, so result goes out first.
    /// </summary>
    private string _playerId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _result = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _nickname = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nickname
    {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// With no setter, protobuf-net adds the items it reads into this list. Deserializing into an
    /// instance that already holds bonuses therefore appends to them instead of replacing them.
    /// </summary>
    private readonly List<ItemDto> _bonusList = new List<ItemDto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"bonusList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemDto> bonusList
    {
      get { return _bonusList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
