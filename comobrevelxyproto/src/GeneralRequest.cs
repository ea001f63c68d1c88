/*
 * Carries one call as an int serial, an int sid, an action string and a list of
 * GameObjectTypedMessage parameters in tags 1 to 4, plus a store for undeclared fields. Scalars at
 * their defaults are skipped on write.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A request: its serial, the session, the action name and the parameters, each as a typed
	/// message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GeneralRequest")]
	public class GeneralRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// serial and sid are varint ints. A 0 is omitted when written, so on the wire 0 cannot be
		/// told apart from a field that was never set.
		/// </summary>
		private int _serial = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serial
		{
			get { return _serial; }
			set { _serial = value; }
		}
		private int _sid = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		private string _action = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string action
		{
			get { return _action; }
			set { _action = value; }
		}
		/// <summary>
		/// The list is created once and is readonly, so xparams is never null. Having no setter, it
		/// is filled by Add during reading. Deserializing into an object that already holds items
		/// appends the new ones after them instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> _xparams = new global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage>();
		[global::ProtoBuf.ProtoMember(4, Name=@"xparams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.GameObjectTypedMessage> xparams
		{
			// Each element goes out as its own tag 4 entry in list order. An empty list writes
			// nothing and reads back as an empty list.
			get { return _xparams; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
