/*
 * Protobuf-net contract pairing a player id with a position number, wrapped around a
 * GeneralResponse at field 1. GuildPlayerPositionUpNotify carries a list of these.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 会员职位
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildPlayerPositionDto")]
	[global::System.Serializable]
	public class GuildPlayerPositionDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested GeneralResponse. Null by default, and then absent from the encoded message.
		/// </summary>
		private GeneralResponse _parentGuildPlayerPositionDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildPlayerPositionDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public GeneralResponse parentGuildPlayerPositionDto
		{
			get { return _parentGuildPlayerPositionDto; }
			set { _parentGuildPlayerPositionDto = value; }
		}
		/// <summary>
		/// Identifies the member whose position is given in field 3. It starts non-null, so callers
		/// need no null check on decoded messages that lack it.
		/// </summary>
		private string _playerId = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		/// <summary>
		/// Numbered 3 here, whereas GuildPlayerDto puts position at 4. Values must be copied by
		/// name, not by re-decoding one message as the other.
		/// </summary>
		private int _position = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
