/*
 * Reports the outcome of a flee request as a protobuf-net message: a nested GeneralResponse, the
 * game id, a success flag and an optional GameReport, under tags 1 to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"FleeDto")]
	public class FleeDto : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentFleeDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentFleeDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentFleeDto
		{
			get { return _parentFleeDto; }
			set { _parentFleeDto = value; }
		}

		private string _gameId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gameId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gameId
		{
			get { return _gameId; }
			set { _gameId = value; }
		}

		/// <summary>
		/// False equals the declared default and is never written, so an absent tag 3 and a failed
		/// flee decode the same way.
		/// </summary>
		private bool _success = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}

		/// <summary>
		/// Null unless set. When present it is encoded as a nested GameReport message under tag 4,
		/// which carries its own list of report entries.
		/// </summary>
		private com.obrevel.xy.proto.GameReport _gameReport = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gameReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameReport gameReport
		{
			get { return _gameReport; }
			set { _gameReport = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
