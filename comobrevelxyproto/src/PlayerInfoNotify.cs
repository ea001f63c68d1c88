/*
 * Describes a player for a notice as a protobuf-net message of three strings and a repeated string
 * list under tags 1 to 4.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player a notice is about: id, nickname, guild and the guilds allied to it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerInfoNotify")]
	public class PlayerInfoNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The three string fields default to empty rather than null, and an empty value is not
		/// written, so a reader gets "" for any id the sender left unset.
		/// </summary>
		private string _playerId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private string _nickName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickName
		{
			get { return _nickName; }
			set { _nickName = value; }
		}
		private string _guildId = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		/// <summary>
		/// Readonly list with no setter: decoding appends each tag 4 entry, so an empty alliance
		/// set arrives as an empty list, never null, and callers add or clear ids in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _allianceGuildIds = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(4, Name=@"allianceGuildIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> allianceGuildIds
		{
			get { return _allianceGuildIds; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
