/*
 * Converts between protocol message classes and the program's own data classes in other
 * namespaces. Each ..._fillFrom copies a message into a data object, taking the target first and
 * the source second, and each ..._fillInto copies a data object into a message, taking the source
 * first and the target second. The converters check both arguments and then copy field by field. A
 * base part is held in the message as a parent... field and is copied through its base converter,
 * which for most of the classes here is GeneralResponse (the serial) or LogicParamAdapter. Nested
 * classes are copied element by element through their own converters, while lists of mixed or
 * derived classes pass through ProtobufUtilsNet as typed messages that carry a type id with the
 * bytes. The fillFrom side builds new lists, and the fillInto side appends to the lists the
 * message already holds, with many fillInto methods skipping null strings and references.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Copies the common response part: the serial of the request it answers.
		/// </summary>
		public void GeneralResponseConverter_fillFrom(cn.gecko.broadcast.GeneralResponse target, GeneralResponse source) {
			// Both arguments are checked before anything is written, so a call that throws here
			// leaves the target as it was. ArgumentNullException takes the passed text as its
			// parameter name.
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// Only the serial is carried. The derived converters below reach this method by
			// passing their own data object as the target, which the call accepts as a
			// cn.gecko.broadcast.GeneralResponse.
			target.serial = source.serial;
		}
		/// <summary>
		/// Reverse of the method above: writes the object's serial into the message part. Derived
		/// converters call it with a parent GeneralResponse they have just created or found on the
		/// message.
		/// </summary>
		public void GeneralResponseConverter_fillInto(cn.gecko.broadcast.GeneralResponse source, GeneralResponse target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.serial = source.serial;
		}
		/// <summary>
		/// The LogicParamAdapter part carries no field; only the arguments are checked.
		/// </summary>
		public void LogicParamAdapterConverter_fillFrom(com.obrevel.xy.modules.player.data.LogicParamAdapter target, LogicParamAdapter source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
		}
		/// <summary>
		/// Counterpart of the method above. The props, skill and condition converters call it after
		/// making sure the message holds a parent LogicParamAdapter, so that base part exists in
		/// the message even though nothing is written into it.
		/// </summary>
		public void LogicParamAdapterConverter_fillInto(com.obrevel.xy.modules.player.data.LogicParamAdapter source, LogicParamAdapter target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
		}
		/// <summary>
		/// Copies the probability shared by every props parameter.
		/// </summary>
		public void PropsParamConverter_fillFrom(com.obrevel.xy.modules.player.data.PropsParam target, PropsParam source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The base part is read only when the message carries it. Because the base copy moves
			// no field, a missing parent gives the same result as a present one.
			if (source.parentPropsParam != null) {
				LogicParamAdapterConverter_fillFrom(target, source.parentPropsParam);
			}
			target.probability = source.probability;
		}
		/// <summary>
		/// Writes a props parameter into a message. The parent part is created on first use and
		/// reused when present, so filling the same message twice keeps one parent object.
		/// </summary>
		public void PropsParamConverter_fillInto(com.obrevel.xy.modules.player.data.PropsParam source, PropsParam target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The parent must exist before the base converter runs, because that converter throws
			// on a null target.
			if (target.parentPropsParam == null) {
				target.parentPropsParam = new LogicParamAdapter();
			}
			LogicParamAdapterConverter_fillInto(source, target.parentPropsParam);
			target.probability = source.probability;
		}
		/// <summary>
		/// Copies the probability and the extra hp formula shared by every skill parameter.
		/// </summary>
		public void SkillParamConverter_fillFrom(com.obrevel.xy.modules.player.data.SkillParam target, SkillParam source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// As with props parameters, the base part is read only when present and adds no field.
			if (source.parentSkillParam != null) {
				LogicParamAdapterConverter_fillFrom(target, source.parentSkillParam);
			}
			target.probability = source.probability;
			target.targetExtarHp = source.targetExtarHp;
		}
		/// <summary>
		/// Writes a skill parameter into a message, creating the parent part on first use and then
		/// copying probability and the formula.
		/// </summary>
		public void SkillParamConverter_fillInto(com.obrevel.xy.modules.player.data.SkillParam source, SkillParam target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentSkillParam == null) {
				target.parentSkillParam = new LogicParamAdapter();
			}
			LogicParamAdapterConverter_fillInto(source, target.parentSkillParam);
			target.probability = source.probability;
			// A null formula leaves whatever the message already holds, while probability is
			// always overwritten.
			if (source.targetExtarHp != null) {
				target.targetExtarHp = source.targetExtarHp;
			}
		}
		/// <summary>
		/// Copies the id shared by every accept condition.
		/// </summary>
		public void AcceptConditionConverter_fillFrom(com.obrevel.xy.modules.mission.data.AcceptCondition target, AcceptCondition source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The base part is read only when present. The id below is copied whether or not it
			// is.
			if (source.parentAcceptCondition != null) {
				LogicParamAdapterConverter_fillFrom(target, source.parentAcceptCondition);
			}
			target.id = source.id;
		}
		/// <summary>
		/// Writes an accept condition into a message. The parent LogicParamAdapter is created when
		/// missing, so a fresh message always gets one.
		/// </summary>
		public void AcceptConditionConverter_fillInto(com.obrevel.xy.modules.mission.data.AcceptCondition source, AcceptCondition target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentAcceptCondition == null) {
				target.parentAcceptCondition = new LogicParamAdapter();
			}
			LogicParamAdapterConverter_fillInto(source, target.parentAcceptCondition);
			target.id = source.id;
		}
		/// <summary>
		/// Copies the id and the count reached, shared by every submit condition.
		/// </summary>
		public void SubmitConditionConverter_fillFrom(com.obrevel.xy.modules.mission.data.SubmitCondition target, SubmitCondition source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// Same pattern as the accept condition, with the reached count copied alongside the
			// id.
			if (source.parentSubmitCondition != null) {
				LogicParamAdapterConverter_fillFrom(target, source.parentSubmitCondition);
			}
			target.id = source.id;
			target.currentCount = source.currentCount;
		}
		/// <summary>
		/// Writes a submit condition. The id and the current count overwrite the message's values
		/// every time.
		/// </summary>
		public void SubmitConditionConverter_fillInto(com.obrevel.xy.modules.mission.data.SubmitCondition source, SubmitCondition target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentSubmitCondition == null) {
				target.parentSubmitCondition = new LogicParamAdapter();
			}
			LogicParamAdapterConverter_fillInto(source, target.parentSubmitCondition);
			target.id = source.id;
			target.currentCount = source.currentCount;
		}
		/// <summary>
		/// Copies the notice type shared by every system notice.
		/// </summary>
		public void SystemNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.SystemNotify target, SystemNotify source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The notice type is the only field of this base part.
			// SystemNoticeNotify_12Converter_fillFrom reaches it through the message's parent
			// field.
			target.type = source.type;
		}
		public void SystemNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.SystemNotify source, SystemNotify target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.type = source.type;
		}
		/// <summary>
		/// Copies a player's identity and guild data from the message with no null checks on the
		/// strings, so a null nickname stays null.
		/// </summary>
		public void PlayerInfoNotifyConverter_fillFrom(com.obrevel.xy.modules.notice.dto.PlayerInfoNotify target, PlayerInfoNotify source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.playerId = source.playerId;
			target.nickName = source.nickName;
			target.guildId = source.guildId;
			// The alliance ids go into a new list built from the message's list, so later changes
			// to one list don't show in the other.
			target.allianceGuildIds = new List<string>(source.allianceGuildIds);
		}
		/// <summary>
		/// Writes player info into the message. Null strings are skipped and leave the message's
		/// value in place, and the alliance ids are appended to the message's own list: filling
		/// with ids a and b twice leaves four entries.
		/// </summary>
		public void PlayerInfoNotifyConverter_fillInto(com.obrevel.xy.modules.notice.dto.PlayerInfoNotify source, PlayerInfoNotify target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			if (source.nickName != null) {
				target.nickName = source.nickName;
			}
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.allianceGuildIds != null) {
				target.allianceGuildIds.AddRange(source.allianceGuildIds);
			}
		}
		/// <summary>
		/// Copies an item id and count one to one. Both directions make the same two assignments
		/// with no null checks.
		/// </summary>
		public void ItemDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.ItemDto target, ItemDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
		}
		public void ItemDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.ItemDto source, ItemDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.itemId = source.itemId;
			target.itemCount = source.itemCount;
		}
		/// <summary>
		/// Copies the short player view field by field, as it is.
		/// </summary>
		public void ShortXYPlayerDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.ShortXYPlayerDto target, ShortXYPlayerDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.nickname = source.nickname;
			target.grade = source.grade;
			target.gender = source.gender;
			target.iconId = source.iconId;
		}
		public void ShortXYPlayerDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.ShortXYPlayerDto source, ShortXYPlayerDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// A null id or nickname leaves the message's value in place. Grade, gender and icon
			// are always overwritten.
			if (source.id != null) {
				target.id = source.id;
			}
			if (source.nickname != null) {
				target.nickname = source.nickname;
			}
			target.grade = source.grade;
			target.gender = source.gender;
			target.iconId = source.iconId;
		}
		/// <summary>
		/// Copies the fields every item has (id, name, description, icon) and those of an item
		/// that takes a backpack slot.
		/// </summary>
		public void RealItemConverter_fillFrom(cn.gecko.player.data.RealItem target, RealItem source) {
			// Fields are copied as they are, null strings included. Both the shared item fields
			// and the backpack fields (type, stack limit, prices) are copied.
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.icon = source.icon;
			target.itemType = source.itemType;
			target.maxOverlay = source.maxOverlay;
			target.salePrice = source.salePrice;
			target.buyPrice = source.buyPrice;
		}
		/// <summary>
		/// The id and the numeric fields always overwrite the message. Name, description and icon
		/// are written only when set, so a null name keeps the message's earlier name.
		/// </summary>
		public void RealItemConverter_fillInto(cn.gecko.player.data.RealItem source, RealItem target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			if (source.description != null) {
				target.description = source.description;
			}
			if (source.icon != null) {
				target.icon = source.icon;
			}
			target.itemType = source.itemType;
			target.maxOverlay = source.maxOverlay;
			target.salePrice = source.salePrice;
			target.buyPrice = source.buyPrice;
		}
		/// <summary>
		/// Copies the fields every item has: id, name, description and icon.
		/// </summary>
		public void VirtualItemConverter_fillFrom(cn.gecko.player.data.VirtualItem target, VirtualItem source) {
			// Only the four shared item fields exist here, and null strings in the message are
			// copied as null.
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.icon = source.icon;
		}
		/// <summary>
		/// The id always overwrites. The three strings are written only when the object has them.
		/// </summary>
		public void VirtualItemConverter_fillInto(cn.gecko.player.data.VirtualItem source, VirtualItem target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			if (source.description != null) {
				target.description = source.description;
			}
			if (source.icon != null) {
				target.icon = source.icon;
			}
		}
		/// <summary>
		/// Each target state travels as a typed message, so its own class (dead, hit, buffed...)
		/// comes back. A null list gives an empty one.
		/// </summary>
		public void GameVideoActionConverter_fillFrom(com.obrevel.xy.modules.game.dto.GameVideoAction target, GameVideoAction source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The list is attached to the target before it is filled, so if parsing throws part
			// way through, target.allTargetState holds the states read so far.
			List<com.obrevel.xy.modules.game.dto.GameVideoTargetState> allTargetState = new List<com.obrevel.xy.modules.game.dto.GameVideoTargetState>();
			target.allTargetState = allTargetState;
			if (source.allTargetState != null) {
				foreach (GameObjectTypedMessage typedMessage in source.allTargetState) {
					// ProtobufUtilsNet.parseFrom rebuilds an object from the type id and the
					// bytes. A null result stops the copy with an IOException.
					object o = ProtobufUtilsNet.parseFrom(typedMessage.message_type_id, typedMessage.message_data);
					if (o == null) {
						throw new System.IO.IOException("parse data error");
					}
					// The cast expects the type id to name a GameVideoTargetState class. An object
					// of any other class makes the cast throw InvalidCastException.
					allTargetState.Add((com.obrevel.xy.modules.game.dto.GameVideoTargetState) o);
				}
			}
		}
		/// <summary>
		/// Packs each state with ProtobufUtilsNet.packInto, which stores the state's class with its
		/// bytes so fillFrom can rebuild that same class. States are appended to the message's
		/// list, so earlier entries stay, and a null pack result throws after the states before it
		/// were added.
		/// </summary>
		public void GameVideoActionConverter_fillInto(com.obrevel.xy.modules.game.dto.GameVideoAction source, GameVideoAction target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.allTargetState != null) {
				foreach (com.obrevel.xy.modules.game.dto.GameVideoTargetState state in source.allTargetState) {
					GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(state);
					if (typedMessage == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.allTargetState.Add(typedMessage);
				}
			}
		}
		/// <summary>
		/// Copies the id and the dead flag shared by every target state. fillFrom above reaches the
		/// derived classes through ProtobufUtilsNet, not through this method.
		/// </summary>
		public void GameVideoTargetStateConverter_fillFrom(com.obrevel.xy.modules.game.dto.GameVideoTargetState target, GameVideoTargetState source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.dead = source.dead;
		}
		public void GameVideoTargetStateConverter_fillInto(com.obrevel.xy.modules.game.dto.GameVideoTargetState source, GameVideoTargetState target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// A null id keeps the message's id, while the dead flag is always written.
			if (source.id != null) {
				target.id = source.id;
			}
			target.dead = source.dead;
		}
		/// <summary>
		/// Copies a property's id and effect as they are. fillInto below does the same assignments.
		/// </summary>
		public void ExtraPropertyDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.ExtraPropertyDto target, ExtraPropertyDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.effect = source.effect;
		}
		public void ExtraPropertyDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.ExtraPropertyDto source, ExtraPropertyDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.effect = source.effect;
		}
		/// <summary>
		/// Rebuilds both lists as new lists; a null list in the message gives an empty one.
		/// </summary>
		public void EquipmentExtraDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.EquipmentExtraDto target, EquipmentExtraDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The serial comes from the parent part only when the message carries it. Otherwise
			// the target keeps its own serial.
			if (source.parentEquipmentExtraDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentEquipmentExtraDto);
			}
			// Each element gets a new object copied through its own converter, so the target
			// shares no element with the message.
			List<com.obrevel.xy.modules.player.dto.ExtraPropertyDto> extraPropertyList = new List<com.obrevel.xy.modules.player.dto.ExtraPropertyDto>();
			target.extraPropertyList = extraPropertyList;
			if (source.extraPropertyList != null) {
				foreach (ExtraPropertyDto el in source.extraPropertyList) {
					com.obrevel.xy.modules.player.dto.ExtraPropertyDto tmp = new com.obrevel.xy.modules.player.dto.ExtraPropertyDto();
					ExtraPropertyDtoConverter_fillFrom(tmp, el);
					extraPropertyList.Add(tmp);
				}
			}
			List<com.obrevel.xy.modules.player.dto.EmbedGemProertyDto> embedGemList = new List<com.obrevel.xy.modules.player.dto.EmbedGemProertyDto>();
			target.embedGemList = embedGemList;
			if (source.embedGemList != null) {
				foreach (EmbedGemProertyDto el in source.embedGemList) {
					com.obrevel.xy.modules.player.dto.EmbedGemProertyDto tmp = new com.obrevel.xy.modules.player.dto.EmbedGemProertyDto();
					EmbedGemProertyDtoConverter_fillFrom(tmp, el);
					embedGemList.Add(tmp);
				}
			}
			// The star, hole, refine and nimbus values are copied after the lists and overwrite
			// the target's values every time.
			target.starId = source.starId;
			target.highStar = source.highStar;
			target.lowStar = source.lowStar;
			target.holeCount = source.holeCount;
			target.refineCount = source.refineCount;
			target.nimbus = source.nimbus;
		}
		public void EquipmentExtraDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.EquipmentExtraDto source, EquipmentExtraDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The parent GeneralResponse is made on first use so the serial always has somewhere
			// to go.
			if (target.parentEquipmentExtraDto == null) {
				target.parentEquipmentExtraDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentEquipmentExtraDto);
			// Elements are appended to the message's existing lists, so filling the same message
			// twice doubles them: two properties copied twice give four.
			if (source.extraPropertyList != null) {
				foreach (com.obrevel.xy.modules.player.dto.ExtraPropertyDto el in source.extraPropertyList) {
					ExtraPropertyDto tmp = new ExtraPropertyDto();
					ExtraPropertyDtoConverter_fillInto(el, tmp);
					target.extraPropertyList.Add(tmp);
				}
			}
			if (source.embedGemList != null) {
				foreach (com.obrevel.xy.modules.player.dto.EmbedGemProertyDto el in source.embedGemList) {
					EmbedGemProertyDto tmp = new EmbedGemProertyDto();
					EmbedGemProertyDtoConverter_fillInto(el, tmp);
					target.embedGemList.Add(tmp);
				}
			}
			target.starId = source.starId;
			target.highStar = source.highStar;
			target.lowStar = source.lowStar;
			target.holeCount = source.holeCount;
			target.refineCount = source.refineCount;
			target.nimbus = source.nimbus;
		}
		/// <summary>
		/// Writes an equipment into a message. The extra data becomes a new EquipmentExtraDto
		/// filled by its own converter, and when the object has none the message's current extra
		/// data is left as it was.
		/// </summary>
		public void EquipmentDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.EquipmentDto source, EquipmentDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentEquipmentDto == null) {
				target.parentEquipmentDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentEquipmentDto);
			// A null unique id keeps the message's value. The equipment id and bind type below
			// always overwrite.
			if (source.uniqueId != null) {
				target.uniqueId = source.uniqueId;
			}
			if (source.equipmentExtraDto != null) {
				EquipmentExtraDto newObj = new EquipmentExtraDto();
				EquipmentExtraDtoConverter_fillInto(source.equipmentExtraDto, newObj);
				target.equipmentExtraDto = newObj;
			}
			target.equipmentId = source.equipmentId;
			target.bindType = source.bindType;
		}
		/// <summary>
		/// Copies a scene with its players; the npc states travel as typed messages and come back
		/// as their own classes. Null lists give empty ones.
		/// </summary>
		public void SceneDtoConverter_fillFrom(com.obrevel.xy.modules.scene.dto.SceneDto target, SceneDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The serial is read from the parent part only when present, as for the other
			// GeneralResponse-based classes.
			if (source.parentSceneDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentSceneDto);
			}
			target.id = source.id;
			target.name = source.name;
			target.maxPlayerSize = source.maxPlayerSize;
			target.weatherId = source.weatherId;
			// Players are copied into a new list of new objects through
			// SimpleXYPlayerDtoConverter_fillFrom, keeping their order.
			List<com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto> playerDtos = new List<com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto>();
			target.playerDtos = playerDtos;
			if (source.playerDtos != null) {
				foreach (SimpleXYPlayerDto el in source.playerDtos) {
					com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto tmp = new com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto();
					SimpleXYPlayerDtoConverter_fillFrom(tmp, el);
					playerDtos.Add(tmp);
				}
			}
			// parseNpcStates returns a fresh list on each call, so the personal and common lists
			// are separate objects even when both are empty.
			target.personalNpcStates = parseNpcStates(source.personalNpcStates);
			target.commonNpcStates = parseNpcStates(source.commonNpcStates);
			target.explored = source.explored;
		}
		/// <summary>
		/// Writes a scene into a message. Players are appended as new messages, and both npc lists
		/// are packed onto the message's existing lists by packNpcStates.
		/// </summary>
		public void SceneDtoConverter_fillInto(com.obrevel.xy.modules.scene.dto.SceneDto source, SceneDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentSceneDto == null) {
				target.parentSceneDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentSceneDto);
			target.id = source.id;
			// Only the name has a null check. The id, size and weather always overwrite the
			// message.
			if (source.name != null) {
				target.name = source.name;
			}
			target.maxPlayerSize = source.maxPlayerSize;
			target.weatherId = source.weatherId;
			if (source.playerDtos != null) {
				foreach (com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto el in source.playerDtos) {
					SimpleXYPlayerDto tmp = new SimpleXYPlayerDto();
					SimpleXYPlayerDtoConverter_fillInto(el, tmp);
					target.playerDtos.Add(tmp);
				}
			}
			// Personal states are packed before common ones. If a pack fails, the common list is
			// left as it was.
			packNpcStates(source.personalNpcStates, target.personalNpcStates);
			packNpcStates(source.commonNpcStates, target.commonNpcStates);
			target.explored = source.explored;
		}
		/// <summary>
		/// Parses typed messages into npc states, in order. A null list gives an empty one, a
		/// message that parses to null throws IOException, and an object of another class fails the
		/// cast.
		/// </summary>
		List<com.obrevel.xy.modules.scene.dto.NpcStateDto> parseNpcStates(List<GameObjectTypedMessage> source) {
			List<com.obrevel.xy.modules.scene.dto.NpcStateDto> states = new List<com.obrevel.xy.modules.scene.dto.NpcStateDto>();
			if (source != null) {
				foreach (GameObjectTypedMessage typedMessage in source) {
					object o = ProtobufUtilsNet.parseFrom(typedMessage.message_type_id, typedMessage.message_data);
					if (o == null) {
						throw new System.IO.IOException("parse data error");
					}
					states.Add((com.obrevel.xy.modules.scene.dto.NpcStateDto) o);
				}
			}
			return states;
		}
		/// <summary>
		/// Packs npc states onto an existing message list, in order, and does nothing when the
		/// source is null. When there are states, the target list must exist, and a null pack
		/// result throws IOException with the earlier states already added.
		/// </summary>
		void packNpcStates(List<com.obrevel.xy.modules.scene.dto.NpcStateDto> source, List<GameObjectTypedMessage> target) {
			if (source != null) {
				foreach (com.obrevel.xy.modules.scene.dto.NpcStateDto state in source) {
					GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(state);
					if (typedMessage == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.Add(typedMessage);
				}
			}
		}
		/// <summary>
		/// Copies the npc id, its position and its busy flag. fillInto below makes the same four
		/// assignments.
		/// </summary>
		public void NpcStateDtoConverter_fillFrom(com.obrevel.xy.modules.scene.dto.NpcStateDto target, NpcStateDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.npcId = source.npcId;
			target.x = source.x;
			target.y = source.y;
			target.busy = source.busy;
		}
		public void NpcStateDtoConverter_fillInto(com.obrevel.xy.modules.scene.dto.NpcStateDto source, NpcStateDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.npcId = source.npcId;
			target.x = source.x;
			target.y = source.y;
			target.busy = source.busy;
		}
		/// <summary>
		/// Copies a player as seen in a scene. The vip and the dress are copied as new objects
		/// when the message has them; the title ids are rebuilt as a new list.
		/// </summary>
		public void SimpleXYPlayerDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto target, SimpleXYPlayerDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The serial comes from the parent part only when present, and the player fields
			// follow.
			if (source.parentSimpleXYPlayerDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentSimpleXYPlayerDto);
			}
			target.id = source.id;
			target.nickname = source.nickname;
			target.grade = source.grade;
			target.x = source.x;
			target.y = source.y;
			target.sceneId = source.sceneId;
			target.moveSpeed = source.moveSpeed;
			target.gender = source.gender;
			target.heroId = source.heroId;
			// A missing vip leaves the target's vip as it was, rather than clearing it.
			if (source.vip != null) {
				com.obrevel.xy.modules.player.dto.VipDto vip = new com.obrevel.xy.modules.player.dto.VipDto();
				VipDtoConverter_fillFrom(vip, source.vip);
				target.vip = vip;
			}
			target.escortId = source.escortId;
			target.gm = source.gm;
			target.game = source.game;
			target.shotId = source.shotId;
			target.followPetId = source.followPetId;
			target.titleId = source.titleId;
			// The title ids go into a new list built from the message's list, so the two lists are
			// not shared.
			target.titleIds = new List<int>(source.titleIds);
			target.instructor = source.instructor;
			// Like the vip, the dress is replaced only when the message has one, and its own
			// converter copies the dress list.
			if (source.dress != null) {
				com.obrevel.xy.modules.player.dto.PlayerDressDto dress = new com.obrevel.xy.modules.player.dto.PlayerDressDto();
				PlayerDressDtoConverter_fillFrom(dress, source.dress);
				target.dress = dress;
			}
			target.charm = source.charm;
			target.guildId = source.guildId;
			target.guildName = source.guildName;
			target.position = source.position;
		}
		/// <summary>
		/// Writes a player into a message. Strings are skipped when null, the vip and dress become
		/// new message objects, and the title ids are appended to the message's list.
		/// </summary>
		public void SimpleXYPlayerDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto source, SimpleXYPlayerDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentSimpleXYPlayerDto == null) {
				target.parentSimpleXYPlayerDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentSimpleXYPlayerDto);
			if (source.id != null) {
				target.id = source.id;
			}
			if (source.nickname != null) {
				target.nickname = source.nickname;
			}
			target.grade = source.grade;
			target.x = source.x;
			target.y = source.y;
			target.sceneId = source.sceneId;
			target.moveSpeed = source.moveSpeed;
			target.gender = source.gender;
			target.heroId = source.heroId;
			if (source.vip != null) {
				VipDto vip = new VipDto();
				VipDtoConverter_fillInto(source.vip, vip);
				target.vip = vip;
			}
			target.escortId = source.escortId;
			target.gm = source.gm;
			target.game = source.game;
			target.shotId = source.shotId;
			target.followPetId = source.followPetId;
			target.titleId = source.titleId;
			// Appending means a message filled twice holds every title id twice: titles 3 and 5
			// copied twice give 3, 5, 3, 5.
			if (source.titleIds != null) {
				target.titleIds.AddRange(source.titleIds);
			}
			target.instructor = source.instructor;
			if (source.dress != null) {
				PlayerDressDto dress = new PlayerDressDto();
				PlayerDressDtoConverter_fillInto(source.dress, dress);
				target.dress = dress;
			}
			target.charm = source.charm;
			// A null guild id or guild name keeps the message's value. The position is always
			// written.
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
			target.position = source.position;
		}
		public void VipDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.VipDto target, VipDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The serial is copied through the base converter only when the message has the parent
			// part.
			if (source.parentVipDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentVipDto);
			}
			target.vipId = source.vipId;
			target.playerId = source.playerId;
		}
		/// <summary>
		/// Writes a vip into a message. The vip id always overwrites, and the player id only when
		/// set.
		/// </summary>
		public void VipDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.VipDto source, VipDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentVipDto == null) {
				target.parentVipDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentVipDto);
			target.vipId = source.vipId;
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}
		/// <summary>
		/// Copies a player's dress set into a new list of new DressDto objects, so the target
		/// shares no element with the message.
		/// </summary>
		public void PlayerDressDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerDressDto target, PlayerDressDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.parentPlayerDressDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerDressDto);
			}
			List<com.obrevel.xy.modules.player.dto.DressDto> dress = new List<com.obrevel.xy.modules.player.dto.DressDto>();
			target.dress = dress;
			if (source.dress != null) {
				foreach (DressDto el in source.dress) {
					com.obrevel.xy.modules.player.dto.DressDto tmp = new com.obrevel.xy.modules.player.dto.DressDto();
					DressDtoConverter_fillFrom(tmp, el);
					dress.Add(tmp);
				}
			}
		}
		/// <summary>
		/// Writes a dress set into a message, appending each dress to the message's existing list.
		/// </summary>
		public void PlayerDressDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerDressDto source, PlayerDressDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentPlayerDressDto == null) {
				target.parentPlayerDressDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerDressDto);
			if (source.dress != null) {
				foreach (com.obrevel.xy.modules.player.dto.DressDto el in source.dress) {
					DressDto tmp = new DressDto();
					DressDtoConverter_fillInto(el, tmp);
					target.dress.Add(tmp);
				}
			}
		}
		public void DressDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.DressDto target, DressDto source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// As elsewhere, the serial is read only from a present parent part.
			if (source.parentDressDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentDressDto);
			}
			target.uniqueId = source.uniqueId;
			target.dressPropId = source.dressPropId;
			target.part = source.part;
			target.expireAt = source.expireAt;
		}
		/// <summary>
		/// Writes one dress item into a message. A null unique id is skipped, while the prop id,
		/// part and expiry always overwrite.
		/// </summary>
		public void DressDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.DressDto source, DressDto target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentDressDto == null) {
				target.parentDressDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentDressDto);
			if (source.uniqueId != null) {
				target.uniqueId = source.uniqueId;
			}
			target.dressPropId = source.dressPropId;
			target.part = source.part;
			target.expireAt = source.expireAt;
		}
		/// <summary>
		/// Each item travels as a typed message, so the list may mix classes. An item that can't
		/// be read or written stops the copy with an IOException.
		/// </summary>
		public void DataListMessageConverter_fillFrom(com.obrevel.xy.modules.DataList target, DataListMessage source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.parentDataListMessage != null) {
				GeneralResponseConverter_fillFrom(target, source.parentDataListMessage);
			}
			// Items are read back in message order into a new list of objects, whose classes come
			// from each message's type id.
			List<object> items = new List<object>();
			target.items = items;
			// Each typed message is parsed by ProtobufUtilsNet.parseFrom. A null result throws
			// IOException, leaving the items read so far in target.items.
			foreach (GameObjectTypedMessage typedMessage in source.items) {
				object o = ProtobufUtilsNet.parseFrom(typedMessage.message_type_id, typedMessage.message_data);
				if (o == null) {
					throw new System.IO.IOException("parse data error");
				}
				items.Add(o);
			}
		}
		/// <summary>
		/// Writes a data list into a message: the serial through the parent part, then each item
		/// packed with its class so fillFrom can rebuild it.
		/// </summary>
		public void DataListMessageConverter_fillInto(com.obrevel.xy.modules.DataList source, DataListMessage target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentDataListMessage == null) {
				target.parentDataListMessage = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentDataListMessage);
			// A null item list writes no items. Otherwise items are appended to the message's
			// existing list.
			if (source.items != null) {
				foreach (object item in source.items) {
					GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(item);
					if (typedMessage == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.items.Add(typedMessage);
				}
			}
		}
		/// <summary>
		/// A request; each parameter travels as a typed message, so ints, strings and data objects
		/// keep their class and order.
		/// </summary>
		public void GeneralRequestConverter_fillFrom(cn.gecko.broadcast.GeneralRequest target, GeneralRequest source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The serial, sid and action are copied first. Then each parameter is parsed back into
			// an object of the class its type id names, in order.
			target.serial = source.serial;
			target.sid = source.sid;
			target.action = source.action;
			// The parameter list is attached before it is filled, so on a parse error
			// target.xparams holds the parameters read so far.
			List<object> xparams = new List<object>();
			target.xparams = xparams;
			foreach (GameObjectTypedMessage typedMessage in source.xparams) {
				object o = ProtobufUtilsNet.parseFrom(typedMessage.message_type_id, typedMessage.message_data);
				if (o == null) {
					throw new System.IO.IOException("parse data error");
				}
				xparams.Add(o);
			}
		}
		/// <summary>
		/// Writes a request into a message. The action is skipped when null, and the parameters are
		/// packed one by one and appended, so they keep the order they have in the object.
		/// </summary>
		public void GeneralRequestConverter_fillInto(cn.gecko.broadcast.GeneralRequest source, GeneralRequest target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.serial = source.serial;
			target.sid = source.sid;
			if (source.action != null) {
				target.action = source.action;
			}
			if (source.xparams != null) {
				foreach (object param in source.xparams) {
					GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(param);
					if (typedMessage == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.xparams.Add(typedMessage);
				}
			}
		}
		/// <summary>
		/// A success response adds nothing to the base part, so only the serial is copied, and only
		/// when the parent part is present.
		/// </summary>
		public void SuccessResponseConverter_fillFrom(cn.gecko.broadcast.SuccessResponse target, SuccessResponse source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.parentSuccessResponse != null) {
				GeneralResponseConverter_fillFrom(target, source.parentSuccessResponse);
			}
		}
		/// <summary>
		/// Creates the parent part when missing and copies the serial into it. No other field is
		/// written.
		/// </summary>
		public void SuccessResponseConverter_fillInto(cn.gecko.broadcast.SuccessResponse source, SuccessResponse target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentSuccessResponse == null) {
				target.parentSuccessResponse = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentSuccessResponse);
		}
		/// <summary>
		/// Copies the error code, the serial code and the text after the base serial. A null
		/// message text is copied as null.
		/// </summary>
		public void ErrorResponseConverter_fillFrom(cn.gecko.broadcast.ErrorResponse target, ErrorResponse source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.parentErrorResponse != null) {
				GeneralResponseConverter_fillFrom(target, source.parentErrorResponse);
			}
			target.errorCode = source.errorCode;
			target.serialCode = source.serialCode;
			target.message = source.message;
		}
		public void ErrorResponseConverter_fillInto(cn.gecko.broadcast.ErrorResponse source, ErrorResponse target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentErrorResponse == null) {
				target.parentErrorResponse = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentErrorResponse);
			target.errorCode = source.errorCode;
			target.serialCode = source.serialCode;
			// A null text keeps the message's text, while both codes always overwrite.
			if (source.message != null) {
				target.message = source.message;
			}
		}
		/// <summary>
		/// Copies the channel text and type as they are.
		/// </summary>
		public void ChannelMessageConverter_fillFrom(cn.gecko.broadcast.ChannelMessage target, ChannelMessage source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			target.message = source.message;
			target.channelType = source.channelType;
		}
		/// <summary>
		/// The text is written only when set, and the channel type always is.
		/// </summary>
		public void ChannelMessageConverter_fillInto(cn.gecko.broadcast.ChannelMessage source, ChannelMessage target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.message != null) {
				target.message = source.message;
			}
			target.channelType = source.channelType;
		}
		/// <summary>
		/// The reading half of the question copy, the counterpart of QuestionConverter_fillInto.
		/// </summary>
		public void QuestionConverter_fillFrom(com.obrevel.xy.modules.player.data.question.Question target, Question source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The id, type, four answers, key and description are copied as they are, with no null
			// checks, so null strings in the message stay null.
			target.id = source.id;
			target.typeId = source.typeId;
			target.answerOfA = source.answerOfA;
			target.answerOfB = source.answerOfB;
			target.answerOfC = source.answerOfC;
			target.answerOfD = source.answerOfD;
			target.key = source.key;
			target.questionDesc = source.questionDesc;
		}
		/// <summary>
		/// Copies a notice built on the system notice. Its type comes through
		/// SystemNotifyConverter_fillFrom only when the message carries the parent part, and the
		/// npc monster id is copied after it.
		/// </summary>
		public void SystemNoticeNotify_12Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_12 target, SystemNoticeNotify_12 source) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (source.parentSystemNoticeNotify_12 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_12);
			}
			target.npcMonsterId = source.npcMonsterId;
		}
		/// <summary>
		/// The writing half of the check-in reward copy, the counterpart of
		/// CheckInSpecialConverter_fillFrom.
		/// </summary>
		public void CheckInSpecialConverter_fillInto(com.obrevel.xy.modules.player.data.CheckInSpecial source, CheckInSpecial target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			// The ids always overwrite the message. The two reward texts are written only when
			// set, so a null text leaves the message's text unchanged.
			target.id = source.id;
			target.itemConfigId = source.itemConfigId;
			if (source.rewardDesc != null) {
				target.rewardDesc = source.rewardDesc;
			}
			target.vipItemConfigId = source.vipItemConfigId;
			if (source.vipRewardDesc != null) {
				target.vipRewardDesc = source.vipRewardDesc;
			}
		}
		/// <summary>
		/// Writes the level after the base part. That base part is created on first use and filled
		/// by TitleUnlockConditionConverter_fillInto.
		/// </summary>
		public void TitleUnlockCondition_9Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_9 source, TitleUnlockCondition_9 target) {
			if (source == null) {
				throw new ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new ArgumentNullException("target == null");
			}
			if (target.parentTitleUnlockCondition_9 == null) {
				target.parentTitleUnlockCondition_9 = new TitleUnlockCondition();
			}
			TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_9);
			target.level = source.level;
		}
	}
}
