/*
 * Wraps one SimpleGuildDto as the nested protobuf message field 1. A null guild is not written,
 * and a message without field 1 decodes with guild still null, so readers must check it before
 * use.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A guild has become an ally.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddAllianceNotify")]
	public class AddAllianceNotify : global::ProtoBuf.IExtensible
	{
		private SimpleGuildDto _guild = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SimpleGuildDto guild
		{
			get { return _guild; }
			set { _guild = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
