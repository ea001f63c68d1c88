/*
 * Identifies the ended alliance only by the other guild's string id in field 1. The id defaults to
 * "" and is omitted when empty, so an empty id and an absent field decode the same way.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// An alliance with a guild has ended.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DismissAllianceNotify")]
	public class DismissAllianceNotify : global::ProtoBuf.IExtensible
	{
		private string _guildId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
