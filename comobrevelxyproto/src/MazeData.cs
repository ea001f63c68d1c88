/*
 * Maze configuration row with scalar settings (id, difficulty, duration, type, layer range,
 * monster count range, boss group id) and a repeated list of monster group ids, mapped to protobuf
 * fields 1 to 10. The scalars are field-backed properties with setters. monsterGroupIds exposes
 * only a getter over a list created with the object, so protobuf-net fills it in place. The list
 * carries tag 10 even though it is declared between fields 6 and 7; the tag, not the order in the
 * class, defines the wire layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///迷宫
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeData")]
  public class MazeData : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    private int _difficulty = default(int);
    private int _duration = default(int);
    private int _mazeType = default(int);
    /// <summary>
    /// Stored as given. This class does not relate minLayer to maxLayer, so any ordering between
    /// them is up to whoever fills the message.
    /// </summary>
    private int _minLayer = default(int);
    private int _maxLayer = default(int);
    /// <summary>
    /// Created with the instance and never replaced, so callers and the deserialiser share the same
    /// list. Decoding into an instance that already holds ids appends to them rather than replacing
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _monsterGroupIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// minMonsterCount and maxMonsterCount are fields 7 and 8 on the wire. Like the layer pair,
    /// neither value is checked against the other here.
    /// </summary>
    private int _minMonsterCount = default(int);
    private int _maxMonsterCount = default(int);
    private int _bossGroupId = default(int);
    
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
    ///难度
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    
    /// <summary>
    ///有效期(分钟)
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int duration
    {
      get { return _duration; }
      set { _duration = value; }
    }
    
    /// <summary>
    ///类型
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mazeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mazeType
    {
      get { return _mazeType; }
      set { _mazeType = value; }
    }
    
    /// <summary>
    ///最小层数
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"minLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int minLayer
    {
      get { return _minLayer; }
      set { _minLayer = value; }
    }
    
    /// <summary>
    ///最大层数
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxLayer
    {
      get { return _maxLayer; }
      set { _maxLayer = value; }
    }
    
    /// <summary>
    ///怪（{ActivityMazeMonsterGroup.id}）
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"monsterGroupIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> monsterGroupIds
    {
      // Returns the shared list itself. The field is not packed, so each id gets its own tag: [4,
      // 9] is written as 0x50 0x04 0x50 0x09, and an empty list writes nothing.
      get { return _monsterGroupIds; }
    }
  
    /// <summary>
    ///每层最小怪物数量
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"minMonsterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int minMonsterCount
    {
      get { return _minMonsterCount; }
      set { _minMonsterCount = value; }
    }
    
    /// <summary>
    ///每层最大怪物数量
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxMonsterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxMonsterCount
    {
      get { return _maxMonsterCount; }
      set { _maxMonsterCount = value; }
    }
    
    /// <summary>
    ///BOSS分组（{ActivityMazeBossGroup.id}）
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bossGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int bossGroupId
    {
      get { return _bossGroupId; }
      set { _bossGroupId = value; }
    }

    /// <summary>
    /// Unknown fields read from the wire are kept here and written back on re-serialisation. Tags
    /// other than 1 to 10 therefore pass through.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
