/*
 * Wraps one PvpGameVideo as a nested sub-message in tag 1, with a store for unknown fields.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Replay of a fight in the guild battle; the PvpGameVideo part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBattlePvpGameVideo")]
	public class GuildBattlePvpGameVideo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A null video writes nothing for tag 1, and reading a message without tag 1 leaves it
		/// null, so callers must check it before use.
		/// </summary>
		private PvpGameVideo _parentGuildBattlePvpGameVideo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildBattlePvpGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PvpGameVideo parentGuildBattlePvpGameVideo
		{
			get { return _parentGuildBattlePvpGameVideo; }
			set { _parentGuildBattlePvpGameVideo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
