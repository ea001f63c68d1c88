/*
 * Copies data both ways between the wire message classes of this namespace and the game's model
 * classes, which share the same type names. Each type gets a pair of methods: fillFrom reads a
 * wire message into a model object, and fillInto writes a model object into a wire message. Where
 * a wire message carries a base type's fields in a parentX field, that part is handed to the base
 * type's own pair of methods. Nested objects and list elements go through the pair for their own
 * type, and the game video actions go through ProtobufUtilsNet as type-id-tagged byte blocks.
 * Every method checks source before target and writes into the object the caller passes in rather
 * than returning a new one.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	// Converters GameVideoRound to MallItemUpdateNotify (see ProtobufConverterNet.ActivityChallenge.cs).
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Reads a wire GameVideoRound into the model object. The base part in parentGameVideoRound
		/// is passed, together with target itself, to the GeneralResponse converter, so target's
		/// type must be assignable to that converter's model parameter. When the wire message has
		/// no parent part, the base fields already on target are left as they were.
		/// </summary>
		public void GameVideoRoundConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoRound target, GameVideoRound source) {
			// Source is checked before target, so a call with both null reports source. The text
			// passed to the exception becomes its parameter name.
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameVideoRound != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGameVideoRound);
			}
			// These scalar copies are unconditional in this direction, so a null winId on the wire
			// side overwrites the target's value with null. The fillInto direction skips null
			// winId instead.
			target.count = source.count;
			target.over = source.over;
			target.winId = source.winId;
			// The new list is put on target before the source list is examined. This drops any
			// actions target held before, and a null source list still leaves target with an empty
			// list rather than null.
			List<global::com.obrevel.xy.modules.game.dto.GameVideoAction> __actions = new List<global::com.obrevel.xy.modules.game.dto.GameVideoAction>();
			target.actions = __actions;
			if (source.actions != null) {
				// Each wire element pairs a type id with serialized bytes, so the list can hold
				// different concrete action types. A null element would fail on the member access
				// in the next line.
				foreach (GameObjectTypedMessage __actions_element in source.actions) {
					// parseFrom uses message_type_id to pick the concrete class it decodes
					// message_data into, and returns it as a plain object.
					object __actions_value = ProtobufUtilsNet.parseFrom(__actions_element.message_type_id, __actions_element.message_data);
					// A null result stops the whole conversion with an IOException. The actions
					// added before it stay in target.actions, and count, over and winId are
					// already written, so target is left partly filled.
					if (__actions_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					// The cast throws InvalidCastException if the id named a class that is not a
					// GameVideoAction. In that case too, target keeps the elements converted so
					// far.
					__actions.Add((global::com.obrevel.xy.modules.game.dto.GameVideoAction)__actions_value);
				}
			}
		}

		/// <summary>
		/// Writes a model GameVideoRound into a wire message, the reverse of the method above.
		/// Unlike fillFrom, it adds to the lists already on target instead of replacing them.
		/// </summary>
		public void GameVideoRoundConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoRound source, GameVideoRound target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// An existing parent part is reused and overwritten by the base converter, and a fresh
			// one is created only when it is missing. Either way the parent is always filled, even
			// when the model has nothing beyond its base fields.
			if (target.parentGameVideoRound == null) {
				target.parentGameVideoRound = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGameVideoRound);
			target.count = source.count;
			target.over = source.over;
			// A null winId is skipped, so target keeps whatever value it had before. For a freshly
			// built message that is the field's default.
			if (source.winId != null) {
				target.winId = source.winId;
			}
			// Actions are appended to target.actions, which must already exist, and the list is
			// never cleared. For example, a target already holding 2 actions, filled from a source
			// with 3, ends with 5 actions.
			if (source.actions != null) {
				foreach (global::com.obrevel.xy.modules.game.dto.GameVideoAction __actions_element in source.actions) {
					// packInto is the counterpart of parseFrom: it tags each action with a type id
					// and its serialized bytes so the receiving side can decode the right class.
					GameObjectTypedMessage __actions_value = ProtobufUtilsNet.packInto(__actions_element);
					// A null result aborts with an IOException. The actions packed before it have
					// already been appended to target.actions.
					if (__actions_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.actions.Add(__actions_value);
				}
			}
		}

		/// <summary>
		/// GameVideoStateAction adds no fields of its own, so the only work is passing the parent
		/// part to the GameVideoAction converter. When the parent part is absent, target is left as
		/// it was.
		/// </summary>
		public void GameVideoStateActionConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoStateAction target, GameVideoStateAction source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameVideoStateAction != null) {
				GameVideoActionConverter_fillFrom(target, source.parentGameVideoStateAction);
			}
		}

		/// <summary>
		/// Even though there are no own fields, the parent part is created when missing and always
		/// filled. A wire message produced here therefore always carries its GameVideoAction base
		/// data.
		/// </summary>
		public void GameVideoStateActionConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoStateAction source, GameVideoStateAction target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGameVideoStateAction == null) {
				target.parentGameVideoStateAction = new GameVideoAction();
			}
			GameVideoActionConverter_fillInto(source, target.parentGameVideoStateAction);
		}

		/// <summary>
		/// GateNpcStateDto has no fields of its own, so the call into the NpcStateDto converter is
		/// the whole conversion. Without a parent part on the wire side, target is left untouched.
		/// </summary>
		public void GateNpcStateDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.GateNpcStateDto target, GateNpcStateDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGateNpcStateDto != null) {
				NpcStateDtoConverter_fillFrom(target, source.parentGateNpcStateDto);
			}
		}

		/// <summary>
		/// The NpcStateDto parent is created on demand, so the result always holds the base fields,
		/// even for a target that started empty.
		/// </summary>
		public void GateNpcStateDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.GateNpcStateDto source, GateNpcStateDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGateNpcStateDto == null) {
				target.parentGateNpcStateDto = new NpcStateDto();
			}
			NpcStateDtoConverter_fillInto(source, target.parentGateNpcStateDto);
		}

		/// <summary>
		/// The Gem base data comes through the XYItem converter first. After that, seven Gem fields
		/// are copied with plain assignments and no null guards.
		/// </summary>
		public void GemConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Gem target, Gem source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Skipping the base call when parentGem is null leaves target's XYItem fields
			// unchanged while the Gem fields below are still overwritten.
			if (source.parentGem != null) {
				XYItemConverter_fillFrom(target, source.parentGem);
			}
			// Each of these assignments copies unconditionally in both directions, so a value on
			// one side always replaces the value on the other.
			target.nextId = source.nextId;
			target.mainPropertyId = source.mainPropertyId;
			target.mainPropertyEffect = source.mainPropertyEffect;
			target.mixRate = source.mixRate;
			target.sliver = source.sliver;
			target.grade = source.grade;
			target.flag = source.flag;
		}

		/// <summary>
		/// Writes a model Gem into a wire Gem. The base part goes into parentGem, and the seven own
		/// fields are copied without guards, matching fillFrom field for field.
		/// </summary>
		public void GemConverter_fillInto(global::com.obrevel.xy.modules.player.data.Gem source, Gem target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Creating the XYItem parent only when absent lets a caller pre-fill or reuse the
			// parent object. The base converter then overwrites whatever it writes.
			if (target.parentGem == null) {
				target.parentGem = new XYItem();
			}
			XYItemConverter_fillInto(source, target.parentGem);
			target.nextId = source.nextId;
			target.mainPropertyId = source.mainPropertyId;
			target.mainPropertyEffect = source.mainPropertyEffect;
			target.mixRate = source.mixRate;
			target.sliver = source.sliver;
			target.grade = source.grade;
			target.flag = source.flag;
		}

		/// <summary>
		/// GodsConfig has no base part, so every field is a direct copy. The fillInto direction
		/// differs only in skipping a null name.
		/// </summary>
		public void GodsConfigConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.GodsConfig target, GodsConfig source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId = source.petId;
			// name is the one field here that can carry null: fillFrom copies a null straight
			// across, while fillInto below keeps the target's value when the source name is null.
			target.name = source.name;
			target.cultivationId = source.cultivationId;
			target.upgradeSpiritualPower = source.upgradeSpiritualPower;
			target.initSpiritualPower = source.initSpiritualPower;
			target.minPower = source.minPower;
			target.maxPower = source.maxPower;
			target.powerGrowing = source.powerGrowing;
			target.minAgility = source.minAgility;
			target.maxAgility = source.maxAgility;
			target.agilityGrowing = source.agilityGrowing;
			target.minIntelligence = source.minIntelligence;
			target.maxIntelligence = source.maxIntelligence;
			target.intelligenceGrowing = source.intelligenceGrowing;
			target.minEndurance = source.minEndurance;
			target.maxEndurance = source.maxEndurance;
			target.enduranceGrowing = source.enduranceGrowing;
			target.minSpirit = source.minSpirit;
			target.maxSpirit = source.maxSpirit;
			target.spiritGrowing = source.spiritGrowing;
		}

		/// <summary>
		/// Mirrors fillFrom for GodsConfig. Every numeric field is copied unconditionally, and name
		/// alone is guarded.
		/// </summary>
		public void GodsConfigConverter_fillInto(global::com.obrevel.xy.modules.pet.data.GodsConfig source, GodsConfig target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId = source.petId;
			// A null name leaves the wire message's name as it was, so converting into a reused
			// message can keep an old name.
			if (source.name != null) {
				target.name = source.name;
			}
			target.cultivationId = source.cultivationId;
			target.upgradeSpiritualPower = source.upgradeSpiritualPower;
			target.initSpiritualPower = source.initSpiritualPower;
			target.minPower = source.minPower;
			target.maxPower = source.maxPower;
			target.powerGrowing = source.powerGrowing;
			target.minAgility = source.minAgility;
			target.maxAgility = source.maxAgility;
			target.agilityGrowing = source.agilityGrowing;
			target.minIntelligence = source.minIntelligence;
			target.maxIntelligence = source.maxIntelligence;
			target.intelligenceGrowing = source.intelligenceGrowing;
			target.minEndurance = source.minEndurance;
			target.maxEndurance = source.maxEndurance;
			target.enduranceGrowing = source.enduranceGrowing;
			target.minSpirit = source.minSpirit;
			target.maxSpirit = source.maxSpirit;
			target.spiritGrowing = source.spiritGrowing;
		}

		/// <summary>
		/// GuildAddPlayerNotify holds a nested player object that is deep-copied into a new model
		/// GuildPlayerDto, so target never shares the wire object.
		/// </summary>
		public void GuildAddPlayerNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildAddPlayerNotify target, GuildAddPlayerNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// When the wire message has no newPlayerDto, target.newPlayerDto is left as it was and
			// is not cleared to null.
			if (source.newPlayerDto != null) {
				global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto __newPlayerDto = new global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto();
				GuildPlayerDtoConverter_fillFrom(__newPlayerDto, source.newPlayerDto);
				target.newPlayerDto = __newPlayerDto;
			}
			target.guildId = source.guildId;
		}

		/// <summary>
		/// Writes a model GuildAddPlayerNotify into a wire message. The nested player goes into a
		/// new wire object, and guildId is skipped when null.
		/// </summary>
		public void GuildAddPlayerNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildAddPlayerNotify source, GuildAddPlayerNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// A new wire GuildPlayerDto is built on each call and replaces any existing
			// target.newPlayerDto rather than filling it in place. A null model player leaves the
			// target's old one in place.
			if (source.newPlayerDto != null) {
				GuildPlayerDto __newPlayerDto = new GuildPlayerDto();
				GuildPlayerDtoConverter_fillInto(source.newPlayerDto, __newPlayerDto);
				target.newPlayerDto = __newPlayerDto;
			}
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
		}

		/// <summary>
		/// Reads a pending applicant record. The base part goes to the GeneralResponse converter,
		/// and five fields follow as plain copies, including playerId and nickName even when null.
		/// </summary>
		public void GuildApprovalPlayerDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto target, GuildApprovalPlayerDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildApprovalPlayerDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildApprovalPlayerDto);
			}
			target.playerId = source.playerId;
			target.nickName = source.nickName;
			target.grade = source.grade;
			target.approvalTime = source.approvalTime;
			target.gender = source.gender;
		}

		/// <summary>
		/// Writes an applicant record into a wire message. playerId and nickName are guarded
		/// against null, while grade, approvalTime and gender are always copied.
		/// </summary>
		public void GuildApprovalPlayerDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto source, GuildApprovalPlayerDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// The GeneralResponse parent is always present after this, so the base converter below
			// never receives null.
			if (target.parentGuildApprovalPlayerDto == null) {
				target.parentGuildApprovalPlayerDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildApprovalPlayerDto);
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			if (source.nickName != null) {
				target.nickName = source.nickName;
			}
			target.grade = source.grade;
			target.approvalTime = source.approvalTime;
			target.gender = source.gender;
		}

		/// <summary>
		/// GuildBaseDto is also the base of GuildDto, so this method runs as the first step of
		/// every GuildDto conversion, itself delegating one level further to GeneralResponse.
		/// </summary>
		public void GuildBaseDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBaseDto target, GuildBaseDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildBaseDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildBaseDto);
			}
			// All ten own fields are copied unconditionally in this direction, so null strings on
			// the wire side overwrite target values.
			target.guildId = source.guildId;
			target.guildName = source.guildName;
			target.grade = source.grade;
			target.rank = source.rank;
			target.bossId = source.bossId;
			target.bossNickName = source.bossNickName;
			target.capacity = source.capacity;
			target.assets = source.assets;
			target.notice = source.notice;
			target.guildSceneId = source.guildSceneId;
		}

		/// <summary>
		/// Writes a model GuildBaseDto into a wire message. It is called directly or through
		/// GuildDtoConverter_fillInto with the GuildDto's parent part.
		/// </summary>
		public void GuildBaseDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBaseDto source, GuildBaseDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildBaseDto == null) {
				target.parentGuildBaseDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildBaseDto);
			// Five reference fields (guildId, guildName, bossId, bossNickName, notice) are
			// guarded. A null leaves the wire field untouched, and the remaining fields are always
			// copied.
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
			target.grade = source.grade;
			target.rank = source.rank;
			if (source.bossId != null) {
				target.bossId = source.bossId;
			}
			if (source.bossNickName != null) {
				target.bossNickName = source.bossNickName;
			}
			target.capacity = source.capacity;
			target.assets = source.assets;
			if (source.notice != null) {
				target.notice = source.notice;
			}
			target.guildSceneId = source.guildSceneId;
		}

		/// <summary>
		/// GuildBattleBeginNotify carries only remainTime, copied as is. The fillInto method below
		/// is identical in the other direction.
		/// </summary>
		public void GuildBattleBeginNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleBeginNotify target, GuildBattleBeginNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.remainTime = source.remainTime;
		}

		public void GuildBattleBeginNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleBeginNotify source, GuildBattleBeginNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.remainTime = source.remainTime;
		}

		/// <summary>
		/// GuildBattleCleanNotify has no fields, so this pair does nothing but reject null
		/// arguments. A call never changes target.
		/// </summary>
		public void GuildBattleCleanNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleCleanNotify target, GuildBattleCleanNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		public void GuildBattleCleanNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleCleanNotify source, GuildBattleCleanNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Like the clean notify, GuildBattleEndNotify has no fields to copy. Both methods exist so
		/// that every message type has a converter pair, and they still throw on null.
		/// </summary>
		public void GuildBattleEndNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleEndNotify target, GuildBattleEndNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		public void GuildBattleEndNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleEndNotify source, GuildBattleEndNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// GuildBattleEnterNotify also has no fields. Only the argument checks run.
		/// </summary>
		public void GuildBattleEnterNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleEnterNotify target, GuildBattleEnterNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		public void GuildBattleEnterNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleEnterNotify source, GuildBattleEnterNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Reads a guild battle forecast: the GeneralResponse base part when present, then sceneId
		/// and remainTime.
		/// </summary>
		public void GuildBattleForecastConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleForecast target, GuildBattleForecast source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildBattleForecast != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildBattleForecast);
			}
			target.sceneId = source.sceneId;
			target.remainTime = source.remainTime;
		}

		/// <summary>
		/// The GeneralResponse parent is ensured and filled before sceneId and remainTime are
		/// copied, with no null guards on those two.
		/// </summary>
		public void GuildBattleForecastConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleForecast source, GuildBattleForecast target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildBattleForecast == null) {
				target.parentGuildBattleForecast = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildBattleForecast);
			target.sceneId = source.sceneId;
			target.remainTime = source.remainTime;
		}

		/// <summary>
		/// GuildBattleInfoDto has no base part. Its three fields are copied directly, and a null
		/// guildName is carried over as null.
		/// </summary>
		public void GuildBattleInfoDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleInfoDto target, GuildBattleInfoDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildName = source.guildName;
			target.totalRes = source.totalRes;
			target.totalMoney = source.totalMoney;
		}

		/// <summary>
		/// Only guildName is guarded here. totalRes and totalMoney are always copied.
		/// </summary>
		public void GuildBattleInfoDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleInfoDto source, GuildBattleInfoDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
			target.totalRes = source.totalRes;
			target.totalMoney = source.totalMoney;
		}

		/// <summary>
		/// The model type sits in the guild namespace rather than guild.dto. Its only data is the
		/// PvpGameVideo base part, converted by that type's own pair.
		/// </summary>
		public void GuildBattlePvpGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.guild.GuildBattlePvpGameVideo target, GuildBattlePvpGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildBattlePvpGameVideo != null) {
				PvpGameVideoConverter_fillFrom(target, source.parentGuildBattlePvpGameVideo);
			}
		}

		/// <summary>
		/// The PvpGameVideo parent is created when missing, so the wire message always carries the
		/// base video data.
		/// </summary>
		public void GuildBattlePvpGameVideoConverter_fillInto(global::com.obrevel.xy.modules.guild.GuildBattlePvpGameVideo source, GuildBattlePvpGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildBattlePvpGameVideo == null) {
				target.parentGuildBattlePvpGameVideo = new PvpGameVideo();
			}
			PvpGameVideoConverter_fillInto(source, target.parentGuildBattlePvpGameVideo);
		}

		/// <summary>
		/// Combines three sources of data: the SceneDto base part, two scalar fields, and a nested
		/// PlayerGuildBattleInfoDto that is deep-copied through its own converter.
		/// </summary>
		public void GuildBattleSceneDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildBattleSceneDto target, GuildBattleSceneDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildBattleSceneDto != null) {
				SceneDtoConverter_fillFrom(target, source.parentGuildBattleSceneDto);
			}
			target.state = source.state;
			target.remainTime = source.remainTime;
			// A missing playerInfo on the wire side leaves target.playerInfo as it was. When
			// present, a new model object is built, so target does not share the wire object.
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.guild.dto.PlayerGuildBattleInfoDto __playerInfo = new global::com.obrevel.xy.modules.guild.dto.PlayerGuildBattleInfoDto();
				PlayerGuildBattleInfoDtoConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Writes a guild battle scene into a wire message. The SceneDto parent is always filled,
		/// and playerInfo is written only when the model has one.
		/// </summary>
		public void GuildBattleSceneDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildBattleSceneDto source, GuildBattleSceneDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildBattleSceneDto == null) {
				target.parentGuildBattleSceneDto = new SceneDto();
			}
			SceneDtoConverter_fillInto(source, target.parentGuildBattleSceneDto);
			target.state = source.state;
			target.remainTime = source.remainTime;
			// A new wire PlayerGuildBattleInfoDto replaces any existing target.playerInfo instead
			// of being merged into it.
			if (source.playerInfo != null) {
				PlayerGuildBattleInfoDto __playerInfo = new PlayerGuildBattleInfoDto();
				PlayerGuildBattleInfoDtoConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Reads a full guild. The base part runs through GuildBaseDto, which chains on to
		/// GeneralResponse, and then five lists are rebuilt from scratch on target.
		/// </summary>
		public void GuildDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildDto target, GuildDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Skipping the base call when the parent part is absent leaves the guild's id, name
			// and other base fields unchanged, while the lists below are still replaced.
			if (source.parentGuildDto != null) {
				GuildBaseDtoConverter_fillFrom(target, source.parentGuildDto);
			}
			// Each list is assigned to target before its source is checked, so a null source list
			// yields an empty list. Lists target held before this call are discarded.
			List<global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto> __players = new List<global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto>();
			target.players = __players;
			if (source.players != null) {
				// Each element gets its own new model object filled by the element converter. The
				// target lists therefore share no objects with the wire message, and a null
				// element throws ArgumentNullException from that converter.
				foreach (GuildPlayerDto __players_element in source.players) {
					global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto __players_value = new global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto();
					GuildPlayerDtoConverter_fillFrom(__players_value, __players_element);
					__players.Add(__players_value);
				}
			}
			List<global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto> __approvalPlayers = new List<global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto>();
			target.approvalPlayers = __approvalPlayers;
			if (source.approvalPlayers != null) {
				foreach (GuildApprovalPlayerDto __approvalPlayers_element in source.approvalPlayers) {
					global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto __approvalPlayers_value = new global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto();
					GuildApprovalPlayerDtoConverter_fillFrom(__approvalPlayers_value, __approvalPlayers_element);
					__approvalPlayers.Add(__approvalPlayers_value);
				}
			}
			// alliances and approvalAlliances both hold SimpleGuildDto entries and use the same
			// element converter, but they are filled into separate lists.
			List<global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto> __alliances = new List<global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto>();
			target.alliances = __alliances;
			if (source.alliances != null) {
				foreach (SimpleGuildDto __alliances_element in source.alliances) {
					global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto __alliances_value = new global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto();
					SimpleGuildDtoConverter_fillFrom(__alliances_value, __alliances_element);
					__alliances.Add(__alliances_value);
				}
			}
			List<global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto> __approvalAlliances = new List<global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto>();
			target.approvalAlliances = __approvalAlliances;
			if (source.approvalAlliances != null) {
				foreach (SimpleGuildDto __approvalAlliances_element in source.approvalAlliances) {
					global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto __approvalAlliances_value = new global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto();
					SimpleGuildDtoConverter_fillFrom(__approvalAlliances_value, __approvalAlliances_element);
					__approvalAlliances.Add(__approvalAlliances_value);
				}
			}
			// applyAllianceIds holds plain long values, so they are copied as they are without any
			// element converter.
			List<long> __applyAllianceIds = new List<long>();
			target.applyAllianceIds = __applyAllianceIds;
			if (source.applyAllianceIds != null) {
				foreach (long __applyAllianceIds_element in source.applyAllianceIds) {
					__applyAllianceIds.Add(__applyAllianceIds_element);
				}
			}
		}

		/// <summary>
		/// Writes a full guild into a wire message. Each of the five lists is appended to the list
		/// already on target, not replaced.
		/// </summary>
		public void GuildDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildDto source, GuildDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// The GuildBaseDto parent is created if needed. Its own fillInto then creates and
			// fills the GeneralResponse parent one level further down.
			if (target.parentGuildDto == null) {
				target.parentGuildDto = new GuildBaseDto();
			}
			GuildBaseDtoConverter_fillInto(source, target.parentGuildDto);
			// Appending means a reused target accumulates entries: a wire GuildDto already listing
			// 4 players, filled from a model with 4 players, ends with 8. The target lists must
			// exist before the call.
			if (source.players != null) {
				foreach (global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto __players_element in source.players) {
					GuildPlayerDto __players_value = new GuildPlayerDto();
					GuildPlayerDtoConverter_fillInto(__players_element, __players_value);
					target.players.Add(__players_value);
				}
			}
			if (source.approvalPlayers != null) {
				foreach (global::com.obrevel.xy.modules.guild.dto.GuildApprovalPlayerDto __approvalPlayers_element in source.approvalPlayers) {
					GuildApprovalPlayerDto __approvalPlayers_value = new GuildApprovalPlayerDto();
					GuildApprovalPlayerDtoConverter_fillInto(__approvalPlayers_element, __approvalPlayers_value);
					target.approvalPlayers.Add(__approvalPlayers_value);
				}
			}
			if (source.alliances != null) {
				foreach (global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto __alliances_element in source.alliances) {
					SimpleGuildDto __alliances_value = new SimpleGuildDto();
					SimpleGuildDtoConverter_fillInto(__alliances_element, __alliances_value);
					target.alliances.Add(__alliances_value);
				}
			}
			if (source.approvalAlliances != null) {
				foreach (global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto __approvalAlliances_element in source.approvalAlliances) {
					SimpleGuildDto __approvalAlliances_value = new SimpleGuildDto();
					SimpleGuildDtoConverter_fillInto(__approvalAlliances_element, __approvalAlliances_value);
					target.approvalAlliances.Add(__approvalAlliances_value);
				}
			}
			// Ids are appended one by one in source order. Duplicates in the source are kept, and
			// nothing is removed from target.
			if (source.applyAllianceIds != null) {
				foreach (long __applyAllianceIds_element in source.applyAllianceIds) {
					target.applyAllianceIds.Add(__applyAllianceIds_element);
				}
			}
		}

		/// <summary>
		/// GuildHolyTree is a flat record of five fields, copied unconditionally, with the fillInto
		/// method below mirroring it exactly.
		/// </summary>
		public void GuildHolyTreeConverter_fillFrom(global::com.obrevel.xy.modules.guild.data.GuildHolyTree target, GuildHolyTree source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.assets = source.assets;
			target.maturity = source.maturity;
			target.fruitCount = source.fruitCount;
			target.storageFruitCount = source.storageFruitCount;
		}

		public void GuildHolyTreeConverter_fillInto(global::com.obrevel.xy.modules.guild.data.GuildHolyTree source, GuildHolyTree target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.assets = source.assets;
			target.maturity = source.maturity;
			target.fruitCount = source.fruitCount;
			target.storageFruitCount = source.storageFruitCount;
		}

		/// <summary>
		/// The own fields are copied before the GeneralResponse base part here, the reverse of the
		/// other derived types in this class. guildId and playerId are copied even when null.
		/// </summary>
		public void GuildHolyTreeDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildHolyTreeDto target, GuildHolyTreeDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			target.playerId = source.playerId;
			target.treeGrade = source.treeGrade;
			target.currMaturity = source.currMaturity;
			target.fruitCount = source.fruitCount;
			// The base call is skipped when the wire message has no parent part. The own fields
			// above are then still written.
			if (source.parentGuildHolyTreeDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildHolyTreeDto);
			}
			target.waterCount = source.waterCount;
			target.playerMaturity = source.playerMaturity;
		}

		/// <summary>
		/// Writes a holy tree view into a wire message. guildId and playerId are guarded against
		/// null, the counters are always copied, and the base part is ensured and filled between
		/// them.
		/// </summary>
		public void GuildHolyTreeDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildHolyTreeDto source, GuildHolyTreeDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			target.treeGrade = source.treeGrade;
			target.currMaturity = source.currMaturity;
			target.fruitCount = source.fruitCount;
			// The GeneralResponse parent is created when missing, so a null parent on target never
			// reaches the base converter.
			if (target.parentGuildHolyTreeDto == null) {
				target.parentGuildHolyTreeDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildHolyTreeDto);
			target.waterCount = source.waterCount;
			target.playerMaturity = source.playerMaturity;
		}

		/// <summary>
		/// GuildHolyTreeGrowth is a flat record of eight fields with no base part and no null
		/// guards. Both methods copy every field unconditionally.
		/// </summary>
		public void GuildHolyTreeGrowthConverter_fillFrom(global::com.obrevel.xy.modules.guild.data.GuildHolyTreeGrowth target, GuildHolyTreeGrowth source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.treeMaturity = source.treeMaturity;
			target.playerExpFactor1 = source.playerExpFactor1;
			target.playerExpFactor2 = source.playerExpFactor2;
			target.petExpFactor1 = source.petExpFactor1;
			target.petExpFactor2 = source.petExpFactor2;
			target.contribution = source.contribution;
			target.consume = source.consume;
		}

		public void GuildHolyTreeGrowthConverter_fillInto(global::com.obrevel.xy.modules.guild.data.GuildHolyTreeGrowth source, GuildHolyTreeGrowth target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.treeMaturity = source.treeMaturity;
			target.playerExpFactor1 = source.playerExpFactor1;
			target.playerExpFactor2 = source.playerExpFactor2;
			target.petExpFactor1 = source.petExpFactor1;
			target.petExpFactor2 = source.petExpFactor2;
			target.contribution = source.contribution;
			target.consume = source.consume;
		}

		/// <summary>
		/// The mature notify carries a guild id and the number of fruits added. fillFrom copies
		/// both directly, while fillInto below skips a null guildId.
		/// </summary>
		public void GuildHolyTreeMatureNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildHolyTreeMatureNotify target, GuildHolyTreeMatureNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			target.addFruitCount = source.addFruitCount;
		}

		public void GuildHolyTreeMatureNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildHolyTreeMatureNotify source, GuildHolyTreeMatureNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			target.addFruitCount = source.addFruitCount;
		}

		/// <summary>
		/// Reads the holy tree notify under its declared type name. Its three fields are copied
		/// with no base part involved.
		/// </summary>
		public void GuildHolytreeNofityConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildHolytreeNofity target, GuildHolytreeNofity source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			target.treeGrade = source.treeGrade;
			target.currMaturity = source.currMaturity;
		}

		/// <summary>
		/// Only guildId is guarded against null. treeGrade and currMaturity always overwrite the
		/// wire values.
		/// </summary>
		public void GuildHolytreeNofityConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildHolytreeNofity source, GuildHolytreeNofity target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			target.treeGrade = source.treeGrade;
			target.currMaturity = source.currMaturity;
		}

		/// <summary>
		/// The upgrade notify holds a guild id and the new grade. Neither direction involves a
		/// parent part.
		/// </summary>
		public void GuildHolyTreeUpGradeNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildHolyTreeUpGradeNotify target, GuildHolyTreeUpGradeNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			target.newGrade = source.newGrade;
		}

		public void GuildHolyTreeUpGradeNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildHolyTreeUpGradeNotify source, GuildHolyTreeUpGradeNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			target.newGrade = source.newGrade;
		}

		/// <summary>
		/// Reads an invitation record of five fields, copying each one, including null strings,
		/// directly onto the model object.
		/// </summary>
		public void GuildInvitaDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildInvitaDto target, GuildInvitaDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.invitaPlayerId = source.invitaPlayerId;
			target.invitaNickName = source.invitaNickName;
			target.beInvitaPlayerId = source.beInvitaPlayerId;
			target.invitaGuildId = source.invitaGuildId;
			target.guildName = source.guildName;
		}

		/// <summary>
		/// Every field of this type is guarded, so a model with all five fields null leaves the
		/// wire message exactly as it was before the call.
		/// </summary>
		public void GuildInvitaDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildInvitaDto source, GuildInvitaDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.invitaPlayerId != null) {
				target.invitaPlayerId = source.invitaPlayerId;
			}
			if (source.invitaNickName != null) {
				target.invitaNickName = source.invitaNickName;
			}
			if (source.beInvitaPlayerId != null) {
				target.beInvitaPlayerId = source.beInvitaPlayerId;
			}
			if (source.invitaGuildId != null) {
				target.invitaGuildId = source.invitaGuildId;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
		}

		/// <summary>
		/// Reads an invitation reply. All six fields are copied unconditionally, including receive.
		/// </summary>
		public void GuildInvitaResultDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildInvitaResultDto target, GuildInvitaResultDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.invitaPlayerId = source.invitaPlayerId;
			target.beInvitaPlayerId = source.beInvitaPlayerId;
			target.beInvitaNickName = source.beInvitaNickName;
			target.receive = source.receive;
			target.guildId = source.guildId;
			target.guildName = source.guildName;
		}

		/// <summary>
		/// Five of the six fields are guarded against null. receive has no guard and is always
		/// copied.
		/// </summary>
		public void GuildInvitaResultDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildInvitaResultDto source, GuildInvitaResultDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.invitaPlayerId != null) {
				target.invitaPlayerId = source.invitaPlayerId;
			}
			if (source.beInvitaPlayerId != null) {
				target.beInvitaPlayerId = source.beInvitaPlayerId;
			}
			if (source.beInvitaNickName != null) {
				target.beInvitaNickName = source.beInvitaNickName;
			}
			target.receive = source.receive;
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
		}

		/// <summary>
		/// Reads one page of guilds. The base part comes first, then the guild list is rebuilt,
		/// then the paging numbers are copied. For example, a page of 2 guilds with 3 members each
		/// creates 2 model GuildDto objects and 6 model GuildPlayerDto objects.
		/// </summary>
		public void GuildListDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildListDto target, GuildListDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildListDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildListDto);
			}
			// As in the other fillFrom methods, target.list is replaced by a new list, so a page
			// never mixes with guilds held earlier.
			List<global::com.obrevel.xy.modules.guild.dto.GuildDto> __list = new List<global::com.obrevel.xy.modules.guild.dto.GuildDto>();
			target.list = __list;
			if (source.list != null) {
				// Each guild goes through the full GuildDto conversion, including its base chain
				// and five inner lists, so nesting depth adds work for every guild.
				foreach (GuildDto __list_element in source.list) {
					global::com.obrevel.xy.modules.guild.dto.GuildDto __list_value = new global::com.obrevel.xy.modules.guild.dto.GuildDto();
					GuildDtoConverter_fillFrom(__list_value, __list_element);
					__list.Add(__list_value);
				}
			}
			// The paging values are copied as they are, with nothing checked or recomputed. A
			// pageCount that disagrees with total and pageSize passes through unchanged.
			target.pageCount = source.pageCount;
			target.total = source.total;
			target.pageSize = source.pageSize;
			target.pageIndex = source.pageIndex;
			target.offset = source.offset;
		}

		/// <summary>
		/// Writes a page of guilds into a wire message. Guilds are appended to target.list, which
		/// must already exist.
		/// </summary>
		public void GuildListDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildListDto source, GuildListDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildListDto == null) {
				target.parentGuildListDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildListDto);
			// Each model guild becomes a new wire GuildDto through GuildDtoConverter_fillInto,
			// which itself appends to the lists of that new object, so those inner lists start
			// empty.
			if (source.list != null) {
				foreach (global::com.obrevel.xy.modules.guild.dto.GuildDto __list_element in source.list) {
					GuildDto __list_value = new GuildDto();
					GuildDtoConverter_fillInto(__list_element, __list_value);
					target.list.Add(__list_value);
				}
			}
			target.pageCount = source.pageCount;
			target.total = source.total;
			target.pageSize = source.pageSize;
			target.pageIndex = source.pageIndex;
			target.offset = source.offset;
		}

		/// <summary>
		/// Reads one guild member. This is the element converter used by GuildDtoConverter_fillFrom
		/// and the nested player converter in GuildAddPlayerNotifyConverter_fillFrom.
		/// </summary>
		public void GuildPlayerDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto target, GuildPlayerDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildPlayerDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildPlayerDto);
			}
			// All ten own fields are copied unconditionally, so null playerId or nickName values
			// carry over as null.
			target.playerId = source.playerId;
			target.grade = source.grade;
			target.position = source.position;
			target.dayContribution = source.dayContribution;
			target.weekContribution = source.weekContribution;
			target.lastLoginTime = source.lastLoginTime;
			target.nickName = source.nickName;
			target.contributionTotal = source.contributionTotal;
			target.hasOnline = source.hasOnline;
			target.gender = source.gender;
		}

		/// <summary>
		/// Writes one guild member into a wire message. playerId and nickName are guarded against
		/// null, and the other eight fields are always copied.
		/// </summary>
		public void GuildPlayerDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildPlayerDto source, GuildPlayerDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildPlayerDto == null) {
				target.parentGuildPlayerDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildPlayerDto);
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			target.grade = source.grade;
			target.position = source.position;
			target.dayContribution = source.dayContribution;
			target.weekContribution = source.weekContribution;
			target.lastLoginTime = source.lastLoginTime;
			if (source.nickName != null) {
				target.nickName = source.nickName;
			}
			target.contributionTotal = source.contributionTotal;
			target.hasOnline = source.hasOnline;
			target.gender = source.gender;
		}

		/// <summary>
		/// Reads a member's position: the GeneralResponse base part when present, then playerId and
		/// position.
		/// </summary>
		public void GuildPlayerPositionDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto target, GuildPlayerPositionDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildPlayerPositionDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGuildPlayerPositionDto);
			}
			target.playerId = source.playerId;
			target.position = source.position;
		}

		/// <summary>
		/// Writes a member's position. A null playerId leaves the wire field untouched, while
		/// position is always copied.
		/// </summary>
		public void GuildPlayerPositionDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto source, GuildPlayerPositionDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildPlayerPositionDto == null) {
				target.parentGuildPlayerPositionDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGuildPlayerPositionDto);
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			target.position = source.position;
		}

		/// <summary>
		/// Reads a batch of position changes for one guild. Each entry is converted by
		/// GuildPlayerPositionDtoConverter_fillFrom into a new model object.
		/// </summary>
		public void GuildPlayerPositionUpNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionUpNotify target, GuildPlayerPositionUpNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			// target.list is always replaced, and a null wire list leaves an empty list.
			List<global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto> __list = new List<global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto>();
			target.list = __list;
			if (source.list != null) {
				foreach (GuildPlayerPositionDto __list_element in source.list) {
					global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto __list_value = new global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto();
					GuildPlayerPositionDtoConverter_fillFrom(__list_value, __list_element);
					__list.Add(__list_value);
				}
			}
		}

		/// <summary>
		/// Writes a batch of position changes. Entries are appended to target.list, so calling this
		/// twice on the same message doubles the entries.
		/// </summary>
		public void GuildPlayerPositionUpNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionUpNotify source, GuildPlayerPositionUpNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.list != null) {
				foreach (global::com.obrevel.xy.modules.guild.dto.GuildPlayerPositionDto __list_element in source.list) {
					GuildPlayerPositionDto __list_value = new GuildPlayerPositionDto();
					GuildPlayerPositionDtoConverter_fillInto(__list_element, __list_value);
					target.list.Add(__list_value);
				}
			}
		}

		/// <summary>
		/// GuildPosition is a flat record of 17 fields, mostly permission flags and limits. Every
		/// field is copied directly, and no base part is involved.
		/// </summary>
		public void GuildPositionConverter_fillFrom(global::com.obrevel.xy.modules.guild.data.GuildPosition target, GuildPosition source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.isUpGrade = source.isUpGrade;
			target.isUpNotice = source.isUpNotice;
			target.isApproval = source.isApproval;
			target.isAppointPosition = source.isAppointPosition;
			target.isInvita = source.isInvita;
			target.isExpel = source.isExpel;
			target.isTransferBoss = source.isTransferBoss;
			target.isLeave = source.isLeave;
			// The field name idDismiss appears on both sides. Renaming it on one side alone stops
			// this line from compiling.
			target.idDismiss = source.idDismiss;
			target.isEnterScene = source.isEnterScene;
			target.isDonate = source.isDonate;
			target.playersLimit = source.playersLimit;
			target.dayDonatelimit = source.dayDonatelimit;
			target.isHolyTreeUpGrade = source.isHolyTreeUpGrade;
			target.ally = source.ally;
		}

		/// <summary>
		/// Mirrors fillFrom for GuildPosition. name is the only guarded field, and the other 16 are
		/// always overwritten.
		/// </summary>
		public void GuildPositionConverter_fillInto(global::com.obrevel.xy.modules.guild.data.GuildPosition source, GuildPosition target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.isUpGrade = source.isUpGrade;
			target.isUpNotice = source.isUpNotice;
			target.isApproval = source.isApproval;
			target.isAppointPosition = source.isAppointPosition;
			target.isInvita = source.isInvita;
			target.isExpel = source.isExpel;
			target.isTransferBoss = source.isTransferBoss;
			target.isLeave = source.isLeave;
			target.idDismiss = source.idDismiss;
			target.isEnterScene = source.isEnterScene;
			target.isDonate = source.isDonate;
			target.playersLimit = source.playersLimit;
			target.dayDonatelimit = source.dayDonatelimit;
			target.isHolyTreeUpGrade = source.isHolyTreeUpGrade;
			target.ally = source.ally;
		}

		/// <summary>
		/// Reads a member-removal notify: the guild id and the removed player's id, both copied
		/// directly.
		/// </summary>
		public void GuildRemovePlayerNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.GuildRemovePlayerNotify target, GuildRemovePlayerNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			target.removePlayerId = source.removePlayerId;
		}

		/// <summary>
		/// Both fields are guarded against null, so a model with neither set leaves the wire
		/// message unchanged.
		/// </summary>
		public void GuildRemovePlayerNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.GuildRemovePlayerNotify source, GuildRemovePlayerNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.removePlayerId != null) {
				target.removePlayerId = source.removePlayerId;
			}
		}

		/// <summary>
		/// The model type lives in the player.dto namespace. Its base part is a title notify,
		/// converted by the TitleNotify pair, and guildId, guildName and position follow.
		/// </summary>
		public void GuildTitleNofityConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.GuildTitleNofity target, GuildTitleNofity source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGuildTitleNofity != null) {
				TitleNotifyConverter_fillFrom(target, source.parentGuildTitleNofity);
			}
			target.guildId = source.guildId;
			target.guildName = source.guildName;
			target.position = source.position;
		}

		/// <summary>
		/// Writes a guild title notify. The TitleNotify parent is created if missing and always
		/// filled, guildId and guildName are guarded against null, and position is always copied.
		/// </summary>
		public void GuildTitleNofityConverter_fillInto(global::com.obrevel.xy.modules.player.dto.GuildTitleNofity source, GuildTitleNofity target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGuildTitleNofity == null) {
				target.parentGuildTitleNofity = new TitleNotify();
			}
			TitleNotifyConverter_fillInto(source, target.parentGuildTitleNofity);
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
			target.position = source.position;
		}

		/// <summary>
		/// GuildUpGrade is a flat record of five fields copied directly. The fillInto method below
		/// guards only attachEffect and channelMsg.
		/// </summary>
		public void GuildUpGradeConverter_fillFrom(global::com.obrevel.xy.modules.guild.data.GuildUpGrade target, GuildUpGrade source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.capacity = source.capacity;
			target.attachEffect = source.attachEffect;
			target.consumeGuildAssets = source.consumeGuildAssets;
			target.channelMsg = source.channelMsg;
		}

		/// <summary>
		/// id, capacity and consumeGuildAssets are always copied. A null attachEffect or channelMsg
		/// leaves the wire value as it was.
		/// </summary>
		public void GuildUpGradeConverter_fillInto(global::com.obrevel.xy.modules.guild.data.GuildUpGrade source, GuildUpGrade target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.capacity = source.capacity;
			if (source.attachEffect != null) {
				target.attachEffect = source.attachEffect;
			}
			target.consumeGuildAssets = source.consumeGuildAssets;
			if (source.channelMsg != null) {
				target.channelMsg = source.channelMsg;
			}
		}

		/// <summary>
		/// Reads a Hero record. Its scalar fields are copied directly, and three lists (petId,
		/// petDescription, petType) are rebuilt on target in that order.
		/// </summary>
		public void HeroConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Hero target, Hero source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.gender = source.gender;
			target.style = source.style;
			target.description = source.description;
			target.icon = source.icon;
			target.moveSpeed = source.moveSpeed;
			// A new list replaces target.petId before the source is checked, so a null wire list
			// becomes an empty list. The ints are copied by value.
			List<int> __petId = new List<int>();
			target.petId = __petId;
			if (source.petId != null) {
				foreach (int __petId_element in source.petId) {
					__petId.Add(__petId_element);
				}
			}
			target.silver = source.silver;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			// The two string lists follow the same pattern. Each element string is added as it is,
			// including null entries.
			List<string> __petDescription = new List<string>();
			target.petDescription = __petDescription;
			if (source.petDescription != null) {
				foreach (string __petDescription_element in source.petDescription) {
					__petDescription.Add(__petDescription_element);
				}
			}
			List<string> __petType = new List<string>();
			target.petType = __petType;
			if (source.petType != null) {
				foreach (string __petType_element in source.petType) {
					__petType.Add(__petType_element);
				}
			}
		}

		/// <summary>
		/// Writes a Hero record. name, style and description are guarded against null, and the
		/// three lists are appended to the lists already on target.
		/// </summary>
		public void HeroConverter_fillInto(global::com.obrevel.xy.modules.player.data.Hero source, Hero target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.gender = source.gender;
			if (source.style != null) {
				target.style = source.style;
			}
			if (source.description != null) {
				target.description = source.description;
			}
			target.icon = source.icon;
			target.moveSpeed = source.moveSpeed;
			// Appending means a reused target keeps its old entries: a wire Hero already holding
			// pet ids 1 and 2, filled from a model with 3, ends with 1, 2, 3.
			if (source.petId != null) {
				foreach (int __petId_element in source.petId) {
					target.petId.Add(__petId_element);
				}
			}
			target.silver = source.silver;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			if (source.petDescription != null) {
				foreach (string __petDescription_element in source.petDescription) {
					target.petDescription.Add(__petDescription_element);
				}
			}
			if (source.petType != null) {
				foreach (string __petType_element in source.petType) {
					target.petType.Add(__petType_element);
				}
			}
		}

		/// <summary>
		/// Reads an ItemConfig. itemId and itemCount are copied as two separate lists, with no
		/// check that their lengths match.
		/// </summary>
		public void ItemConfigConverter_fillFrom(global::com.obrevel.xy.modules.player.data.ItemConfig target, ItemConfig source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.description = source.description;
			List<int> __itemId = new List<int>();
			target.itemId = __itemId;
			if (source.itemId != null) {
				foreach (int __itemId_element in source.itemId) {
					__itemId.Add(__itemId_element);
				}
			}
			List<int> __itemCount = new List<int>();
			target.itemCount = __itemCount;
			if (source.itemCount != null) {
				foreach (int __itemCount_element in source.itemCount) {
					__itemCount.Add(__itemCount_element);
				}
			}
		}

		/// <summary>
		/// Writes an ItemConfig. description is guarded against null, and both int lists are
		/// appended to target, so any earlier entries remain ahead of the new ones.
		/// </summary>
		public void ItemConfigConverter_fillInto(global::com.obrevel.xy.modules.player.data.ItemConfig source, ItemConfig target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.description != null) {
				target.description = source.description;
			}
			if (source.itemId != null) {
				foreach (int __itemId_element in source.itemId) {
					target.itemId.Add(__itemId_element);
				}
			}
			if (source.itemCount != null) {
				foreach (int __itemCount_element in source.itemCount) {
					target.itemCount.Add(__itemCount_element);
				}
			}
		}

		/// <summary>
		/// Reads a Journal entry: six scalar fields copied directly plus the content list rebuilt
		/// as a new list of strings.
		/// </summary>
		public void JournalConverter_fillFrom(global::com.obrevel.xy.modules.config.data.Journal target, Journal source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.index = source.index;
			target.title = source.title;
			target.type = source.type;
			target.param = source.param;
			List<string> __content = new List<string>();
			target.content = __content;
			if (source.content != null) {
				foreach (string __content_element in source.content) {
					__content.Add(__content_element);
				}
			}
			target.chapterId = source.chapterId;
			target.plotId = source.plotId;
		}

		/// <summary>
		/// Writes a Journal entry. title is the only guarded scalar, and content strings are
		/// appended to target.content.
		/// </summary>
		public void JournalConverter_fillInto(global::com.obrevel.xy.modules.config.data.Journal source, Journal target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.index = source.index;
			if (source.title != null) {
				target.title = source.title;
			}
			target.type = source.type;
			target.param = source.param;
			if (source.content != null) {
				foreach (string __content_element in source.content) {
					target.content.Add(__content_element);
				}
			}
			target.chapterId = source.chapterId;
			target.plotId = source.plotId;
		}

		/// <summary>
		/// Reads a JournalDto. The int list is rebuilt first and the GeneralResponse base part
		/// handled after it. The two steps touch different fields, so their order does not change
		/// the list.
		/// </summary>
		public void JournalDtoConverter_fillFrom(global::com.obrevel.xy.modules.journal.dto.JournalDto target, JournalDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<int> __journals = new List<int>();
			target.journals = __journals;
			if (source.journals != null) {
				foreach (int __journals_element in source.journals) {
					__journals.Add(__journals_element);
				}
			}
			if (source.parentJournalDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentJournalDto);
			}
		}

		/// <summary>
		/// Writes a JournalDto. Ids are appended to target.journals, and then the GeneralResponse
		/// parent is ensured and filled.
		/// </summary>
		public void JournalDtoConverter_fillInto(global::com.obrevel.xy.modules.journal.dto.JournalDto source, JournalDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.journals != null) {
				foreach (int __journals_element in source.journals) {
					target.journals.Add(__journals_element);
				}
			}
			if (target.parentJournalDto == null) {
				target.parentJournalDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentJournalDto);
		}

		/// <summary>
		/// JournalNotify holds only a list of journal ids, which replaces target.journalId with a
		/// new list on every call.
		/// </summary>
		public void JournalNotifyConverter_fillFrom(global::com.obrevel.xy.modules.journal.dto.JournalNotify target, JournalNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<int> __journalId = new List<int>();
			target.journalId = __journalId;
			if (source.journalId != null) {
				foreach (int __journalId_element in source.journalId) {
					__journalId.Add(__journalId_element);
				}
			}
		}

		/// <summary>
		/// The ids are appended to the wire list, so a null model list leaves target.journalId
		/// exactly as it was.
		/// </summary>
		public void JournalNotifyConverter_fillInto(global::com.obrevel.xy.modules.journal.dto.JournalNotify source, JournalNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.journalId != null) {
				foreach (int __journalId_element in source.journalId) {
					target.journalId.Add(__journalId_element);
				}
			}
		}

		/// <summary>
		/// Reads a LittleHelper record of eight fields, all copied directly, including null
		/// strings.
		/// </summary>
		public void LittleHelperConverter_fillFrom(global::com.obrevel.xy.modules.player.data.LittleHelper target, LittleHelper source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.subject = source.subject;
			target.grade = source.grade;
			target.type = source.type;
			target.force = source.force;
			target.times = source.times;
			target.description = source.description;
			target.tip = source.tip;
		}

		/// <summary>
		/// Writes a LittleHelper record. subject, description and tip are guarded against null, and
		/// the five other fields are always copied.
		/// </summary>
		public void LittleHelperConverter_fillInto(global::com.obrevel.xy.modules.player.data.LittleHelper source, LittleHelper target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.subject != null) {
				target.subject = source.subject;
			}
			target.grade = source.grade;
			target.type = source.type;
			target.force = source.force;
			target.times = source.times;
			if (source.description != null) {
				target.description = source.description;
			}
			if (source.tip != null) {
				target.tip = source.tip;
			}
		}

		/// <summary>
		/// MailAttachmentDto is two plain values, itemId and count, copied the same way in both
		/// directions.
		/// </summary>
		public void MailAttachmentDtoConverter_fillFrom(global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto target, MailAttachmentDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.itemId = source.itemId;
			target.count = source.count;
		}

		public void MailAttachmentDtoConverter_fillInto(global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto source, MailAttachmentDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.itemId = source.itemId;
			target.count = source.count;
		}

		/// <summary>
		/// Reads a mail. Its eight scalar fields are copied directly, and the attachments are
		/// deep-copied into a new list of model MailAttachmentDto objects.
		/// </summary>
		public void MailDtoConverter_fillFrom(global::com.obrevel.xy.modules.mail.dto.MailDto target, MailDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.subject = source.subject;
			target.body = source.body;
			target.fromId = source.fromId;
			target.fromName = source.fromName;
			target.type = source.type;
			target.readStatus = source.readStatus;
			target.createTime = source.createTime;
			List<global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto> __attachment = new List<global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto>();
			target.attachment = __attachment;
			// A null wire attachment list still leaves target.attachment as an empty list, because
			// the new list is assigned first.
			if (source.attachment != null) {
				foreach (MailAttachmentDto __attachment_element in source.attachment) {
					global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto __attachment_value = new global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto();
					MailAttachmentDtoConverter_fillFrom(__attachment_value, __attachment_element);
					__attachment.Add(__attachment_value);
				}
			}
		}

		/// <summary>
		/// Writes a mail into a wire message. Five fields are guarded against null, while type,
		/// readStatus and createTime are always copied.
		/// </summary>
		public void MailDtoConverter_fillInto(global::com.obrevel.xy.modules.mail.dto.MailDto source, MailDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// id is guarded like the string fields, so a null id keeps the wire message's existing
			// id.
			if (source.id != null) {
				target.id = source.id;
			}
			if (source.subject != null) {
				target.subject = source.subject;
			}
			if (source.body != null) {
				target.body = source.body;
			}
			if (source.fromId != null) {
				target.fromId = source.fromId;
			}
			if (source.fromName != null) {
				target.fromName = source.fromName;
			}
			target.type = source.type;
			target.readStatus = source.readStatus;
			target.createTime = source.createTime;
			// Each attachment becomes a new wire object appended to target.attachment, which must
			// already exist. A null element throws ArgumentNullException from the attachment
			// converter.
			if (source.attachment != null) {
				foreach (global::com.obrevel.xy.modules.mail.dto.MailAttachmentDto __attachment_element in source.attachment) {
					MailAttachmentDto __attachment_value = new MailAttachmentDto();
					MailAttachmentDtoConverter_fillInto(__attachment_element, __attachment_value);
					target.attachment.Add(__attachment_value);
				}
			}
		}

		/// <summary>
		/// MailNotify carries a single type field, copied directly. The fillInto method below does
		/// the same in the other direction.
		/// </summary>
		public void MailNotifyConverter_fillFrom(global::com.obrevel.xy.modules.mail.dto.MailNotify target, MailNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.type = source.type;
		}

		public void MailNotifyConverter_fillInto(global::com.obrevel.xy.modules.mail.dto.MailNotify source, MailNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.type = source.type;
		}

		/// <summary>
		/// MallItem is a flat record of 14 fields with no base part and no lists. Every field is
		/// copied directly.
		/// </summary>
		public void MallItemConverter_fillFrom(global::com.obrevel.xy.modules.player.data.MallItem target, MallItem source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.itemId = source.itemId;
			target.type = source.type;
			target.sell = source.sell;
			target.countLimit = source.countLimit;
			target.gold = source.gold;
			target.originalGold = source.originalGold;
			target.dayOfWeek = source.dayOfWeek;
			target.eachCount = source.eachCount;
			target.openServerSaleDays = source.openServerSaleDays;
			target.vipId = source.vipId;
			target.showVipId = source.showVipId;
			target.sortNumber = source.sortNumber;
			target.gender = source.gender;
		}

		/// <summary>
		/// Mirrors fillFrom for MallItem with no null guards, so all 14 wire fields are overwritten
		/// on every call.
		/// </summary>
		public void MallItemConverter_fillInto(global::com.obrevel.xy.modules.player.data.MallItem source, MallItem target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.itemId = source.itemId;
			target.type = source.type;
			target.sell = source.sell;
			target.countLimit = source.countLimit;
			target.gold = source.gold;
			target.originalGold = source.originalGold;
			target.dayOfWeek = source.dayOfWeek;
			target.eachCount = source.eachCount;
			target.openServerSaleDays = source.openServerSaleDays;
			target.vipId = source.vipId;
			target.showVipId = source.showVipId;
			target.sortNumber = source.sortNumber;
			target.gender = source.gender;
		}

		/// <summary>
		/// The update notify carries a mall item id and a residueNum count, both copied directly.
		/// </summary>
		public void MallItemUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.MallItemUpdateNotify target, MallItemUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.mallItemId = source.mallItemId;
			target.residueNum = source.residueNum;
		}

		/// <summary>
		/// Writes the update notify. Both fields are always copied, with no guards.
		/// </summary>
		public void MallItemUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.MallItemUpdateNotify source, MallItemUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.mallItemId = source.mallItemId;
			target.residueNum = source.residueNum;
		}
	}
}
