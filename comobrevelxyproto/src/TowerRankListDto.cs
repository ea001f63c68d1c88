/*
 * Protobuf-net message with a GeneralResponse nested at field 1 and the ranking rows as repeated
 * TowerRankDto entries at field 2. Rows are written and read in list order, so the list holds them
 * in the order the sender wrote them.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The tower ranking rows.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerRankListDto")]
	public class TowerRankListDto : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentTowerRankListDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTowerRankListDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentTowerRankListDto
		{
			get { return _parentTowerRankListDto; }
			set { _parentTowerRankListDto = value; }
		}
		/// <summary>
		/// The list is readonly and created up front, so the getter never returns null, and reading
		/// into a used instance appends rows after the ones already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<com.obrevel.xy.proto.TowerRankDto> _ranks = new global::System.Collections.Generic.List<com.obrevel.xy.proto.TowerRankDto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<com.obrevel.xy.proto.TowerRankDto> ranks
		{
			get { return _ranks; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
