namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The players the player can challenge.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeList")]
	public class ChallengeList : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto> _playerDtos = new global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"playerDtos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.ChallengePlayerDto> playerDtos
		{
			get { return _playerDtos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
