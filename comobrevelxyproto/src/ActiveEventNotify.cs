/*
 * This is a protobuf-net contract for one activity event's state. It is a flat message with no
 * nested base response. A bool or int at its default (false, 0) is not written, so a missing field
 * reads as that default.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// An activity event's progress for the player (ActiveEventNotifyListener, PlayerActiveDto).
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"ActiveEventNotify")]
	public class ActiveEventNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Encoded as a varint and read as 0 when absent.
		/// </summary>
		private int _activeEventId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activeEventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int activeEventId
		{
			get { return _activeEventId; }
			set { _activeEventId = value; }
		}
		private int _count = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		/// <summary>
		/// finish and received are separate flags; false is never written to the wire.
		/// </summary>
		private bool _finish = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"finish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool finish
		{
			get { return _finish; }
			set { _finish = value; }
		}
		private bool _received = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"received", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool received
		{
			get { return _received; }
			set { _received = value; }
		}
		/// <summary>
		/// Keeps fields unknown to this contract, created lazily when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
