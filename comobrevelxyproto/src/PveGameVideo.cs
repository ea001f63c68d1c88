/*
 * Defines a protobuf-net message that wraps a GameVideo sub-message at tag 1 and adds an integer
 * npcMonsterId at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PveGameVideo")]
	public class PveGameVideo : global::ProtoBuf.IExtensible
	{		
		/// <summary>
		/// Held by reference and null until assigned or decoded. TowerPveGameVideo nests this type
		/// in turn, so decoding that message builds a PveGameVideo and then its GameVideo.
		/// </summary>
		private GameVideo _parentPveGameVideo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentPveGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameVideo parentPveGameVideo
		{
			get { return _parentPveGameVideo; }
			set { _parentPveGameVideo = value; }
		}
		private int _npcMonsterId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="npcMonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int npcMonsterId
		{
			get { return _npcMonsterId; }
			set { _npcMonsterId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
