/*
 * Declares a protobuf-net message with two varint integers and a string at tags 1 to 3, plus an
 * extension object for unrecognised tags. Values equal to their defaults, 0 and the empty string,
 * are omitted when writing and restored from the initializers when reading.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto {
	[Serializable, ProtoContract(Name=@"TitleNotify")]
	public class TitleNotify : IExtensible
	{
		
		private int _otType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"otType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int otType
		{
			get { return _otType; }
			set { _otType = value; }
		}
		private int _titleId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int titleId
		{
			get { return _titleId; }
			set { _titleId = value; }
		}
		/// <summary>
		/// An empty playerId is never transmitted, so a reader cannot tell it apart from a message
		/// that never set the field.
		/// </summary>
		private string _playerId = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
