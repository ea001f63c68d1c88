/*
 * Maze scene message that nests a SceneDto as field 1 and adds an expiry time, a delay count, the
 * current layer and the layer count. Its tags are 1, 3, 5, 6 and 7. Numbers 2 and 4 are not used
 * by this class, so data arriving under them goes to the extension store.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeSceneDto")]
  public class MazeSceneDto : global::ProtoBuf.IExtensible
  {
    private com.obrevel.xy.proto.SceneDto _parentMazeSceneDto = default(com.obrevel.xy.proto.SceneDto);
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentMazeSceneDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(com.obrevel.xy.proto.SceneDto))]
    public com.obrevel.xy.proto.SceneDto parentMazeSceneDto
    {
      get { return _parentMazeSceneDto; }
      set { _parentMazeSceneDto = value; }
    }
    /// <summary>
    /// A 64-bit value encoded as a TwosComplement varint under tag 0x18. It can exceed int range,
    /// and 0 is not written.
    /// </summary>
    private long _expireAt = default(long);
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expireAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long expireAt
    {
      get { return _expireAt; }
      set { _expireAt = value; }
    }
  /// <summary>
  /// delayTimes, currentLayer and maxLayer are auto-properties with DefaultValue 0. At the default
  /// they add no bytes, and an absent field reads as 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"delayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValueAttribute(default(int))]
  public int delayTimes { get; set; }

  /// <summary>
    ///当前层
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currentLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int currentLayer { get; set; }
    
    /// <summary>
    ///最大层数
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int maxLayer { get; set;  }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
