/*
 * Message pairing a player id string under tag 1 with an int opType under tag 2. Both fields are
 * optional, and an empty playerId or a zero opType counts as a default and is not written.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EscortBuffNotify")]
    public class EscortBuffNotify : global::ProtoBuf.IExtensible
    {
        public EscortBuffNotify() { }
        
        private string _playerId = "";
        private int _opType;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string playerId
      {
        get { return _playerId; }
        set { _playerId = value; }
      }

      /// <summary>
      /// opType is a plain varint, so a negative code costs ten bytes, and a zero opType cannot be
      /// told apart from an absent one.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int opType
      {
        get { return _opType; }
        set { _opType = value; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
