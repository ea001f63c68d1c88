/*
 * Monster group row pairing an integer id (field 1) with a repeated list of monster ids (field 2).
 * protobuf-net fills the list through a getter-only property.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///迷宫普通怪物组
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeMonsterGroupData")]
  public class MazeMonsterGroupData : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    /// <summary>
    /// Unpacked repeated field: ids [3, 7] go out as 0x10 0x03 0x10 0x07. A decode into a non-empty
    /// list appends, so clear an instance before reusing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _monsterIds = new global::System.Collections.Generic.List<int>();
    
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
    ///怪物ID（{MonsterData.id}）
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"monsterIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> monsterIds
    {
      // Exposes the list itself, so edits made through this getter change what is serialised.
      get { return _monsterIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
