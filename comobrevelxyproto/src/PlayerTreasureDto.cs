/*
 * Defines a protobuf-net message that pairs a string packItemUniqueId at tag 1 with an integer
 * treasureId at tag 2. Both are optional on the wire and default to empty and zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlayerTreasureDto")]
	public class PlayerTreasureDto : global::ProtoBuf.IExtensible
	{		
		/// <summary>
		/// Initialised to string.Empty, so a decoded message that lacks tag 1 never yields null
		/// here. The setter still accepts null, and a null value is simply not written.
		/// </summary>
		private string _packItemUniqueId = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="packItemUniqueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string packItemUniqueId
		{
			get { return _packItemUniqueId; }
			set { _packItemUniqueId = value; }
		}
		private int _treasureId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="treasureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int treasureId
		{
			get { return _treasureId; }
			set { _treasureId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
