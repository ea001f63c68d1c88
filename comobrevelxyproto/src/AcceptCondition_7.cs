/*
 * Carries a protobuf-net message that nests an AcceptCondition at tag 1 and adds a grade pair at
 * tags 2 and 3. Tag numbers, not property names or attribute order, fix the wire layout, so
 * renumbering a member breaks data that was already written.
 */
namespace com.obrevel.xy.proto {
  using System;
  using System.ComponentModel;
  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"AcceptCondition_7")]
  public class AcceptCondition_7 : IExtensible
  {
    /// <summary>
    /// While this stays null, tag 1 is not written at all, and a reader gets null back rather than
    /// an empty AcceptCondition.
    /// </summary>
    private AcceptCondition _parentAcceptCondition_7 = null;
    [ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition_7", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public AcceptCondition parentAcceptCondition_7
    {
      get { return _parentAcceptCondition_7; }
      set { _parentAcceptCondition_7 = value; }
    }

    private int _maxGrade;
    [ProtoMember(2, IsRequired = false, Name=@"maxGrade", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxGrade
    {
      get { return _maxGrade; }
      set { _maxGrade = value; }
    }

    private int _minGrade;
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"minGrade", DataFormat = DataFormat.TwosComplement)]
    public int minGrade
    {
      get { return _minGrade; }
      set { _minGrade = value; }
    }
    private ProtoBuf.IExtension extensionObject;

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
