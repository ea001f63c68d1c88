/*
 * Carries an equipment record and player info with a nested SystemNotify. It uses the same tag
 * layout as SystemNoticeNotify_1 and SystemNoticeNotify_2, but is a separate protobuf-net
 * contract.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice about a player's equipment.
	/// The SystemNotify part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_28")]
	public class SystemNoticeNotify_28 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Explicitly initialized to null, matching the DefaultValue attribute, so an unset
		/// reference produces no tag 1.
		/// </summary>
		private com.obrevel.xy.proto.SystemNotify _parentSystemNoticeNotify_28 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_28", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SystemNotify parentSystemNoticeNotify_28
		{
			get { return _parentSystemNoticeNotify_28; }
			set { _parentSystemNoticeNotify_28 = value; }
		}
		/// <summary>
		/// Both embedded messages may be null after reading, so code using the equipment or player
		/// data has to check each one.
		/// </summary>
		private com.obrevel.xy.proto.EquipmentDto _equipmentDto = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipmentDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.EquipmentDto equipmentDto
		{
			get { return _equipmentDto; }
			set { _equipmentDto = value; }
		}
		private com.obrevel.xy.proto.PlayerInfoNotify _playerInfo = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		/// <summary>
		/// Retains any tags besides 1 to 3 seen while reading, so writing the object again
		/// reproduces them. It is created lazily when protobuf-net passes createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
