/*
 * Defines a protobuf-net message with a weather id at tag 1 and a scene id at tag 2, plus two
 * repeated fields: GameObjectTypedMessage entries at tag 3 and integers at tag 4. The lists are
 * created with the object and exposed only through getters, so serialization and callers both work
 * on the same instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SceneWeatherNotify")]
	public class SceneWeatherNotify : global::ProtoBuf.IExtensible
	{		
		private int _weatherId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="weatherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int weatherId
		{
			get { return _weatherId; }
			set { _weatherId = value; }
		}
		private int _sceneId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		/// <summary>
		/// Each element is written as its own length-delimited tag-3 sub-message. On decode, new
		/// elements are appended, so merging a second payload into an existing instance keeps the
		/// earlier entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GameObjectTypedMessage> _addNpcStates = new global::System.Collections.Generic.List<GameObjectTypedMessage>();
		[global::ProtoBuf.ProtoMember(3, Name="addNpcStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameObjectTypedMessage> addNpcStates
		{
			get { return _addNpcStates; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _removeNpcStates = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name="removeNpcStates", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> removeNpcStates
		{
			get { return _removeNpcStates; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
