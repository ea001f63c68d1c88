/*
 * Record of three ints (id, onlineTime, itemConfigId) and a string memo as fields 1 to 4, with no
 * nested messages and no wrapped base response.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="OnlineBonusData")]
	public class OnlineBonusData : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		/// <summary>
		/// id 0 is not sent and reads back as 0, so a zero id looks the same as a missing one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _onlineTime = default(int);
		/// <summary>
		/// onlineTime and itemConfigId are independent optional fields, so either can be present
		/// while the other is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="onlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int onlineTime
		{
			get { return _onlineTime; }
			set { _onlineTime = value; }
		}

		private int _itemConfigId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="itemConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemConfigId
		{
			get { return _itemConfigId; }
			set { _itemConfigId = value; }
		}

		private string _memo = "";
		/// <summary>
		/// Starts as an empty string rather than null, and the DefaultValue attribute makes an
		/// empty memo skip serialization. Any other text is written as UTF-8 behind key 0x22 ((4
		/// &lt;&lt; 3) | 2) and its byte length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="memo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string memo
		{
			get { return _memo; }
			set { _memo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
