/*
 * Message carrying an activity id and a logic id, each an int varint under tags 2 and 3, with tag
 * 1 unassigned.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityRewardReceiveNotify")]
    public class ActivityRewardReceiveNotify : global::ProtoBuf.IExtensible
    {
        public ActivityRewardReceiveNotify() { }
        
        private int _activityId;
        private int _logicId;
        private global::ProtoBuf.IExtension extensionObject;

      /// <summary>
      /// Both ints default to zero, so a zero id is not written and an absent id decodes to zero;
      /// the receiver cannot tell the two apart.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int activityId
      {
        get { return _activityId; }
        set { _activityId = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int logicId
      {
        get { return _logicId; }
        set { _logicId = value; }
      }

        /// <summary>
        /// Unknown tags, including anything sent under tag 1, are placed in the extension store and
        /// re-emitted on write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
