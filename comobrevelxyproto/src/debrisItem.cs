/*
 * Holds a DebrisItem record for protobuf-net: an id and openGrade as optional varints, plus two
 * unpacked int lists, debrisId at tag 3 and debrisRate at tag 4, which reading fills by appending.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DebrisItem")]
  public class DebrisItem : global::ProtoBuf.IExtensible
  {
    public DebrisItem() {}
    
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _openGrade = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openGrade
    {
      get { return _openGrade; }
      set { _openGrade = value; }
    }
    /// <summary>
    /// debrisId and debrisRate are independent repeated fields. Nothing in this class keeps them
    /// the same length, so any pairing by index rests on the code that fills them.
    /// </summary>
    private readonly List<int> _debrisId = new List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"debrisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> debrisId
    {
      get { return _debrisId; }
    }

    /// <summary>
    /// Each rate is its own varint under key (4 &lt;&lt; 3) | 0 = 32, so a rate of 150 needs a
    /// two-byte varint and costs three bytes per element.
    /// </summary>
    private readonly List<int> _debrisRate = new List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"debrisRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> debrisRate
    {
      get { return _debrisRate; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
