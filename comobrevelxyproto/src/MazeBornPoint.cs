/*
 * Maze placement record with seven integers: a table id, a type, a map id, x and y coordinates, a
 * radius and a shotId. protobuf-net serialises them as fields 1 to 7. The backing fields are
 * grouped at the top, but each property's ProtoMember tag, not its declaration order, fixes its
 * place in the encoding. All seven use TwosComplement varints, so a zero in any of them is omitted
 * and reads back as zero.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  /// <summary>
  ///迷宫位置信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeBornPoint")]
  public class MazeBornPoint : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each backing field starts at 0, the same value its property declares as default. A freshly
    /// constructed point therefore serialises to no bytes beyond any stored extensions.
    /// </summary>
    private int _id = default(int);
    private int _type = default(int);
    private int _mapId = default(int);
    /// <summary>
    /// Coordinates are plain signed ints. For example, x = 130 encodes as tag 0x20 followed by the
    /// two varint bytes 0x82 0x01, while a negative coordinate takes ten bytes.
    /// </summary>
    private int _x = default(int);
    private int _y = default(int);
    private int _radius = default(int);
    private int _shotId = default(int);
    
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
    ///类型1.NPC 2.怪物
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    
    /// <summary>
    ///地图ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mapId
    {
      get { return _mapId; }
      set { _mapId = value; }
    }
    
    /// <summary>
    ///坐标x
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    
    /// <summary>
    ///坐标y
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int y
    {
      get { return _y; }
      set { _y = value; }
    }
    
    /// <summary>
    ///半径
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"radius", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
    
    /// <summary>
    ///视野
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int shotId
    {
      get { return _shotId; }
      set { _shotId = value; }
    }
    /// <summary>
    /// Holds unknown fields from the incoming data. It is created only when protobuf-net asks with
    /// createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
