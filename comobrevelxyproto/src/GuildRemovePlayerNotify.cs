/*
 * Protobuf-net contract naming a guild and the player removed from it, as two optional string
 * fields, with an extension store for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 会员离开/被踢通知
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildRemovePlayerNotify")]
	[global::System.Serializable]
	public class GuildRemovePlayerNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Skipped on write when equal to its default, so a decoder reads back the default rather
		/// than null.
		/// </summary>
		private string _guildId = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		/// <summary>
		/// Field 2 identifies the removed player. Like guildId, it starts non-null and is omitted
		/// while at its default.
		/// </summary>
		private string _removePlayerId = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"removePlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string removePlayerId
		{
			get { return _removePlayerId; }
			set { _removePlayerId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
