/*
 * Summarizes a recorded game as a protobuf-net message: a nested GeneralResponse, the video id,
 * winner and creator ids, the map id, an auto flag, GameReport entries and an optional DrawAction.
 * Each scalar is skipped on write when it equals its declared default, and the report list is
 * filled in place. Fields not declared here are kept by the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "SimpleGameVideo")]
	public class SimpleGameVideo : IExtensible
	{
		private GeneralResponse _parentSimpleGameVideo;

		private string _id = string.Empty;

		private string _winId = string.Empty;

		private string _createId = string.Empty;

		private int _gameMapId;

		/// <summary>
		/// Getter-only; decoding appends one GameReport for each field 7 entry, so a reused
		/// instance accumulates reports.
		/// </summary>
		private readonly List<GameReport> _gameReport = new List<GameReport>();

		private bool _auto;

		private DrawAction _drawAction;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "parentSimpleGameVideo", DataFormat = DataFormat.Default)]
		public GeneralResponse parentSimpleGameVideo
		{
			get
			{
				return _parentSimpleGameVideo;
			}
			set
			{
				_parentSimpleGameVideo = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
		public string id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name = "winId", DataFormat = DataFormat.Default)]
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

		[ProtoMember(4, IsRequired = false, Name = "createId", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string createId
		{
			get
			{
				return _createId;
			}
			set
			{
				_createId = value;
			}
		}

		[ProtoMember(5, IsRequired = false, Name = "gameMapId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int gameMapId
		{
			get
			{
				return _gameMapId;
			}
			set
			{
				_gameMapId = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(6, IsRequired = false, Name = "auto", DataFormat = DataFormat.Default)]
		public bool auto
		{
			get
			{
				return _auto;
			}
			set
			{
				_auto = value;
			}
		}

		/// <summary>
		/// Declared after auto, but wire identity comes from the tag number, not from source order.
		/// </summary>
		[ProtoMember(7, Name = "gameReport", DataFormat = DataFormat.Default)]
		public List<GameReport> gameReport
		{
			get
			{
				return _gameReport;
			}
		}

		/// <summary>
		/// Tag 8 is not declared, so a field 8 arriving in input maps to no property and ends up in
		/// the extension object.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(9, IsRequired = false, Name = "drawAction", DataFormat = DataFormat.Default)]
		public DrawAction drawAction
		{
			get
			{
				return _drawAction;
			}
			set
			{
				_drawAction = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
