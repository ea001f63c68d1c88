/*
 * Carries a response message for protobuf-net: a nested GeneralResponse under tag 1 and five
 * integer counters under tags 2 to 6. Fields are matched on the wire only by tag number.
 * Properties can be renamed, but the tags must stay fixed for peers to keep reading the data. Any
 * field whose tag this class does not declare is held in the extension object and written back
 * out.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
        
namespace com.obrevel.xy.proto
{
    [Serializable, ProtoContract(Name=@"EscortDto")]
    public class EscortDto : IExtensible
    {

      /// <summary>
      /// Store for unknown fields, created on demand by Extensible.GetExtensionObject; it stays
      /// null until an unrecognised tag is read or createIfMissing is true.
      /// </summary>
      private IExtension extensionObject;

      private  GeneralResponse _parentEscortDto = null;
      /// <summary>
      /// Null by default. With DefaultValue(null) and IsRequired false, nothing is written for tag
      /// 1 while it is unset.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentEscortDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [DefaultValue(null)]
      public  GeneralResponse parentEscortDto
      {
        get { return _parentEscortDto; }
        set { _parentEscortDto = value; }
      }

      private  int _toolIds;
      /// <summary>
      /// TwosComplement writes a plain varint, so a negative value costs ten bytes. Zero matches
      /// DefaultValue and is omitted, so a reader cannot tell zero from absent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"toolIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int toolIds
      {
        get { return _toolIds; }
        set { _toolIds = value; }
      }

      private  int _failAddRate;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failAddRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int failAddRate
      {
        get { return _failAddRate; }
        set { _failAddRate = value; }
      }

      private  int _lastEscortTimes;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastEscortTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int lastEscortTimes
      {
        get { return _lastEscortTimes; }
        set { _lastEscortTimes = value; }
      }

      private  int _lastRobTimes;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lastRobTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int lastRobTimes
      {
        get { return _lastRobTimes; }
        set { _lastRobTimes = value; }
      }

      private  int _beRobAmount;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"beRobAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public  int beRobAmount
      {
        get { return _beRobAmount; }
        set { _beRobAmount = value; }
      }

      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      {
        return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      }
    }
    
}
