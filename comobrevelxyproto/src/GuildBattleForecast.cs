/*
 * Nests the shared GeneralResponse in tag 1, then sceneId and remainTime as varint tags 2 and 3,
 * with a store for unknown fields. The using directives let Serializable and DefaultValue appear
 * without prefixes here; the wire layout is unaffected.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Guild battle forecast: the battle scene and the time left (GuildBattleForecastListener).
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildBattleForecast")]
	public class GuildBattleForecast : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This field has no initializer but still starts null. While it is null, tag 1 is not
		/// written and the reader gets no serial to match against a request.
		/// </summary>
		private GeneralResponse _parentGuildBattleForecast;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGuildBattleForecast", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentGuildBattleForecast
		{
			get { return _parentGuildBattleForecast; }
			set { _parentGuildBattleForecast = value; }
		}
		/// <summary>
		/// sceneId and remainTime follow the same rule: 0 is skipped on write and reads back as 0,
		/// the same as an absent field.
		/// </summary>
		private int _sceneId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		private int _remainTime = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
