/*
 * Bundles an EquipmentDto and a PlayerInfoNotify with the nested SystemNotify in one protobuf-net
 * contract. All three are embedded messages that stay null when their tag is absent.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 1: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_1")]
	public class SystemNoticeNotify_1 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no initializer, so it starts null like the other two references. Null values are not
		/// written.
		/// </summary>
		private SystemNotify _parentSystemNoticeNotify_1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_1
		{
			get { return _parentSystemNoticeNotify_1; }
			set { _parentSystemNoticeNotify_1 = value; }
		}
		/// <summary>
		/// When a stream carries tag 2 and this is already set, protobuf-net merges the incoming
		/// fields into the existing object instead of replacing it.
		/// </summary>
		private EquipmentDto _equipmentDto;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"equipmentDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public EquipmentDto equipmentDto
		{
			get { return _equipmentDto; }
			set { _equipmentDto = value; }
		}
		private PlayerInfoNotify _playerInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public PlayerInfoNotify playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
