/*
 * Protobuf-net contract for a position change notice: a guild id plus a repeated list of
 * GuildPlayerPositionDto entries.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 公会职位改变
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildPlayerPositionUpNotify")]
	[global::System.Serializable]
	public class GuildPlayerPositionUpNotify : global::ProtoBuf.IExtensible
	{
		private string _guildId = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		/// <summary>
		/// Readonly and getter-only, so protobuf-net appends decoded entries to this existing list
		/// and callers fill it with Add. Each entry is written as its own field 2 record, and an
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildPlayerPositionDto> _list = new global::System.Collections.Generic.List<GuildPlayerPositionDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildPlayerPositionDto> list
		{
			get { return _list; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
