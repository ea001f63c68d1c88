/*
 * Wraps a GameVideoAction as field 1, forming the middle link of a nesting chain in which
 * GameVideoRoundTrickAction holds this message. A null parent leaves the field unwritten, and
 * unknown incoming fields are held by the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "GameVideoStateAction")]
	public class GameVideoStateAction : IExtensible
	{
		private GameVideoAction _parentGameVideoStateAction;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "parentGameVideoStateAction", DataFormat = DataFormat.Default)]
		public GameVideoAction parentGameVideoStateAction
		{
			get
			{
				return _parentGameVideoStateAction;
			}
			set
			{
				_parentGameVideoStateAction = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
