/*
 * A protobuf-net message wrapping an optional GeneralResponse and a list of ActiveEventNotify
 * sub-messages.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's activity events, the reply of the activity request.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerActiveDto")]
	public class PlayerActiveDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No initializer, so it is null until tag 1 is read; null is the default and is skipped on
		/// write.
		/// </summary>
		private GeneralResponse _parentPlayerActiveDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerActiveDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentPlayerActiveDto
		{
			get { return _parentPlayerActiveDto; }
			set { _parentPlayerActiveDto = value; }
		}
		/// <summary>
		/// Never null; each tag-2 sub-message is decoded and appended, so the list keeps the wire
		/// order.
		/// </summary>
		private readonly List<ActiveEventNotify> _activeEvents = new List<ActiveEventNotify>();
		[global::ProtoBuf.ProtoMember(2, Name=@"activeEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ActiveEventNotify> activeEvents
		{
			get { return _activeEvents; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
