/*
 * Declares a protobuf-net message holding a nested GeneralResponse, an integer and a string, with
 * unrecognised tags kept in the extension object. Values at their defaults (null, 0, empty) are
 * omitted on write and come back from the initializers on read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	[Serializable, ProtoContract(Name=@"VipDto")]
	public class VipDto : IExtensible
	{
		
		private GeneralResponse _parentVipDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentVipDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public GeneralResponse parentVipDto
		{
			get { return _parentVipDto; }
			set { _parentVipDto = value; }
		}
		private int _vipId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int vipId
		{
			get { return _vipId; }
			set { _vipId = value; }
		}
		/// <summary>
		/// Tags jump from 2 to 5 here, so data arriving under tags 3 or 4 has no property and lands
		/// in the extension object.
		/// </summary>
		private string _playerId = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
