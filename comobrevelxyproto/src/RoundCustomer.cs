/*
 * Holds a protobuf-net message with an optional round number and three repeated int lists at tags
 * 2 to 4. The lists are read-only and deserialization appends to them, so merging into an existing
 * instance adds to its elements rather than replacing them.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"RoundCustomer")]
  public class RoundCustomer : IExtensible
  {
    private int _round;
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name=@"round", DataFormat = DataFormat.TwosComplement)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// No member ties the lists together: rates, skillIds and targetSelectId may hold different
    /// counts, and an empty list writes nothing.
    /// </summary>
    private readonly List<int> _rates = new List<int>();
    [ProtoMember(2, Name=@"rates", DataFormat = DataFormat.TwosComplement)]
    public List<int> rates
    {
      get { return _rates; }
    }
  

    private readonly List<int> _skillIds = new List<int>();
    [ProtoMember(3, Name=@"skillIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> skillIds
    {
      get { return _skillIds; }
    }
  

    private readonly List<int> _targetSelectId = new List<int>();
    [ProtoMember(4, Name=@"targetSelectId", DataFormat = DataFormat.TwosComplement)]
    public List<int> targetSelectId
    {
      get { return _targetSelectId; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
