/*
 * Holds a DebrisPvpReward record for protobuf-net: an id, item ids and counts as two unpacked int
 * lists, and three optional int amounts for playerExp, petExp and silver. Zero amounts are omitted
 * on write, and reading fills the lists by appending.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DebrisPvpReward")]
  public class DebrisPvpReward : global::ProtoBuf.IExtensible
  {
    public DebrisPvpReward() {}

    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// itemId and itemCount are separate lists at tags 2 and 3 that this class never aligns, so a
    /// reader pairing them by index has to handle unequal lengths itself.
    /// </summary>
    private readonly List<int> _itemId = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> itemId
    {
      get { return _itemId; }
    }

    private readonly List<int> _itemCount = new List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> itemCount
    {
      get { return _itemCount; }
    }

    /// <summary>
    /// playerExp 1000 becomes a two-byte varint after the one-byte key (4 &lt;&lt; 3) | 0 = 32,
    /// while a negative value would take ten bytes.
    /// </summary>
    private int _playerExp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerExp
    {
      get { return _playerExp; }
      set { _playerExp = value; }
    }
    private int _petExp = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"petExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int petExp
    {
      get { return _petExp; }
      set { _petExp = value; }
    }
    /// <summary>
    /// silver follows the same rule: 0 is the default and is not written, so a reward with no
    /// silver adds no bytes for this field.
    /// </summary>
    private int _silver = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
