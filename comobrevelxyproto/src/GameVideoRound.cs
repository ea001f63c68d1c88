/*
 * Holds one round of a recorded game as a protobuf-net message: a nested GeneralResponse, a count,
 * an over flag, a winner id and the ordered list of GameObjectTypedMessage actions. When written,
 * scalar and string fields that still equal their declared defaults are left out, so a reader
 * cannot tell an unset value from one set to its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "GameVideoRound")]
	public class GameVideoRound : IExtensible
	{
		private GeneralResponse _parentGameVideoRound;

		private int _count;

		private bool _over;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "parentGameVideoRound", DataFormat = DataFormat.Default)]
		public GeneralResponse parentGameVideoRound
		{
			get
			{
				return _parentGameVideoRound;
			}
			set
			{
				_parentGameVideoRound = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "count", DataFormat = DataFormat.TwosComplement)]
		public int count
		{
			get
			{
				return _count;
			}
			set
			{
				_count = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "over", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool over
		{
			get
			{
				return _over;
			}
			set
			{
				_over = value;
			}
		}

		private string _winId = string.Empty;

		[DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name = "winId", DataFormat = DataFormat.Default)]
		public string winId
		{
			get
			{
				return _winId;
			}
			set
			{
				_winId = value;
			}
		}

		/// <summary>
		/// Getter-only list created once; deserialization appends into it, so reading a second
		/// message into the same instance merges both action lists.
		/// </summary>
		private readonly List<GameObjectTypedMessage> _actions = new List<GameObjectTypedMessage>();

		[ProtoMember(5, Name = "actions", DataFormat = DataFormat.Default)]
		public List<GameObjectTypedMessage> actions
		{
			get
			{
				return _actions;
			}
		}

		/// <summary>
		/// Unknown incoming fields are kept here so they survive a read-then-write cycle.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
