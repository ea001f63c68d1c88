/*
 * Maze type row with an id, a name, a repeated list of map prefix strings, a repeated list of map
 * ids and a boss map id, as protobuf fields 1 to 5. The two lists are created with the instance
 * and exposed by getter only. Deserialisation adds into them, and callers edit them in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///迷宫类型
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeTypeData")]
  public class MazeTypeData : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private string _name = "";
    /// <summary>
    /// Repeated strings are unpacked and length-delimited. Prefixes "a" and "bc" encode as 0x1A
    /// 0x01 'a' 0x1A 0x02 'b' 'c', keeping their order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _prefix = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// Repeated ints go under tag 0x20, one tag per element. Element order is preserved across an
    /// encode and decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mapIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Kept apart from mapIds as its own scalar field 5; 0 is omitted.
    /// </summary>
    private int _bossMapId = default(int);
    
    /// <summary>
    ///配置表索引
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    
    /// <summary>
    ///迷宫名称
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    
    /// <summary>
    ///地图前缀
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> prefix
    {
      get { return _prefix; }
    }
  
    /// <summary>
    ///地图ID列表（{MapData.id}）
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"mapIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mapIds
    {
      get { return _mapIds; }
    }
  
    /// <summary>
    ///BOSS地图ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossMapId
    {
      get { return _bossMapId; }
      set { _bossMapId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
