/*
 * Nests a TitleNotify in tag 1 and adds a guild id string, a guild name string and a position int
 * in tags 2 to 4, with a store for unknown fields. Each field left at its default is omitted on
 * write.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A guild title given to or taken from a player: the TitleNotify part in field 1, then the
	/// guild and the position behind the title.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildTitleNofity")]
	public class GuildTitleNofity : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A null TitleNotify writes nothing for tag 1 and reads back as null.
		/// </summary>
		private TitleNotify _parentGuildTitleNofity = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildTitleNofity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TitleNotify parentGuildTitleNofity
		{
			get { return _parentGuildTitleNofity; }
			set { _parentGuildTitleNofity = value; }
		}
		/// <summary>
		/// guildId is a string, unlike the int ids in the other messages here. An empty id is not
		/// written and reads back as "".
		/// </summary>
		private string _guildId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		private string _guildName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		/// <summary>
		/// position 0 is the default and is omitted on write, so position 0 and a missing position
		/// read back the same.
		/// </summary>
		private int _position = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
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
