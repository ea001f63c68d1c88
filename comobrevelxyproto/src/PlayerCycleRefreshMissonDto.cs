/*
 * Wraps a PlayerMissionDto at tag 1 together with rewardLevel and orderId at tags 2 and 3;
 * CycleRefreshMissonDto holds a list of these in its missions field. protobuf-net writes the
 * nested message only when it is non-null and skips either integer when it is zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="PlayerCycleRefreshMissonDto"), Serializable]
  public class PlayerCycleRefreshMissonDto : IExtensible
  {
    /// <summary>
    /// Null until tag 1 is read or a caller assigns it; on read, data merges into an existing
    /// instance if one is present.
    /// </summary>
    private com.obrevel.xy.proto.PlayerMissionDto _parentPlayerCycleRefreshMissonDto;
    [DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerCycleRefreshMissonDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.obrevel.xy.proto.PlayerMissionDto parentPlayerCycleRefreshMissonDto
    {
      get { return _parentPlayerCycleRefreshMissonDto; }
      set { _parentPlayerCycleRefreshMissonDto = value; }
    }

    private int _rewardLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rewardLevel
    {
      get { return _rewardLevel; }
      set { _rewardLevel = value; }
    }

    /// <summary>
    /// Carried as received. This class sorts nothing by it, so the order in
    /// CycleRefreshMissonDto.missions is the order the entries were added or decoded.
    /// </summary>
    private int _orderId = default(int);
    [DefaultValue(default(int)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
