/*
 * Wraps an already serialized message as an integer type id plus raw bytes, so one protobuf field
 * can carry any kind of message.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A message of any class: the type id of its wire message and the message's bytes.
	/// ProtobufUtilsNet packs and unpacks it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameObjectTypedMessage")]
	public class GameObjectTypedMessage : global::ProtoBuf.IExtensible
	{
		private int _message_type_id = default(int);
		/// <summary>
		/// Written as a plain varint only when it is nonzero. A negative id takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message_type_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int message_type_id
		{
			get { return _message_type_id; }
			set { _message_type_id = value; }
		}
		private byte[] _message_data = null;
		/// <summary>
		/// Stays null and is left out of the output when unset, so readers must handle a null
		/// array.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] message_data
		{
			get { return _message_data; }
			set { _message_data = value; }
		}
		/// <summary>
		/// Holds unknown fields found while reading. GetExtensionObject creates it on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
