/*
 * Describes a stop action as a protobuf-net message that nests the shared GameVideoAction in field
 * 1 and a GameVideoActionTrigger in field 2. Both are independent optional sub-messages: either
 * may be absent on the wire, and an absent one reads back as null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "GameVideoStopAction")]
	public class GameVideoStopAction : IExtensible
	{
		private GameVideoAction _parentGameVideoStopAction;

		/// <summary>
		/// Null by default and written only when set, so a stop action may carry no trigger at all.
		/// </summary>
		private GameVideoActionTrigger _trigger;

		private ProtoBuf.IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "parentGameVideoStopAction", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GameVideoAction parentGameVideoStopAction
		{
			get
			{
				return _parentGameVideoStopAction;
			}
			set
			{
				_parentGameVideoStopAction = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name = "trigger", DataFormat = DataFormat.Default)]
		public GameVideoActionTrigger trigger
		{
			get
			{
				return _trigger;
			}
			set
			{
				_trigger = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
