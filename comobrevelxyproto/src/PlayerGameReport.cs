/*
 * Reports one player's results from a game as a protobuf-net message: the player summary, awarded
 * items, pet ids held both as ints and as strings, three flags and a challenge rank. The three
 * list properties are getter-only and are filled in place by the serializer. The scalars follow
 * the skip-when-default rule, so false flags and a zero rank never appear on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "PlayerGameReport")]
	public class PlayerGameReport : IExtensible
	{
		private ShortXYPlayerDto _playerDto;

		private readonly List<ItemDto> _items = new List<ItemDto>();

		/// <summary>
		/// Not marked packed, so each id is written with its own field 3 tag; TwosComplement means
		/// every negative id takes ten bytes.
		/// </summary>
		private readonly List<int> _petIds = new List<int>();

		private bool _backupFull;

		private bool _petcageFull;

		private bool _playerUpgrade;

		/// <summary>
		/// Separate from petIds: these are strings under field 7, and nothing here keeps the two
		/// lists the same length or in step.
		/// </summary>
		private readonly List<string> _playerPetIds = new List<string>();

		private int _challengeRank;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "playerDto", DataFormat = DataFormat.Default)]
		public ShortXYPlayerDto playerDto
		{
			get
			{
				return _playerDto;
			}
			set
			{
				_playerDto = value;
			}
		}

		[ProtoMember(2, Name = "items", DataFormat = DataFormat.Default)]
		public List<ItemDto> items
		{
			get
			{
				return _items;
			}
		}

		[ProtoMember(3, Name = "petIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> petIds
		{
			get
			{
				return _petIds;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(4, IsRequired = false, Name = "backupFull", DataFormat = DataFormat.Default)]
		public bool backupFull
		{
			get
			{
				return _backupFull;
			}
			set
			{
				_backupFull = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(5, IsRequired = false, Name = "petcageFull", DataFormat = DataFormat.Default)]
		public bool petcageFull
		{
			get
			{
				return _petcageFull;
			}
			set
			{
				_petcageFull = value;
			}
		}

		[ProtoMember(6, IsRequired = false, Name = "playerUpgrade", DataFormat = DataFormat.Default)]
		[DefaultValue(false)]
		public bool playerUpgrade
		{
			get
			{
				return _playerUpgrade;
			}
			set
			{
				_playerUpgrade = value;
			}
		}

		[ProtoMember(7, Name = "playerPetIds", DataFormat = DataFormat.Default)]
		public List<string> playerPetIds
		{
			get
			{
				return _playerPetIds;
			}
		}

		[ProtoMember(8, IsRequired = false, Name = "challengeRank", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int challengeRank
		{
			get
			{
				return _challengeRank;
			}
			set
			{
				_challengeRank = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
