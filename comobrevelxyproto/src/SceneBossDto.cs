/*
 * Four int fields, each written as a varint and each left out when it is zero. A boss that is
 * present but has all four fields at zero therefore arrives as an empty message body.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A scene boss's state and refresh time.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneBossDto")]
	public class SceneBossDto : global::ProtoBuf.IExtensible
	{
		private int _sceneBossId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sceneBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sceneBossId
		{
			get { return _sceneBossId; }
			set { _sceneBossId = value; }
		}
		/// <summary>
		/// The status is a bare int, so its meaning lives outside this contract.
		/// </summary>
		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// The refresh time and the time remaining are separate fields; this class never derives
		/// one from the other.
		/// </summary>
		private int _bossRefreshTime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossRefreshTime
		{
			get { return _bossRefreshTime; }
			set { _bossRefreshTime = value; }
		}
		/// <summary>
		/// A remaining time of 0 is not written, and a reader cannot tell it from a missing field.
		/// </summary>
		private int _refreshTimeRemain = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshTimeRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int refreshTimeRemain
		{
			get { return _refreshTimeRemain; }
			set { _refreshTimeRemain = value; }
		}
		/// <summary>
		/// Keeps unrecognised tags from the wire for a later serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
