/*
 * Wraps a GameVideoStateAction as field 1 of its own protobuf-net message, so a trick action
 * carries the common action data by nesting rather than by inheritance. A null parent leaves field
 * 1 out of the encoded bytes entirely.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "GameVideoRoundTrickAction")]
	public class GameVideoRoundTrickAction : IExtensible
	{
		private GameVideoStateAction _parentGameVideoRoundTrickAction;

		private ProtoBuf.IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "parentGameVideoRoundTrickAction", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GameVideoStateAction parentGameVideoRoundTrickAction
		{
			get
			{
				return _parentGameVideoRoundTrickAction;
			}
			set
			{
				_parentGameVideoRoundTrickAction = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
