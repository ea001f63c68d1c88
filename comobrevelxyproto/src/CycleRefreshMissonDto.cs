/*
 * Describes a list of PlayerCycleRefreshMissonDto entries together with counters, carried as
 * protobuf fields 1 and 3 to 6. Tag 2 is not declared, so an incoming tag 2 lands in the extension
 * store instead of a property. The mission list is created along with the object and exposed
 * without a setter, so protobuf-net fills it by adding items rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace com.obrevel.xy.proto
{
  [ProtoContract(Name="CycleRefreshMissonDto"), Serializable]
  public class CycleRefreshMissonDto : IExtensible
  {
    private com.obrevel.xy.proto.GeneralResponse _parentCycleRefreshMissonDto;
    /// <summary>
    /// Declared as long, so it is written as a 64-bit varint and values beyond int range are
    /// carried intact.
    /// </summary>
    private long _remainRefreshTimes = default(long);
    /// <summary>
    /// Readonly and never null. Deserializing into an instance that already holds missions appends
    /// the decoded ones after them.
    /// </summary>
    private readonly System.Collections.Generic.List<com.obrevel.xy.proto.PlayerCycleRefreshMissonDto> _missions = new System.Collections.Generic.List<com.obrevel.xy.proto.PlayerCycleRefreshMissonDto>();
    [DefaultValue(null), global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentCycleRefreshMissonDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public com.obrevel.xy.proto.GeneralResponse parentCycleRefreshMissonDto
    {
      get { return _parentCycleRefreshMissonDto; }
      set { _parentCycleRefreshMissonDto = value; }
    }

    [DefaultValue(default(long)), global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long remainRefreshTimes
    {
      get { return _remainRefreshTimes; }
      set { _remainRefreshTimes = value; }
    }

    /// <summary>
    /// The list is not packed: each mission is written as its own length-delimited tag 4 entry, in
    /// list order, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"missions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.Collections.Generic.List<com.obrevel.xy.proto.PlayerCycleRefreshMissonDto> missions
    {
      get { return _missions; }
    }

    private int _overCount = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"overCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int overCount
    {
      get { return _overCount; }
      set { _overCount = value; }
    }

    /// <summary>
    /// False matches the default, so false is omitted on write and an absent tag reads back as
    /// false.
    /// </summary>
    private bool _rewarded = default(bool);
    [DefaultValue(default(bool)), global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewarded", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool rewarded
    {
      get { return _rewarded; }
      set { _rewarded = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
