/*
 * Pairs the message text (a string in field 1) with the channel type (an int in field 2). An empty
 * text or a zero channel type matches the declared default and is left off the wire, so a zero
 * type cannot be told apart from an absent one.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A broadcast message: its text and the channel type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChannelMessage")]
	public class ChannelMessage : global::ProtoBuf.IExtensible
	{
		private string _message = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// channelType is a raw int rather than an enum, so unknown channel numbers decode
		/// unchanged.
		/// </summary>
		private int _channelType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int channelType
		{
			get { return _channelType; }
			set { _channelType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
