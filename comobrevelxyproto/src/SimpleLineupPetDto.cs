/*
 * Carries one lineup entry with a position, a first flag, a string id and an aiId, each optional.
 * Defaults are left off the wire, so position 0, first false and an empty id cannot be told apart
 * from absent values.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"SimpleLineupPetDto")]
  public class SimpleLineupPetDto : IExtensible
  {
    private int _position;
    [ProtoMember(1, IsRequired = false, Name=@"position", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int position
    {
      get { return _position; }
      set { _position = value; }
    }

    /// <summary>
    /// A bool is written as a varint of 1 when true; false equals the DefaultValue and is not
    /// written.
    /// </summary>
    private bool _first;
    [DefaultValue(default(bool))]
    [ProtoMember(2, IsRequired = false, Name=@"first", DataFormat = DataFormat.Default)]
    public bool first
    {
      get { return _first; }
      set { _first = value; }
    }

    /// <summary>
    /// Starts as string.Empty rather than null, so reading it before any assignment gives an empty
    /// string.
    /// </summary>
    private string _id = string.Empty;
    [ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }

    private int _aiId;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"aiId", DataFormat = DataFormat.TwosComplement)]
    public int aiId
    {
      get { return _aiId; }
      set { _aiId = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
