/*
 * Lists the players that can be challenged. Field 1 nests a GeneralResponse, and field 2 repeats
 * ChallengePlayerDto messages.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The players the player can challenge. The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeList")]
	public class ChallengeList : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentChallengeList = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentChallengeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentChallengeList
		{
			get { return _parentChallengeList; }
			set { _parentChallengeList = value; }
		}
		/// <summary>
		/// Created with the object and never swapped, so playerDtos is never null. An empty list
		/// writes no field 2 at all, and a message without field 2 decodes to an empty list rather
		/// than null. Entries keep the order they had on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto> _playerDtos = new global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"playerDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto> playerDtos
		{
			get { return _playerDtos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
