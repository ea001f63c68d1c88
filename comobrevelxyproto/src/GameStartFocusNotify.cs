/*
 * Message with one gamePlayerId string under tag 1 and an extension store for unknown tags. Its
 * wire form matches GameFinishFocusNotify, so which of the two was sent has to be known from
 * outside the bytes.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameStartFocusNotify")]
    public class GameStartFocusNotify : global::ProtoBuf.IExtensible
    {
        public GameStartFocusNotify() { }
        
        private string _gamePlayerId = "";
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gamePlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string gamePlayerId
      {
        get { return _gamePlayerId; }
        set { _gamePlayerId = value; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
