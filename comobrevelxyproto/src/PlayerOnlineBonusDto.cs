/*
 * Response that nests a GeneralResponse as field 1 and adds two ints, onlineBonusDataId and
 * remainTime, as fields 2 and 3.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlayerOnlineBonusDto")]
	public class PlayerOnlineBonusDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default and omitted when null, so a message built without it carries only the
		/// two ints.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentPlayerOnlineBonusDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentPlayerOnlineBonusDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(com.obrevel.xy.proto.GeneralResponse))]
		public com.obrevel.xy.proto.GeneralResponse parentPlayerOnlineBonusDto
		{
			get { return _parentPlayerOnlineBonusDto; }
			set { _parentPlayerOnlineBonusDto = value; }
		}

		/// <summary>
		/// Holds an int id and does not embed an OnlineBonusData message, so only the number
		/// travels.
		/// </summary>
		private int _onlineBonusDataId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="onlineBonusDataId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int onlineBonusDataId
		{
			get { return _onlineBonusDataId; }
			set { _onlineBonusDataId = value; }
		}

		private int _remainTime = default(int);
		/// <summary>
		/// Stored and sent as given with no clamping. Zero is not written and reads back as 0,
		/// while a negative value is sign-extended to ten bytes. For example, onlineBonusDataId 2
		/// with remainTime 300 encodes as 0x10 0x02 0x18 0xAC 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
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
