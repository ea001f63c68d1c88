/*
 * Protobuf-net contract describing one guild member: player id, grade, position, daily, weekly and
 * total contribution, last login time, nickname, online flag and gender. These are wrapped around
 * a GeneralResponse at field 1. Every field is optional and carries a DefaultValue, so
 * protobuf-net writes only members that differ from their default, and a decoder fills in the rest
 * with those defaults. Field numbers 1 to 11 form the wire contract and must match the peer's
 * numbering.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// 公会信息
	/// 人员名单
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"GuildPlayerDto")]
	[global::System.Serializable]
	public class GuildPlayerDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holds a whole GeneralResponse message nested at field 1. It is left null and unwritten
		/// unless assigned.
		/// </summary>
		private GeneralResponse _parentGuildPlayerDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildPlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public GeneralResponse parentGuildPlayerDto
		{
			get { return _parentGuildPlayerDto; }
			set { _parentGuildPlayerDto = value; }
		}
		/// <summary>
		/// Starts non-null, so a fresh object, or one decoded without field 2, returns a string
		/// rather than null.
		/// </summary>
		private string _playerId = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// This field has the same name in GuildPlayerPositionDto, but it is numbered 4 here and 3
		/// there, so the two messages are not wire-compatible.
		/// </summary>
		private int _position = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		private int _dayContribution = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dayContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int dayContribution
		{
			get { return _dayContribution; }
			set { _dayContribution = value; }
		}
		/// <summary>
		/// An int like dayContribution, while the total at field 9 is a long. A sum of many weekly
		/// values can exceed this field's range but still fit there.
		/// </summary>
		private int _weekContribution = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"weekContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int weekContribution
		{
			get { return _weekContribution; }
			set { _weekContribution = value; }
		}
		/// <summary>
		/// Encoded as a signed varint of a 64-bit value. This contract does not fix the unit or
		/// epoch.
		/// </summary>
		private long _lastLoginTime = default(long);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastLoginTime
		{
			get { return _lastLoginTime; }
			set { _lastLoginTime = value; }
		}
		private string _nickName = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string nickName
		{
			get { return _nickName; }
			set { _nickName = value; }
		}
		private long _contributionTotal = default(long);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"contributionTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long contributionTotal
		{
			get { return _contributionTotal; }
			set { _contributionTotal = value; }
		}
		/// <summary>
		/// A bool on the wire is a varint of 0 or 1. False matches the default and is omitted.
		/// </summary>
		private bool _hasOnline = default(bool);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hasOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool hasOnline
		{
			get { return _hasOnline; }
			set { _hasOnline = value; }
		}
		/// <summary>
		/// A plain int with default 0, so a gender of 0 cannot be told apart on the wire from an
		/// unset one.
		/// </summary>
		private int _gender = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
