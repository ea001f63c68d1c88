/*
 * Message for one reward entry: an optional nested GeneralResponse, an int rank, two repeated int
 * lists of item ids and counts, and an int receiveState. The two lists are stored and serialized
 * independently, so nothing here keeps their lengths equal, and any pairing by index is left to
 * the code that fills them.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityRewardItemDto")]
    public class ActivityRewardItemDto : global::ProtoBuf.IExtensible
    {
        public ActivityRewardItemDto() { }
        
        private GeneralResponse _parentActivityRewardItemDto;
        private int _rank;
        private readonly global::System.Collections.Generic.List<int> _itemId = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _itemCount = new global::System.Collections.Generic.List<int>();
        private int _receiveState;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentActivityRewardItemDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GeneralResponse parentActivityRewardItemDto
      {
        get { return _parentActivityRewardItemDto; }
        set { _parentActivityRewardItemDto = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }

      /// <summary>
      /// Repeated ints with TwosComplement and no IsPacked: each element is written with its own
      /// tag-3 key. A list of n ids therefore costs n keys plus n varints, and an empty list writes
      /// nothing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> itemId
      {
        get { return _itemId; }
      }

      [global::ProtoBuf.ProtoMember(4, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> itemCount
      {
        get { return _itemCount; }
      }

      /// <summary>
      /// Tag 5 is unassigned. receiveState is tag 6 and, like rank, is omitted on write when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"receiveState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int receiveState
      {
        get { return _receiveState; }
        set { _receiveState = value; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
