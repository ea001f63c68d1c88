/*
 * Message carrying one game player id string under tag 1; an empty id is the default and is not
 * written, which leaves the body empty. Its layout matches GameStartFocusNotify, so the bytes
 * alone do not tell the two apart.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameFinishFocusNotify")]
    public class GameFinishFocusNotify : global::ProtoBuf.IExtensible
    {
        public GameFinishFocusNotify() { }
        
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
