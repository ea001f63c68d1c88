/*
 * Adds a single scene name string to a nested SystemNotify, forming a two-field protobuf-net
 * contract.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// System notice of type 18: the SystemNotify part, then the fields of its data class.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SystemNoticeNotify_18")]
	public class SystemNoticeNotify_18 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null, and a notice read without tag 1 keeps it null.
		/// </summary>
		private SystemNotify _parentSystemNoticeNotify_18;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSystemNoticeNotify_18", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public SystemNotify parentSystemNoticeNotify_18
		{
			get { return _parentSystemNoticeNotify_18; }
			set { _parentSystemNoticeNotify_18 = value; }
		}
		/// <summary>
		/// Initialized to the empty string, which matches the declared default. An empty name is
		/// not written, and an absent tag 2 reads back as empty, not null.
		/// </summary>
		private string _sceneName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string sceneName
		{
			get { return _sceneName; }
			set { _sceneName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
