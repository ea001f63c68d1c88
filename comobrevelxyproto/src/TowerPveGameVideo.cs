/*
 * Defines a protobuf-net message whose only field is a PveGameVideo at tag 1, which itself nests a
 * GameVideo. Decoding builds that chain from the outside in.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TowerPveGameVideo")]
	public class TowerPveGameVideo : global::ProtoBuf.IExtensible
	{		
		/// <summary>
		/// Null unless assigned or present on the wire. A null value writes nothing, so unless
		/// unknown fields are held, the outer message encodes to zero bytes.
		/// </summary>
		private PveGameVideo _parentTowerPveGameVideo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="parentTowerPveGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PveGameVideo parentTowerPveGameVideo
		{
			get { return _parentTowerPveGameVideo; }
			set { _parentTowerPveGameVideo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
