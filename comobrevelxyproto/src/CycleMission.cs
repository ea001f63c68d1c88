/*
 * Maps a protobuf-net message that nests a Mission at tag 1 and adds cycle settings as ints plus
 * one repeated list of ids. Int members marked IsRequired false with a zero DefaultValue are
 * skipped on write while they hold zero. A reader therefore sees zero both when the value was zero
 * and when it was absent. Fields with tags not listed here are kept in the extension object and
 * written back out.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"CycleMission")]
  public class CycleMission : IExtensible
  {
    private Mission _parentCycleMission = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentCycleMission", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public Mission parentCycleMission
    {
      get { return _parentCycleMission; }
      set { _parentCycleMission = value; }
    }

    private int _cycleMissionTypeId;
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"cycleMissionTypeId", DataFormat = DataFormat.TwosComplement)]
    public int cycleMissionTypeId
    {
      get { return _cycleMissionTypeId; }
      set { _cycleMissionTypeId = value; }
    }

    private int _randomMaxCount;
    [ProtoMember(3, IsRequired = false, Name=@"randomMaxCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int randomMaxCount
    {
      get { return _randomMaxCount; }
      set { _randomMaxCount = value; }
    }
    /// <summary>
    /// The list is read-only and built once, so deserialization appends each incoming element and
    /// callers fill it with Add. With no IsPacked setting, every element is written under its own
    /// tag 4 key.
    /// </summary>
    private readonly List<int> _randomTargetId = new List<int>();
    [ProtoMember(4, Name=@"randomTargetId", DataFormat = DataFormat.TwosComplement)]
    public List<int> randomTargetId
    {
      get { return _randomTargetId; }
    }
  

    private int _submitLogicId;
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"submitLogicId", DataFormat = DataFormat.TwosComplement)]
    public int submitLogicId
    {
      get { return _submitLogicId; }
      set { _submitLogicId = value; }
    }

    /// <summary>
    /// Stored at tag 6, apart from randomMaxCount at tag 3; the class keeps both as set without
    /// comparing them.
    /// </summary>
    private int _randomMinCount;
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"randomMinCount", DataFormat = DataFormat.TwosComplement)]
    public int randomMinCount
    {
      get { return _randomMinCount; }
      set { _randomMinCount = value; }
    }

    private int _refreshType;
    [ProtoMember(7, IsRequired = false, Name=@"refreshType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int refreshType
    {
      get { return _refreshType; }
      set { _refreshType = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
