/*
 * Carries one guild's name and two int totals as tags 1 to 3, with a store for unknown fields. A
 * field at its default (an empty name or a 0 total) is not written.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// One guild's row in the guild battle ranking.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBattleInfoDto")]
	public class GuildBattleInfoDto : global::ProtoBuf.IExtensible
	{
		private string _guildName = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		/// <summary>
		/// totalRes and totalMoney are 32-bit ints sent as plain varints without zigzag. Values
		/// above int.MaxValue cannot be carried, and a negative total would cost ten bytes.
		/// </summary>
		private int _totalRes = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalRes
		{
			get { return _totalRes; }
			set { _totalRes = value; }
		}
		private int _totalMoney = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalMoney
		{
			get { return _totalMoney; }
			set { _totalMoney = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
