/*
 * Announces that a player fled a game, as a two-field protobuf-net message: a ShortXYPlayerDto
 * under tag 1 and the game id string under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"FleeNotify")]
	public class FleeNotify : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.ShortXYPlayerDto _playerDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.ShortXYPlayerDto playerDto
		{
			get { return _playerDto; }
			set { _playerDto = value; }
		}

		/// <summary>
		/// An empty game id is the default and is not written. A reader then gets "" from the field
		/// initializer, not null.
		/// </summary>
		private string _gameId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gameId
		{
			get { return _gameId; }
			set { _gameId = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
