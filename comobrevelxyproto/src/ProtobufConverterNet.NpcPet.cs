/*
 * Copies data in both directions between the wire message classes of this namespace and the
 * matching model classes reached through a global:: path, with one fillFrom and fillInto pair per
 * type: NPC kinds, missions, monsters, pets, pack items and several response and battle-state
 * messages. fillFrom reads a message into a model object, and fillInto writes a model object into
 * a message; every method rejects a null source or target with ArgumentNullException before
 * touching anything. Where a model type extends another, the message keeps the base part in a
 * separate parent field, and the converter hands that part to the base type's converter, so chains
 * such as NpcMonster, NpcVariable, Npc are walked one level per call. Repeated fields are rebuilt
 * as fresh lists in fillFrom but appended to the message's existing lists in fillInto.
 * Typed-message fields go through ProtobufUtilsNet.parseFrom and packInto, and a null result
 * becomes an IOException.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	// Converters MazeDelayResultDto to PetDrawDto (see ProtobufConverterNet.ActivityChallenge.cs).
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Reads the wire message into the model object. The base GeneralResponse part is filled by
		/// passing this same model object to the GeneralResponse converter, because the model holds
		/// base and derived fields on one object while the message keeps the base in
		/// parentMazeDelayResultDto. The strings given to ArgumentNullException become its
		/// parameter name, so a null source reports "source == null".
		/// </summary>
		public void MazeDelayResultDtoConverter_fillFrom(global::com.obrevel.xy.modules.maze.dto.MazeDelayResultDto target, MazeDelayResultDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// A message without its parent part leaves the model's base fields as they were, so a
			// freshly built model keeps its defaults there instead of failing.
			if (source.parentMazeDelayResultDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentMazeDelayResultDto);
			}
			target.expireAt = source.expireAt;
			target.delayTimes = source.delayTimes;
		}

		/// <summary>
		/// Writes the model object into the wire message, the mirror of the method above. Unlike
		/// fillFrom, the base part is written on every call, because the parent message is created
		/// when it is missing.
		/// </summary>
		public void MazeDelayResultDtoConverter_fillInto(global::com.obrevel.xy.modules.maze.dto.MazeDelayResultDto source, MazeDelayResultDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// An existing parent message is reused rather than replaced, so calling this twice on
			// one target overwrites the same GeneralResponse object field by field.
			if (target.parentMazeDelayResultDto == null) {
				target.parentMazeDelayResultDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentMazeDelayResultDto);
			target.expireAt = source.expireAt;
			target.delayTimes = source.delayTimes;
		}

		/// <summary>
		/// Reads a Mission message into the model. Scalars and strings are assigned directly, and
		/// the three nested condition and reward messages are each converted into a newly allocated
		/// model object by their own converters.
		/// </summary>
		public void MissionConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.Mission target, Mission source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// Strings are copied as they are, including null, so a null name in the message
			// overwrites any name the target held before. fillInto differs here and skips nulls.
			target.name = source.name;
			target.acceptNpcId = source.acceptNpcId;
			target.submitNpcId = source.submitNpcId;
			target.description = source.description;
			target.type = source.type;
			target.repeatType = source.repeatType;
			target.sceneId = source.sceneId;
			target.nextMissionId = source.nextMissionId;
			target.autoSubmitGold = source.autoSubmitGold;
			// A nested model object is built only when the message carries one; otherwise the
			// target's acceptConditions is left untouched and is not set to null. The same holds
			// for submitConditions and submitRewards below.
			if (source.acceptConditions != null) {
				global::com.obrevel.xy.modules.mission.data.AcceptConditions __acceptConditions = new global::com.obrevel.xy.modules.mission.data.AcceptConditions();
				// The nested converter throws if its arguments are null, but both are non-null
				// here: the source was just checked and the target was just allocated.
				AcceptConditionsConverter_fillFrom(__acceptConditions, source.acceptConditions);
				target.acceptConditions = __acceptConditions;
			}
			if (source.submitConditions != null) {
				global::com.obrevel.xy.modules.mission.data.SubmitConditions __submitConditions = new global::com.obrevel.xy.modules.mission.data.SubmitConditions();
				SubmitConditionsConverter_fillFrom(__submitConditions, source.submitConditions);
				target.submitConditions = __submitConditions;
			}
			if (source.submitRewards != null) {
				global::com.obrevel.xy.modules.mission.data.SubmitRewards __submitRewards = new global::com.obrevel.xy.modules.mission.data.SubmitRewards();
				SubmitRewardsConverter_fillFrom(__submitRewards, source.submitRewards);
				target.submitRewards = __submitRewards;
			}
		}

		/// <summary>
		/// Writes a Mission model into the message. Scalars are always copied, while strings and
		/// nested objects are copied only when the model holds a non-null value, so nulls never
		/// reach the message.
		/// </summary>
		public void MissionConverter_fillInto(global::com.obrevel.xy.modules.mission.data.Mission source, Mission target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// A null name leaves whatever the target message already had; with a freshly created
			// target that is the message type's own default.
			if (source.name != null) {
				target.name = source.name;
			}
			target.acceptNpcId = source.acceptNpcId;
			target.submitNpcId = source.submitNpcId;
			if (source.description != null) {
				target.description = source.description;
			}
			target.type = source.type;
			target.repeatType = source.repeatType;
			target.sceneId = source.sceneId;
			target.nextMissionId = source.nextMissionId;
			target.autoSubmitGold = source.autoSubmitGold;
			// Unlike the parent parts elsewhere in this class, nested messages are not reused: a
			// new AcceptConditions message replaces the target's field on each call, so nothing
			// from an earlier fill survives.
			if (source.acceptConditions != null) {
				AcceptConditions __acceptConditions = new AcceptConditions();
				AcceptConditionsConverter_fillInto(source.acceptConditions, __acceptConditions);
				target.acceptConditions = __acceptConditions;
			}
			if (source.submitConditions != null) {
				SubmitConditions __submitConditions = new SubmitConditions();
				SubmitConditionsConverter_fillInto(source.submitConditions, __submitConditions);
				target.submitConditions = __submitConditions;
			}
			if (source.submitRewards != null) {
				SubmitRewards __submitRewards = new SubmitRewards();
				SubmitRewardsConverter_fillInto(source.submitRewards, __submitRewards);
				target.submitRewards = __submitRewards;
			}
		}

		/// <summary>
		/// Reads a Monster message into the model. Scalar fields are copied one to one, and the two
		/// repeated fields trickId and skillSeriesId are copied element by element into new lists
		/// owned by the target.
		/// </summary>
		public void MonsterConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Monster target, Monster source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.name = source.name;
			target.missionTargetId = source.missionTargetId;
			target.gameAiId = source.gameAiId;
			target.petId = source.petId;
			target.nature = source.nature;
			target.moodId = source.moodId;
			// The new list is attached before the null check, so a message with no trickId still
			// yields an empty list and never null. For example, a source trickId of null gives a
			// target trickId with Count 0, and a source of [4, 9] gives a separate list [4, 9].
			List<int> __trickId = new List<int>();
			target.trickId = __trickId;
			if (source.trickId != null) {
				// Copying element by element means the model never shares a list instance with the
				// message, so later changes to one do not show up in the other.
				foreach (int __trickId_element in source.trickId) {
					__trickId.Add(__trickId_element);
				}
			}
			target.skillPoint = source.skillPoint;
			List<int> __skillSeriesId = new List<int>();
			target.skillSeriesId = __skillSeriesId;
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					__skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			target.batter = source.batter;
			target.seat = source.seat;
			target.tollgateId = source.tollgateId;
			target.fallItemId = source.fallItemId;
			target.missionFallItemId = source.missionFallItemId;
			target.missionId = source.missionId;
			target.fallPetId = source.fallPetId;
			target.fallPetRate = source.fallPetRate;
			target.combatType = source.combatType;
			target.additionable = source.additionable;
			target.monsterGradeId = source.monsterGradeId;
			target.catchRate = source.catchRate;
		}

		/// <summary>
		/// Writes a Monster model into the message. The name string is guarded against null, and
		/// list elements are appended to the lists the target message already holds.
		/// </summary>
		public void MonsterConverter_fillInto(global::com.obrevel.xy.modules.player.data.Monster source, Monster target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			if (source.name != null) {
				target.name = source.name;
			}
			target.missionTargetId = source.missionTargetId;
			target.gameAiId = source.gameAiId;
			target.petId = source.petId;
			target.nature = source.nature;
			target.moodId = source.moodId;
			// Elements are added to target.trickId without clearing it, so this relies on the
			// target's list already existing and on the target starting empty. A target already
			// holding [4] and a source of [1, 2] end up as [4, 1, 2], and filling the same target
			// twice from [1, 2] gives [1, 2, 1, 2].
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					target.trickId.Add(__trickId_element);
				}
			}
			target.skillPoint = source.skillPoint;
			// skillSeriesId follows the same append rule as trickId, and a null source list leaves
			// the target's list unchanged.
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					target.skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			target.batter = source.batter;
			target.seat = source.seat;
			target.tollgateId = source.tollgateId;
			target.fallItemId = source.fallItemId;
			target.missionFallItemId = source.missionFallItemId;
			target.missionId = source.missionId;
			target.fallPetId = source.fallPetId;
			target.fallPetRate = source.fallPetRate;
			target.combatType = source.combatType;
			target.additionable = source.additionable;
			target.monsterGradeId = source.monsterGradeId;
			target.catchRate = source.catchRate;
		}

		/// <summary>
		/// Reads a MountNotify message into the model. All three fields are copied directly, so a
		/// null playerId in the message becomes null in the model.
		/// </summary>
		public void MountNotifyConverter_fillFrom(global::com.obrevel.xy.modules.mount.dto.MountNotify target, MountNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.opType = source.opType;
			target.ridingPetId = source.ridingPetId;
			target.playerId = source.playerId;
		}

		/// <summary>
		/// Writes a MountNotify model into the message. Only playerId is checked for null, as the
		/// string fields are in the other converters here.
		/// </summary>
		public void MountNotifyConverter_fillInto(global::com.obrevel.xy.modules.mount.dto.MountNotify source, MountNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.opType = source.opType;
			target.ridingPetId = source.ridingPetId;
			// A null playerId in the model leaves the message's current playerId in place rather
			// than clearing it.
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}

		/// <summary>
		/// Reads an MpRevertState message into the model. Here the own field mp is written before
		/// the GameVideoTargetState base part, unlike most converters in this class, which handle
		/// the parent first.
		/// </summary>
		public void MpRevertStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.MpRevertState target, MpRevertState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.mp = source.mp;
			// The base part is optional on the message side; without it the model's inherited
			// fields keep their prior values.
			if (source.parentMpRevertState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentMpRevertState);
			}
		}

		/// <summary>
		/// Writes an MpRevertState model into the message, setting mp and then ensuring the parent
		/// message exists before filling the GameVideoTargetState part into it.
		/// </summary>
		public void MpRevertStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.MpRevertState source, MpRevertState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.mp = source.mp;
			if (target.parentMpRevertState == null) {
				target.parentMpRevertState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentMpRevertState);
		}

		/// <summary>
		/// Reads the Npc base message into the model. NpcDoubleTeleport, NpcGeneral, NpcMaze,
		/// NpcOrnament, NpcRandom, NpcSingleTeleport and NpcVariable all pass their own model
		/// object here to fill the shared Npc fields, so a change to this method reaches all of
		/// them.
		/// </summary>
		public void NpcConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.Npc target, Npc source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Every field, including the four strings name, description, style and icon, is copied
			// as is, so nulls in the message replace the model's values.
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.z = source.z;
			target.radius = source.radius;
			target.type = source.type;
			target.style = source.style;
			target.miniable = source.miniable;
			target.icon = source.icon;
			target.rotateY = source.rotateY;
			target.hideable = source.hideable;
		}

		/// <summary>
		/// Writes the Npc base part of a model into the message. The derived converters call this
		/// with the nested parent message, not with their own target.
		/// </summary>
		public void NpcConverter_fillInto(global::com.obrevel.xy.modules.scene.data.Npc source, Npc target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// name, description, style and icon are each guarded, so a null model value keeps the
			// message's earlier value. Numeric and flag fields such as x, y, z and radius are
			// always overwritten.
			if (source.name != null) {
				target.name = source.name;
			}
			if (source.description != null) {
				target.description = source.description;
			}
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.z = source.z;
			target.radius = source.radius;
			target.type = source.type;
			if (source.style != null) {
				target.style = source.style;
			}
			target.miniable = source.miniable;
			if (source.icon != null) {
				target.icon = source.icon;
			}
			target.rotateY = source.rotateY;
			target.hideable = source.hideable;
		}

		/// <summary>
		/// Reads an NpcCollection message into the model. Its base is NpcVariable, which in turn
		/// extends Npc, so this single call fills three levels of fields on one model object.
		/// </summary>
		public void NpcCollectionConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcCollection target, NpcCollection source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcCollection != null) {
				// The NpcVariable converter itself fills the Npc part, so nothing here calls the
				// Npc converter directly.
				NpcVariableConverter_fillFrom(target, source.parentNpcCollection);
			}
			target.waitTime = source.waitTime;
			target.logicId = source.logicId;
			// logicParam travels as a typed message: a type id plus serialized bytes.
			// ProtobufUtilsNet.parseFrom turns this pair back into an object whose concrete type
			// depends on the id.
			if (source.logicParam != null) {
				object __logicParam = ProtobufUtilsNet.parseFrom(source.logicParam.message_type_id, source.logicParam.message_data);
				// A null parse result throws an IOException. Fields assigned earlier in this call,
				// such as waitTime and the base part, stay on the target, so a failed call leaves
				// a partly filled model.
				if (__logicParam == null) {
					throw new System.IO.IOException("parse data error");
				}
				// The direct cast throws InvalidCastException if the parsed object is not a
				// LogicParamAdapter. NpcCollectionParam and NpcCollectionParam_1 models are
				// accepted here because their converters below fill them as LogicParamAdapter
				// targets.
				target.logicParam = (global::com.obrevel.xy.modules.player.data.LogicParamAdapter)__logicParam;
			}
			target.collectContent = source.collectContent;
			target.missionLimit = source.missionLimit;
		}

		/// <summary>
		/// Writes an NpcCollection model into the message. The result nests two levels deep: the
		/// Npc fields end up in target.parentNpcCollection.parentNpcVariable, created by the
		/// NpcVariable converter.
		/// </summary>
		public void NpcCollectionConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcCollection source, NpcCollection target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcCollection == null) {
				target.parentNpcCollection = new NpcVariable();
			}
			NpcVariableConverter_fillInto(source, target.parentNpcCollection);
			target.waitTime = source.waitTime;
			target.logicId = source.logicId;
			if (source.logicParam != null) {
				// packInto serializes the model object into a type id plus bytes, the inverse of
				// parseFrom, so the concrete LogicParamAdapter subtype can be restored on the
				// other side.
				GameObjectTypedMessage __logicParam = ProtobufUtilsNet.packInto(source.logicParam);
				// A null pack result throws an IOException after the parent part, waitTime and
				// logicId have already been written to the target message.
				if (__logicParam == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.logicParam = __logicParam;
			}
			// collectContent is guarded like the string fields, so a null model value keeps the
			// message's previous collectContent.
			if (source.collectContent != null) {
				target.collectContent = source.collectContent;
			}
			target.missionLimit = source.missionLimit;
		}

		/// <summary>
		/// Reads an NpcCollectionParam message into the model. The type adds no fields of its own;
		/// only the LogicParamAdapter base part is copied, and only when the message carries it.
		/// </summary>
		public void NpcCollectionParamConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam target, NpcCollectionParam source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcCollectionParam != null) {
				LogicParamAdapterConverter_fillFrom(target, source.parentNpcCollectionParam);
			}
		}

		/// <summary>
		/// Writes an NpcCollectionParam model into the message, always creating the
		/// LogicParamAdapter parent so the result has a base part even when that part is empty.
		/// </summary>
		public void NpcCollectionParamConverter_fillInto(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam source, NpcCollectionParam target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcCollectionParam == null) {
				target.parentNpcCollectionParam = new LogicParamAdapter();
			}
			LogicParamAdapterConverter_fillInto(source, target.parentNpcCollectionParam);
		}

		/// <summary>
		/// Reads an NpcCollectionParam_1 message into the model: the inherited parts come through
		/// NpcCollectionParam and then LogicParamAdapter, and itemId and fallItemId are copied
		/// last.
		/// </summary>
		public void NpcCollectionParam_1Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam_1 target, NpcCollectionParam_1 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// If parentNpcCollectionParam_1 is null, both inherited levels are skipped together,
			// since the lower level is only reached through this parent.
			if (source.parentNpcCollectionParam_1 != null) {
				NpcCollectionParamConverter_fillFrom(target, source.parentNpcCollectionParam_1);
			}
			target.itemId = source.itemId;
			target.fallItemId = source.fallItemId;
		}

		/// <summary>
		/// Writes an NpcCollectionParam_1 model into the message. The base nests as
		/// target.parentNpcCollectionParam_1.parentNpcCollectionParam, each level created by its
		/// own converter when missing.
		/// </summary>
		public void NpcCollectionParam_1Converter_fillInto(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam_1 source, NpcCollectionParam_1 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcCollectionParam_1 == null) {
				target.parentNpcCollectionParam_1 = new NpcCollectionParam();
			}
			NpcCollectionParamConverter_fillInto(source, target.parentNpcCollectionParam_1);
			target.itemId = source.itemId;
			target.fallItemId = source.fallItemId;
		}

		/// <summary>
		/// Reads an NpcDoubleTeleport message into the model. Its destination fields toSceneId,
		/// toX, toY, toRadius, missionId and grade are single values here, while NpcSingleTeleport
		/// below holds the same names as lists.
		/// </summary>
		public void NpcDoubleTeleportConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcDoubleTeleport target, NpcDoubleTeleport source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// The Npc base part is filled first and only when present; the teleport fields are
			// copied either way.
			if (source.parentNpcDoubleTeleport != null) {
				NpcConverter_fillFrom(target, source.parentNpcDoubleTeleport);
			}
			target.toSceneId = source.toSceneId;
			target.toX = source.toX;
			target.toY = source.toY;
			target.toRadius = source.toRadius;
			target.missionId = source.missionId;
			target.grade = source.grade;
		}

		/// <summary>
		/// Writes an NpcDoubleTeleport model into the message: the Npc part goes into
		/// parentNpcDoubleTeleport, created if missing, and the six destination values are copied
		/// without null checks.
		/// </summary>
		public void NpcDoubleTeleportConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcDoubleTeleport source, NpcDoubleTeleport target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcDoubleTeleport == null) {
				target.parentNpcDoubleTeleport = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcDoubleTeleport);
			target.toSceneId = source.toSceneId;
			target.toX = source.toX;
			target.toY = source.toY;
			target.toRadius = source.toRadius;
			target.missionId = source.missionId;
			target.grade = source.grade;
		}

		/// <summary>
		/// Reads an NpcFunction message into the model. NpcFunction has no parent part, so this is
		/// a flat copy of five fields, with null strings copied as null.
		/// </summary>
		public void NpcFunctionConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcFunction target, NpcFunction source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.description = source.description;
			target.param = source.param;
			target.name = source.name;
			target.type = source.type;
		}

		/// <summary>
		/// Writes an NpcFunction model into the message. description and name are skipped when
		/// null; id, param and type are always copied.
		/// </summary>
		public void NpcFunctionConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcFunction source, NpcFunction target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.description != null) {
				target.description = source.description;
			}
			target.param = source.param;
			if (source.name != null) {
				target.name = source.name;
			}
			target.type = source.type;
		}

		/// <summary>
		/// Reads an NpcGeneral message into the model: the Npc base part, then the list of
		/// npcFunctionId values, which the NpcFunction records refer to by id.
		/// </summary>
		public void NpcGeneralConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcGeneral target, NpcGeneral source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcGeneral != null) {
				NpcConverter_fillFrom(target, source.parentNpcGeneral);
			}
			// The target always gets its own new list, so a message without npcFunctionId yields
			// an empty list rather than null or a list shared with the message.
			List<int> __npcFunctionId = new List<int>();
			target.npcFunctionId = __npcFunctionId;
			if (source.npcFunctionId != null) {
				foreach (int __npcFunctionId_element in source.npcFunctionId) {
					__npcFunctionId.Add(__npcFunctionId_element);
				}
			}
		}

		/// <summary>
		/// Writes an NpcGeneral model into the message, filling the Npc parent and then appending
		/// the function ids.
		/// </summary>
		public void NpcGeneralConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcGeneral source, NpcGeneral target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcGeneral == null) {
				target.parentNpcGeneral = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcGeneral);
			// Appending keeps whatever target.npcFunctionId held before; with ids [3, 5] in the
			// model and an empty target the message ends with [3, 5], but filling the same message
			// again gives [3, 5, 3, 5].
			if (source.npcFunctionId != null) {
				foreach (int __npcFunctionId_element in source.npcFunctionId) {
					target.npcFunctionId.Add(__npcFunctionId_element);
				}
			}
		}

		/// <summary>
		/// Reads an NpcMaze message into the model. Four lists are copied; toX, toY and toRadius
		/// are handled before the Npc base part and toShotId after it. The Npc converter shown
		/// above writes none of these four fields, so the order does not change the result.
		/// </summary>
		public void NpcMazeConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcMaze target, NpcMaze source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// toX, toY and toRadius are copied independently and nothing here checks that their
			// lengths match; for example a toX of two entries and a toY of one are kept as two and
			// one.
			List<float> __toX = new List<float>();
			target.toX = __toX;
			if (source.toX != null) {
				foreach (float __toX_element in source.toX) {
					__toX.Add(__toX_element);
				}
			}
			List<float> __toY = new List<float>();
			target.toY = __toY;
			if (source.toY != null) {
				foreach (float __toY_element in source.toY) {
					__toY.Add(__toY_element);
				}
			}
			List<float> __toRadius = new List<float>();
			target.toRadius = __toRadius;
			if (source.toRadius != null) {
				foreach (float __toRadius_element in source.toRadius) {
					__toRadius.Add(__toRadius_element);
				}
			}
			// The Npc part is optional; without it the model's Npc fields keep their prior values
			// while the lists are still replaced.
			if (source.parentNpcMaze != null) {
				NpcConverter_fillFrom(target, source.parentNpcMaze);
			}
			List<int> __toShotId = new List<int>();
			target.toShotId = __toShotId;
			if (source.toShotId != null) {
				foreach (int __toShotId_element in source.toShotId) {
					__toShotId.Add(__toShotId_element);
				}
			}
		}

		/// <summary>
		/// Writes an NpcMaze model into the message. Each list is appended to the target's existing
		/// list, and the Npc parent is created only when missing, between the float lists and
		/// toShotId.
		/// </summary>
		public void NpcMazeConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcMaze source, NpcMaze target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// A null list in the model skips the loop and leaves the target list as it was; an
			// empty one does the same.
			if (source.toX != null) {
				foreach (float __toX_element in source.toX) {
					target.toX.Add(__toX_element);
				}
			}
			if (source.toY != null) {
				foreach (float __toY_element in source.toY) {
					target.toY.Add(__toY_element);
				}
			}
			if (source.toRadius != null) {
				foreach (float __toRadius_element in source.toRadius) {
					target.toRadius.Add(__toRadius_element);
				}
			}
			if (target.parentNpcMaze == null) {
				target.parentNpcMaze = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcMaze);
			if (source.toShotId != null) {
				foreach (int __toShotId_element in source.toShotId) {
					target.toShotId.Add(__toShotId_element);
				}
			}
		}

		/// <summary>
		/// Reads an NpcMonster message into the model, filling the NpcVariable and Npc parts
		/// through the NpcVariable converter and then the monster's own scalar fields and the
		/// buffId and buffValue lists.
		/// </summary>
		public void NpcMonsterConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcMonster target, NpcMonster source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcMonster != null) {
				NpcVariableConverter_fillFrom(target, source.parentNpcMonster);
			}
			target.grade = source.grade;
			target.tollgateId = source.tollgateId;
			target.aiId = source.aiId;
			target.visualRadius = source.visualRadius;
			target.followRadius = source.followRadius;
			target.followSpeed = source.followSpeed;
			target.collideable = source.collideable;
			target.displayType = source.displayType;
			target.firstKillItemConfigId = source.firstKillItemConfigId;
			target.fallGroupId = source.fallGroupId;
			// buffId and buffValue are copied as two separate lists in source order; any pairing
			// by index between them is kept only because order is preserved, and their lengths are
			// not compared here.
			List<int> __buffId = new List<int>();
			target.buffId = __buffId;
			if (source.buffId != null) {
				foreach (int __buffId_element in source.buffId) {
					__buffId.Add(__buffId_element);
				}
			}
			List<int> __buffValue = new List<int>();
			target.buffValue = __buffValue;
			if (source.buffValue != null) {
				foreach (int __buffValue_element in source.buffValue) {
					__buffValue.Add(__buffValue_element);
				}
			}
			target.scale = source.scale;
		}

		/// <summary>
		/// Writes an NpcMonster model into the message. After this call the message holds the Npc
		/// fields two levels down, in target.parentNpcMonster.parentNpcVariable.
		/// </summary>
		public void NpcMonsterConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcMonster source, NpcMonster target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcMonster == null) {
				target.parentNpcMonster = new NpcVariable();
			}
			NpcVariableConverter_fillInto(source, target.parentNpcMonster);
			target.grade = source.grade;
			target.tollgateId = source.tollgateId;
			target.aiId = source.aiId;
			target.visualRadius = source.visualRadius;
			target.followRadius = source.followRadius;
			target.followSpeed = source.followSpeed;
			target.collideable = source.collideable;
			target.displayType = source.displayType;
			target.firstKillItemConfigId = source.firstKillItemConfigId;
			target.fallGroupId = source.fallGroupId;
			// buffId and buffValue are appended to the message's lists, so a target that already
			// holds entries keeps them ahead of the new ones.
			if (source.buffId != null) {
				foreach (int __buffId_element in source.buffId) {
					target.buffId.Add(__buffId_element);
				}
			}
			if (source.buffValue != null) {
				foreach (int __buffValue_element in source.buffValue) {
					target.buffValue.Add(__buffValue_element);
				}
			}
			target.scale = source.scale;
		}

		/// <summary>
		/// Reads an NpcOrnament message into the model. It adds nothing to Npc, so the whole
		/// conversion is the optional base copy.
		/// </summary>
		public void NpcOrnamentConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcOrnament target, NpcOrnament source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcOrnament != null) {
				NpcConverter_fillFrom(target, source.parentNpcOrnament);
			}
		}

		/// <summary>
		/// Writes an NpcOrnament model into the message, always creating the Npc parent, so even an
		/// ornament with default values produces a parent part.
		/// </summary>
		public void NpcOrnamentConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcOrnament source, NpcOrnament target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcOrnament == null) {
				target.parentNpcOrnament = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcOrnament);
		}

		/// <summary>
		/// Reads an NpcRandom message into the model. As with NpcOrnament, only the Npc base part
		/// exists and is copied when present.
		/// </summary>
		public void NpcRandomConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcRandom target, NpcRandom source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcRandom != null) {
				NpcConverter_fillFrom(target, source.parentNpcRandom);
			}
		}

		/// <summary>
		/// Writes an NpcRandom model into the message, creating the Npc parent when missing and
		/// filling it.
		/// </summary>
		public void NpcRandomConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcRandom source, NpcRandom target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcRandom == null) {
				target.parentNpcRandom = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcRandom);
		}

		/// <summary>
		/// Reads an NpcSingleTeleport message into the model. After the optional Npc part, all six
		/// destination fields are lists, each replaced on the target by a fresh copy.
		/// </summary>
		public void NpcSingleTeleportConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcSingleTeleport target, NpcSingleTeleport source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcSingleTeleport != null) {
				NpcConverter_fillFrom(target, source.parentNpcSingleTeleport);
			}
			// Every one of these six lists is set on the target before its null check, so none of
			// them is ever null after this method; absent source lists become empty lists.
			List<int> __toSceneId = new List<int>();
			target.toSceneId = __toSceneId;
			if (source.toSceneId != null) {
				foreach (int __toSceneId_element in source.toSceneId) {
					__toSceneId.Add(__toSceneId_element);
				}
			}
			List<float> __toX = new List<float>();
			target.toX = __toX;
			if (source.toX != null) {
				foreach (float __toX_element in source.toX) {
					__toX.Add(__toX_element);
				}
			}
			List<float> __toY = new List<float>();
			target.toY = __toY;
			if (source.toY != null) {
				foreach (float __toY_element in source.toY) {
					__toY.Add(__toY_element);
				}
			}
			List<float> __toRadius = new List<float>();
			target.toRadius = __toRadius;
			if (source.toRadius != null) {
				foreach (float __toRadius_element in source.toRadius) {
					__toRadius.Add(__toRadius_element);
				}
			}
			List<int> __missionId = new List<int>();
			target.missionId = __missionId;
			if (source.missionId != null) {
				foreach (int __missionId_element in source.missionId) {
					__missionId.Add(__missionId_element);
				}
			}
			List<int> __grade = new List<int>();
			target.grade = __grade;
			if (source.grade != null) {
				foreach (int __grade_element in source.grade) {
					__grade.Add(__grade_element);
				}
			}
		}

		/// <summary>
		/// Writes an NpcSingleTeleport model into the message: the Npc part first, then the six
		/// lists, each appended to the list already on the target message.
		/// </summary>
		public void NpcSingleTeleportConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcSingleTeleport source, NpcSingleTeleport target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcSingleTeleport == null) {
				target.parentNpcSingleTeleport = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcSingleTeleport);
			// The six lists are handled independently, so counts may differ; a model with
			// toSceneId [10, 20] and toX [1.5] yields message lists of two and one entries.
			if (source.toSceneId != null) {
				foreach (int __toSceneId_element in source.toSceneId) {
					target.toSceneId.Add(__toSceneId_element);
				}
			}
			if (source.toX != null) {
				foreach (float __toX_element in source.toX) {
					target.toX.Add(__toX_element);
				}
			}
			if (source.toY != null) {
				foreach (float __toY_element in source.toY) {
					target.toY.Add(__toY_element);
				}
			}
			if (source.toRadius != null) {
				foreach (float __toRadius_element in source.toRadius) {
					target.toRadius.Add(__toRadius_element);
				}
			}
			if (source.missionId != null) {
				foreach (int __missionId_element in source.missionId) {
					target.missionId.Add(__missionId_element);
				}
			}
			if (source.grade != null) {
				foreach (int __grade_element in source.grade) {
					target.grade.Add(__grade_element);
				}
			}
		}

		/// <summary>
		/// Reads an NpcTalkDto message into the model. Besides the GeneralResponse base, it
		/// rebuilds two lists of PlayerMissionDto objects from typed messages, each element parsed
		/// from its type id and bytes.
		/// </summary>
		public void NpcTalkDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.NpcTalkDto target, NpcTalkDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcTalkDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentNpcTalkDto);
			}
			// The list is attached before any parsing, so if an element fails to parse the target
			// already holds the earlier elements and the exception leaves it partly filled.
			List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto> __acceptables = new List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto>();
			target.acceptables = __acceptables;
			if (source.acceptables != null) {
				foreach (GameObjectTypedMessage __acceptables_element in source.acceptables) {
					// Each element is decoded on its own; one that parses to null stops the whole
					// call with an IOException and skips the elements after it.
					object __acceptables_value = ProtobufUtilsNet.parseFrom(__acceptables_element.message_type_id, __acceptables_element.message_data);
					if (__acceptables_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					// The cast to PlayerMissionDto throws InvalidCastException if a type id maps
					// to some other class.
					__acceptables.Add((global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptables_value);
				}
			}
			// acceptedmissions is rebuilt the same way as acceptables, into its own new list.
			List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto> __acceptedmissions = new List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto>();
			target.acceptedmissions = __acceptedmissions;
			if (source.acceptedmissions != null) {
				foreach (GameObjectTypedMessage __acceptedmissions_element in source.acceptedmissions) {
					object __acceptedmissions_value = ProtobufUtilsNet.parseFrom(__acceptedmissions_element.message_type_id, __acceptedmissions_element.message_data);
					if (__acceptedmissions_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__acceptedmissions.Add((global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptedmissions_value);
				}
			}
		}

		/// <summary>
		/// Writes an NpcTalkDto model into the message, packing every PlayerMissionDto in both
		/// lists into a typed message and appending it to the target's list.
		/// </summary>
		public void NpcTalkDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.NpcTalkDto source, NpcTalkDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcTalkDto == null) {
				target.parentNpcTalkDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentNpcTalkDto);
			if (source.acceptables != null) {
				foreach (global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto __acceptables_element in source.acceptables) {
					// packInto records the element's type id with its bytes, so parseFrom on the
					// reading side can rebuild the same PlayerMissionDto.
					GameObjectTypedMessage __acceptables_value = ProtobufUtilsNet.packInto(__acceptables_element);
					// A null pack result throws an IOException; elements packed before it stay
					// appended to the target list.
					if (__acceptables_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.acceptables.Add(__acceptables_value);
				}
			}
			if (source.acceptedmissions != null) {
				foreach (global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto __acceptedmissions_element in source.acceptedmissions) {
					GameObjectTypedMessage __acceptedmissions_value = ProtobufUtilsNet.packInto(__acceptedmissions_element);
					if (__acceptedmissions_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.acceptedmissions.Add(__acceptedmissions_value);
				}
			}
		}

		/// <summary>
		/// Reads an NpcVariable message into the model, serving both as the converter for
		/// NpcVariable itself and as the middle level for NpcCollection and NpcMonster.
		/// </summary>
		public void NpcVariableConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcVariable target, NpcVariable source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcVariable != null) {
				NpcConverter_fillFrom(target, source.parentNpcVariable);
			}
			// weatherId always becomes a new list owned by the target, empty when the message has
			// none.
			List<int> __weatherId = new List<int>();
			target.weatherId = __weatherId;
			if (source.weatherId != null) {
				foreach (int __weatherId_element in source.weatherId) {
					__weatherId.Add(__weatherId_element);
				}
			}
			target.dayNightType = source.dayNightType;
			target.refreshCycle = source.refreshCycle;
			target.lifeTime = source.lifeTime;
			target.variableType = source.variableType;
			target.broadcast = source.broadcast;
			target.brushBossId = source.brushBossId;
			target.npcVariableType = source.npcVariableType;
		}

		/// <summary>
		/// Writes an NpcVariable model into the message. NpcCollection and NpcMonster call this
		/// with their nested parent message, so the Npc part is created one level further in.
		/// </summary>
		public void NpcVariableConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcVariable source, NpcVariable target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// The Npc parent is created here only if the target message lacks one; an existing one
			// is filled in place.
			if (target.parentNpcVariable == null) {
				target.parentNpcVariable = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcVariable);
			// weatherId is appended, following the same rule as the other lists filled by
			// fillInto.
			if (source.weatherId != null) {
				foreach (int __weatherId_element in source.weatherId) {
					target.weatherId.Add(__weatherId_element);
				}
			}
			target.dayNightType = source.dayNightType;
			target.refreshCycle = source.refreshCycle;
			target.lifeTime = source.lifeTime;
			target.variableType = source.variableType;
			target.broadcast = source.broadcast;
			target.brushBossId = source.brushBossId;
			target.npcVariableType = source.npcVariableType;
		}

		/// <summary>
		/// Reads a PackItemDto message into the model. The extra field is a typed message of any
		/// registered kind, and the decoded object is stored without a cast.
		/// </summary>
		public void PackItemDtoConverter_fillFrom(global::cn.gecko.player.msg.PackItemDto target, PackItemDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.uniqueId = source.uniqueId;
			target.index = source.index;
			target.itemId = source.itemId;
			target.count = source.count;
			target.bindType = source.bindType;
			target.expireAt = source.expireAt;
			// Because target.extra takes any object, a wrong type id is not caught here; only a
			// null result from parseFrom is rejected.
			if (source.extra != null) {
				object __extra = ProtobufUtilsNet.parseFrom(source.extra.message_type_id, source.extra.message_data);
				if (__extra == null) {
					// The IOException leaves uniqueId through expireAt already copied onto the
					// target.
					throw new System.IO.IOException("parse data error");
				}
				target.extra = __extra;
			}
		}

		/// <summary>
		/// Writes a PackItemDto model into the message: uniqueId only when non-null, the numeric
		/// fields always, and extra packed into a typed message when present.
		/// </summary>
		public void PackItemDtoConverter_fillInto(global::cn.gecko.player.msg.PackItemDto source, PackItemDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.uniqueId != null) {
				target.uniqueId = source.uniqueId;
			}
			target.index = source.index;
			target.itemId = source.itemId;
			target.count = source.count;
			target.bindType = source.bindType;
			target.expireAt = source.expireAt;
			if (source.extra != null) {
				// packInto stores the runtime type of extra with its data, which is what lets
				// parseFrom in fillFrom rebuild the same kind of object.
				GameObjectTypedMessage __extra = ProtobufUtilsNet.packInto(source.extra);
				if (__extra == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.extra = __extra;
			}
		}

		/// <summary>
		/// Reads a PackItemNotify message into the model: items to update are converted one by one
		/// into new PackItemDto models, and items to delete are copied as a list of ints.
		/// </summary>
		public void PackItemNotifyConverter_fillFrom(global::cn.gecko.player.msg.PackItemNotify target, PackItemNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::cn.gecko.player.msg.PackItemDto> __updateItems = new List<global::cn.gecko.player.msg.PackItemDto>();
			target.updateItems = __updateItems;
			if (source.updateItems != null) {
				// Each element is converted into its own new model object; a null element in the
				// list reaches PackItemDtoConverter_fillFrom as a null source and throws
				// ArgumentNullException.
				foreach (PackItemDto __updateItems_element in source.updateItems) {
					global::cn.gecko.player.msg.PackItemDto __updateItems_value = new global::cn.gecko.player.msg.PackItemDto();
					// A failure while decoding an item's extra data propagates from here and
					// leaves updateItems holding only the items converted so far.
					PackItemDtoConverter_fillFrom(__updateItems_value, __updateItems_element);
					__updateItems.Add(__updateItems_value);
				}
			}
			List<int> __deleteItems = new List<int>();
			target.deleteItems = __deleteItems;
			if (source.deleteItems != null) {
				foreach (int __deleteItems_element in source.deleteItems) {
					__deleteItems.Add(__deleteItems_element);
				}
			}
			target.traceTypeId = source.traceTypeId;
		}

		/// <summary>
		/// Writes a PackItemNotify model into the message. New PackItemDto messages are built per
		/// item and appended, and delete ids are appended, both to the lists the target already
		/// has.
		/// </summary>
		public void PackItemNotifyConverter_fillInto(global::cn.gecko.player.msg.PackItemNotify source, PackItemNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.updateItems != null) {
				foreach (global::cn.gecko.player.msg.PackItemDto __updateItems_element in source.updateItems) {
					PackItemDto __updateItems_value = new PackItemDto();
					PackItemDtoConverter_fillInto(__updateItems_element, __updateItems_value);
					target.updateItems.Add(__updateItems_value);
				}
			}
			if (source.deleteItems != null) {
				foreach (int __deleteItems_element in source.deleteItems) {
					target.deleteItems.Add(__deleteItems_element);
				}
			}
			target.traceTypeId = source.traceTypeId;
		}

		/// <summary>
		/// Reads a ParrySuccessState message into the model: the GameVideoTargetState base part
		/// when present, then hp.
		/// </summary>
		public void ParrySuccessStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.ParrySuccessState target, ParrySuccessState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentParrySuccessState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentParrySuccessState);
			}
			target.hp = source.hp;
		}

		/// <summary>
		/// Writes a ParrySuccessState model into the message. The parent is ensured and filled
		/// before hp, the reverse of the order MpRevertState uses for mp.
		/// </summary>
		public void ParrySuccessStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.ParrySuccessState source, ParrySuccessState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentParrySuccessState == null) {
				target.parentParrySuccessState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentParrySuccessState);
			target.hp = source.hp;
		}

		/// <summary>
		/// Reads a Pet message into the model. Scalars and strings are copied one to one, and six
		/// repeated fields become fresh lists on the target: skillSeriesId, trickId, equipmentIds,
		/// effects, trickGrade and the int lists among them. No nested converter is called, so Pet
		/// carries no parent part.
		/// </summary>
		public void PetConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.Pet target, Pet source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.intimate = source.intimate;
			target.grade = source.grade;
			target.style = source.style;
			target.raceId = source.raceId;
			target.nature = source.nature;
			target.variety = source.variety;
			target.scale = source.scale;
			target.population = source.population;
			target.level = source.level;
			target.moodId = source.moodId;
			// skillSeriesId and trickId are each given a new list before copying, so the pet model
			// never shares them with the message and never holds null for them.
			List<int> __skillSeriesId = new List<int>();
			target.skillSeriesId = __skillSeriesId;
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					__skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			List<int> __trickId = new List<int>();
			target.trickId = __trickId;
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					__trickId.Add(__trickId_element);
				}
			}
			target.degree = source.degree;
			target.materialValue = source.materialValue;
			target.resultValue = source.resultValue;
			target.composeMateridlId = source.composeMateridlId;
			target.composeMaterialNum = source.composeMaterialNum;
			target.powerGrowing = source.powerGrowing;
			target.agilityGrowing = source.agilityGrowing;
			target.intelligenceGrowing = source.intelligenceGrowing;
			target.enduranceGrowing = source.enduranceGrowing;
			target.spiritGrowing = source.spiritGrowing;
			target.gameAiId = source.gameAiId;
			target.batter = source.batter;
			target.shapeType = source.shapeType;
			List<int> __equipmentIds = new List<int>();
			target.equipmentIds = __equipmentIds;
			if (source.equipmentIds != null) {
				foreach (int __equipmentIds_element in source.equipmentIds) {
					__equipmentIds.Add(__equipmentIds_element);
				}
			}
			target.composeDeSilver = source.composeDeSilver;
			target.guideOrder = source.guideOrder;
			// effects holds strings; they are copied as references, including any null entries,
			// since only the list itself is checked for null.
			List<string> __effects = new List<string>();
			target.effects = __effects;
			if (source.effects != null) {
				foreach (string __effects_element in source.effects) {
					__effects.Add(__effects_element);
				}
			}
			target.minPower = source.minPower;
			target.maxPower = source.maxPower;
			target.minAgility = source.minAgility;
			target.maxAgility = source.maxAgility;
			target.minIntelligence = source.minIntelligence;
			target.maxIntelligence = source.maxIntelligence;
			target.minEndurance = source.minEndurance;
			target.maxEndurance = source.maxEndurance;
			target.minSpirit = source.minSpirit;
			target.maxSpirit = source.maxSpirit;
			target.type = source.type;
			target.composeRate = source.composeRate;
			target.returnFallItemId = source.returnFallItemId;
			target.description = source.description;
			target.howToGet = source.howToGet;
			target.composeIntimate = source.composeIntimate;
			target.followScale = source.followScale;
			target.keepRun = source.keepRun;
			target.callOfPropId = source.callOfPropId;
			target.callOfPropCount = source.callOfPropCount;
			target.unlockGrade = source.unlockGrade;
			target.rideAction = source.rideAction;
			target.ridePrice = source.ridePrice;
			target.rideSpeed = source.rideSpeed;
			target.rideScale = source.rideScale;
			target.pact = source.pact;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.initSpiritualPower = source.initSpiritualPower;
			target.initCultivationId = source.initCultivationId;
			target.maxCultivationId = source.maxCultivationId;
			// trickGrade is copied in order like trickId, and nothing here compares the two lists'
			// lengths.
			List<int> __trickGrade = new List<int>();
			target.trickGrade = __trickGrade;
			if (source.trickGrade != null) {
				foreach (int __trickGrade_element in source.trickGrade) {
					__trickGrade.Add(__trickGrade_element);
				}
			}
			target.battleMp = source.battleMp;
			target.silverAmount = source.silverAmount;
			target.goldAmount = source.goldAmount;
		}

		/// <summary>
		/// Writes a Pet model into the message. name, style, description, howToGet and battleMp are
		/// copied only when non-null, every other scalar is always overwritten, and the six lists
		/// are appended to the target's lists.
		/// </summary>
		public void PetConverter_fillInto(global::com.obrevel.xy.modules.pet.data.Pet source, Pet target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// A null name leaves the message's name unchanged, as with style, description,
			// howToGet and battleMp below.
			if (source.name != null) {
				target.name = source.name;
			}
			target.intimate = source.intimate;
			target.grade = source.grade;
			if (source.style != null) {
				target.style = source.style;
			}
			target.raceId = source.raceId;
			target.nature = source.nature;
			target.variety = source.variety;
			target.scale = source.scale;
			target.population = source.population;
			target.level = source.level;
			target.moodId = source.moodId;
			// List fields are appended; with a target that is not freshly created, earlier
			// skillSeriesId values remain in front of the ones copied here.
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					target.skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					target.trickId.Add(__trickId_element);
				}
			}
			target.degree = source.degree;
			target.materialValue = source.materialValue;
			target.resultValue = source.resultValue;
			target.composeMateridlId = source.composeMateridlId;
			target.composeMaterialNum = source.composeMaterialNum;
			target.powerGrowing = source.powerGrowing;
			target.agilityGrowing = source.agilityGrowing;
			target.intelligenceGrowing = source.intelligenceGrowing;
			target.enduranceGrowing = source.enduranceGrowing;
			target.spiritGrowing = source.spiritGrowing;
			target.gameAiId = source.gameAiId;
			target.batter = source.batter;
			target.shapeType = source.shapeType;
			if (source.equipmentIds != null) {
				foreach (int __equipmentIds_element in source.equipmentIds) {
					target.equipmentIds.Add(__equipmentIds_element);
				}
			}
			target.composeDeSilver = source.composeDeSilver;
			target.guideOrder = source.guideOrder;
			if (source.effects != null) {
				foreach (string __effects_element in source.effects) {
					target.effects.Add(__effects_element);
				}
			}
			target.minPower = source.minPower;
			target.maxPower = source.maxPower;
			target.minAgility = source.minAgility;
			target.maxAgility = source.maxAgility;
			target.minIntelligence = source.minIntelligence;
			target.maxIntelligence = source.maxIntelligence;
			target.minEndurance = source.minEndurance;
			target.maxEndurance = source.maxEndurance;
			target.minSpirit = source.minSpirit;
			target.maxSpirit = source.maxSpirit;
			target.type = source.type;
			target.composeRate = source.composeRate;
			target.returnFallItemId = source.returnFallItemId;
			if (source.description != null) {
				target.description = source.description;
			}
			if (source.howToGet != null) {
				target.howToGet = source.howToGet;
			}
			target.composeIntimate = source.composeIntimate;
			target.followScale = source.followScale;
			target.keepRun = source.keepRun;
			target.callOfPropId = source.callOfPropId;
			target.callOfPropCount = source.callOfPropCount;
			target.unlockGrade = source.unlockGrade;
			target.rideAction = source.rideAction;
			target.ridePrice = source.ridePrice;
			target.rideSpeed = source.rideSpeed;
			target.rideScale = source.rideScale;
			target.pact = source.pact;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.initSpiritualPower = source.initSpiritualPower;
			target.initCultivationId = source.initCultivationId;
			target.maxCultivationId = source.maxCultivationId;
			if (source.trickGrade != null) {
				foreach (int __trickGrade_element in source.trickGrade) {
					target.trickGrade.Add(__trickGrade_element);
				}
			}
			// battleMp is the only field after howToGet that is null-checked, so it is handled
			// like the string fields and a null model value keeps the message's current one.
			if (source.battleMp != null) {
				target.battleMp = source.battleMp;
			}
			target.silverAmount = source.silverAmount;
			target.goldAmount = source.goldAmount;
		}

		/// <summary>
		/// Reads a PetAddNotify message into the model: each pet becomes a new PetDto model through
		/// PetDtoConverter_fillFrom, and each lineup entry becomes a LineupPetDto model.
		/// </summary>
		public void PetAddNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetAddNotify target, PetAddNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.pet.dto.PetDto> __pets = new List<global::com.obrevel.xy.modules.pet.dto.PetDto>();
			target.pets = __pets;
			if (source.pets != null) {
				foreach (PetDto __pets_element in source.pets) {
					global::com.obrevel.xy.modules.pet.dto.PetDto __pets_value = new global::com.obrevel.xy.modules.pet.dto.PetDto();
					PetDtoConverter_fillFrom(__pets_value, __pets_element);
					__pets.Add(__pets_value);
				}
			}
			target.traceTypeId = source.traceTypeId;
			// The message side holds SimpleLineupPetDto elements while the model list holds
			// LineupPetDto, and SimpleLineupPetDtoConverter_fillFrom copies between the two.
			List<global::com.obrevel.xy.modules.pet.dto.LineupPetDto> __lineupPets = new List<global::com.obrevel.xy.modules.pet.dto.LineupPetDto>();
			target.lineupPets = __lineupPets;
			if (source.lineupPets != null) {
				foreach (SimpleLineupPetDto __lineupPets_element in source.lineupPets) {
					global::com.obrevel.xy.modules.pet.dto.LineupPetDto __lineupPets_value = new global::com.obrevel.xy.modules.pet.dto.LineupPetDto();
					SimpleLineupPetDtoConverter_fillFrom(__lineupPets_value, __lineupPets_element);
					__lineupPets.Add(__lineupPets_value);
				}
			}
		}

		/// <summary>
		/// Writes a PetAddNotify model into the message, creating a PetDto or SimpleLineupPetDto
		/// message per element and appending it to the target lists. traceTypeId is copied between
		/// the two lists, so a failure in lineupPets leaves it already set.
		/// </summary>
		public void PetAddNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetAddNotify source, PetAddNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.pets != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetDto __pets_element in source.pets) {
					PetDto __pets_value = new PetDto();
					PetDtoConverter_fillInto(__pets_element, __pets_value);
					target.pets.Add(__pets_value);
				}
			}
			target.traceTypeId = source.traceTypeId;
			// Each LineupPetDto model is written into a new SimpleLineupPetDto message, the
			// inverse of the mapping in fillFrom.
			if (source.lineupPets != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.LineupPetDto __lineupPets_element in source.lineupPets) {
					SimpleLineupPetDto __lineupPets_value = new SimpleLineupPetDto();
					SimpleLineupPetDtoConverter_fillInto(__lineupPets_element, __lineupPets_value);
					target.lineupPets.Add(__lineupPets_value);
				}
			}
		}

		/// <summary>
		/// Reads a PetCageDto message into the model: the GeneralResponse part, the three
		/// capability values, the pets as new PetDto models and followPetId.
		/// </summary>
		public void PetCageDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetCageDto target, PetCageDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPetCageDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPetCageDto);
			}
			target.initCapability = source.initCapability;
			target.capability = source.capability;
			target.maxCapability = source.maxCapability;
			// Each pet is converted into its own model object, so the target list does not share
			// elements with the message; an empty or absent source list gives an empty list.
			List<global::com.obrevel.xy.modules.pet.dto.PetDto> __pets = new List<global::com.obrevel.xy.modules.pet.dto.PetDto>();
			target.pets = __pets;
			if (source.pets != null) {
				foreach (PetDto __pets_element in source.pets) {
					global::com.obrevel.xy.modules.pet.dto.PetDto __pets_value = new global::com.obrevel.xy.modules.pet.dto.PetDto();
					PetDtoConverter_fillFrom(__pets_value, __pets_element);
					__pets.Add(__pets_value);
				}
			}
			target.followPetId = source.followPetId;
		}

		/// <summary>
		/// Writes a PetCageDto model into the message. The pets are appended as new PetDto messages
		/// and followPetId is written only when it is non-null.
		/// </summary>
		public void PetCageDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetCageDto source, PetCageDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPetCageDto == null) {
				target.parentPetCageDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetCageDto);
			target.initCapability = source.initCapability;
			target.capability = source.capability;
			target.maxCapability = source.maxCapability;
			if (source.pets != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetDto __pets_element in source.pets) {
					PetDto __pets_value = new PetDto();
					PetDtoConverter_fillInto(__pets_element, __pets_value);
					target.pets.Add(__pets_value);
				}
			}
			// A null followPetId in the model keeps the message's earlier followPetId rather than
			// clearing it.
			if (source.followPetId != null) {
				target.followPetId = source.followPetId;
			}
		}

		/// <summary>
		/// Reads a PetCallPlatform message into the model: scalar and string fields are copied as
		/// they are, and rates, petIds, goodsRates and goodsIds each become a new list on the
		/// target.
		/// </summary>
		public void PetCallPlatformConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetCallPlatform target, PetCallPlatform source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.type = source.type;
			target.param = source.param;
			target.defaultFreeTimes = source.defaultFreeTimes;
			target.maxTimes = source.maxTimes;
			target.restoreInterval = source.restoreInterval;
			target.restorePerTimes = source.restorePerTimes;
			target.refreshCycle = source.refreshCycle;
			target.memo = source.memo;
			// rates and petIds are copied as separate lists in source order, and their lengths are
			// not compared here; the same holds for goodsRates and goodsIds below.
			List<int> __rates = new List<int>();
			target.rates = __rates;
			if (source.rates != null) {
				foreach (int __rates_element in source.rates) {
					__rates.Add(__rates_element);
				}
			}
			target.logicId = source.logicId;
			target.propId = source.propId;
			List<int> __petIds = new List<int>();
			target.petIds = __petIds;
			if (source.petIds != null) {
				foreach (int __petIds_element in source.petIds) {
					__petIds.Add(__petIds_element);
				}
			}
			target.goodsDropRates = source.goodsDropRates;
			List<int> __goodsRates = new List<int>();
			target.goodsRates = __goodsRates;
			if (source.goodsRates != null) {
				foreach (int __goodsRates_element in source.goodsRates) {
					__goodsRates.Add(__goodsRates_element);
				}
			}
			List<int> __goodsIds = new List<int>();
			target.goodsIds = __goodsIds;
			if (source.goodsIds != null) {
				foreach (int __goodsIds_element in source.goodsIds) {
					__goodsIds.Add(__goodsIds_element);
				}
			}
			target.VIPId = source.VIPId;
		}

		/// <summary>
		/// Writes a PetCallPlatform model into the message. name and memo are skipped when null,
		/// and the four int lists are appended to the target's lists.
		/// </summary>
		public void PetCallPlatformConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetCallPlatform source, PetCallPlatform target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.type = source.type;
			target.param = source.param;
			target.defaultFreeTimes = source.defaultFreeTimes;
			target.maxTimes = source.maxTimes;
			target.restoreInterval = source.restoreInterval;
			target.restorePerTimes = source.restorePerTimes;
			target.refreshCycle = source.refreshCycle;
			if (source.memo != null) {
				target.memo = source.memo;
			}
			// Appending means a platform with rates [60, 40] written into a message already
			// holding [100] gives [100, 60, 40].
			if (source.rates != null) {
				foreach (int __rates_element in source.rates) {
					target.rates.Add(__rates_element);
				}
			}
			target.logicId = source.logicId;
			target.propId = source.propId;
			if (source.petIds != null) {
				foreach (int __petIds_element in source.petIds) {
					target.petIds.Add(__petIds_element);
				}
			}
			target.goodsDropRates = source.goodsDropRates;
			if (source.goodsRates != null) {
				foreach (int __goodsRates_element in source.goodsRates) {
					target.goodsRates.Add(__goodsRates_element);
				}
			}
			if (source.goodsIds != null) {
				foreach (int __goodsIds_element in source.goodsIds) {
					target.goodsIds.Add(__goodsIds_element);
				}
			}
			target.VIPId = source.VIPId;
		}

		/// <summary>
		/// Reads a PetCallResultDto message into the model: the GeneralResponse part, the pet items
		/// through PetItemConverter_fillFrom, the free-call counters and the goods items through
		/// ItemDtoConverter_fillFrom.
		/// </summary>
		public void PetCallResultDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetCallResultDto target, PetCallResultDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPetCallResultDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPetCallResultDto);
			}
			// petItems is rebuilt as a new list of new PetItem models; a null element in the
			// message list makes the element converter throw ArgumentNullException.
			List<global::com.obrevel.xy.modules.pet.dto.PetItem> __petItems = new List<global::com.obrevel.xy.modules.pet.dto.PetItem>();
			target.petItems = __petItems;
			if (source.petItems != null) {
				foreach (PetItem __petItems_element in source.petItems) {
					global::com.obrevel.xy.modules.pet.dto.PetItem __petItems_value = new global::com.obrevel.xy.modules.pet.dto.PetItem();
					PetItemConverter_fillFrom(__petItems_value, __petItems_element);
					__petItems.Add(__petItems_value);
				}
			}
			target.freeTimesCd = source.freeTimesCd;
			target.remainFreeTimes = source.remainFreeTimes;
			// goodsItem follows the same pattern with ItemDto models, in its own new list.
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __goodsItem = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.goodsItem = __goodsItem;
			if (source.goodsItem != null) {
				foreach (ItemDto __goodsItem_element in source.goodsItem) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __goodsItem_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__goodsItem_value, __goodsItem_element);
					__goodsItem.Add(__goodsItem_value);
				}
			}
		}

		/// <summary>
		/// Writes a PetCallResultDto model into the message: the parent part, then each PetItem and
		/// ItemDto built as a new message and appended, with the two counters copied between them.
		/// </summary>
		public void PetCallResultDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetCallResultDto source, PetCallResultDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPetCallResultDto == null) {
				target.parentPetCallResultDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetCallResultDto);
			if (source.petItems != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetItem __petItems_element in source.petItems) {
					PetItem __petItems_value = new PetItem();
					PetItemConverter_fillInto(__petItems_element, __petItems_value);
					target.petItems.Add(__petItems_value);
				}
			}
			target.freeTimesCd = source.freeTimesCd;
			target.remainFreeTimes = source.remainFreeTimes;
			// goodsItem elements are appended after any the target already holds, under the same
			// rule as petItems above.
			if (source.goodsItem != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __goodsItem_element in source.goodsItem) {
					ItemDto __goodsItem_value = new ItemDto();
					ItemDtoConverter_fillInto(__goodsItem_element, __goodsItem_value);
					target.goodsItem.Add(__goodsItem_value);
				}
			}
		}

		/// <summary>
		/// Reads a PetDeleteNotify message into the model, copying the pet id strings into a new
		/// list; a message without ids yields an empty list.
		/// </summary>
		public void PetDeleteNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDeleteNotify target, PetDeleteNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<string> __arrPetIds = new List<string>();
			target.arrPetIds = __arrPetIds;
			if (source.arrPetIds != null) {
				foreach (string __arrPetIds_element in source.arrPetIds) {
					__arrPetIds.Add(__arrPetIds_element);
				}
			}
		}

		/// <summary>
		/// Writes a PetDeleteNotify model into the message by appending each id string to the
		/// target's arrPetIds, so ids already present stay in the list.
		/// </summary>
		public void PetDeleteNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetDeleteNotify source, PetDeleteNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.arrPetIds != null) {
				foreach (string __arrPetIds_element in source.arrPetIds) {
					target.arrPetIds.Add(__arrPetIds_element);
				}
			}
		}

		/// <summary>
		/// Reads a PetDrawDto message into the model: the GeneralResponse part, remainTime, and
		/// three prize lists, each rebuilt as new PetPrizeDto models through
		/// PetPrizeDtoConverter_fillFrom.
		/// </summary>
		public void PetDrawDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDrawDto target, PetDrawDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPetDrawDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPetDrawDto);
			}
			target.remainTime = source.remainTime;
			// grandPrizes, firstPrizes and secondPrizes are filled separately and in that order;
			// an exception in a later list leaves the earlier lists already set on the target.
			List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto> __grandPrizes = new List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto>();
			target.grandPrizes = __grandPrizes;
			if (source.grandPrizes != null) {
				foreach (PetPrizeDto __grandPrizes_element in source.grandPrizes) {
					global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __grandPrizes_value = new global::com.obrevel.xy.modules.pet.dto.PetPrizeDto();
					PetPrizeDtoConverter_fillFrom(__grandPrizes_value, __grandPrizes_element);
					__grandPrizes.Add(__grandPrizes_value);
				}
			}
			List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto> __firstPrizes = new List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto>();
			target.firstPrizes = __firstPrizes;
			if (source.firstPrizes != null) {
				foreach (PetPrizeDto __firstPrizes_element in source.firstPrizes) {
					global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __firstPrizes_value = new global::com.obrevel.xy.modules.pet.dto.PetPrizeDto();
					PetPrizeDtoConverter_fillFrom(__firstPrizes_value, __firstPrizes_element);
					__firstPrizes.Add(__firstPrizes_value);
				}
			}
			List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto> __secondPrizes = new List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto>();
			target.secondPrizes = __secondPrizes;
			if (source.secondPrizes != null) {
				foreach (PetPrizeDto __secondPrizes_element in source.secondPrizes) {
					global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __secondPrizes_value = new global::com.obrevel.xy.modules.pet.dto.PetPrizeDto();
					PetPrizeDtoConverter_fillFrom(__secondPrizes_value, __secondPrizes_element);
					__secondPrizes.Add(__secondPrizes_value);
				}
			}
		}

		/// <summary>
		/// Writes a PetDrawDto model into the message, creating the GeneralResponse parent when
		/// missing and appending a new PetPrizeDto message for each prize in each of the three
		/// lists.
		/// </summary>
		public void PetDrawDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetDrawDto source, PetDrawDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPetDrawDto == null) {
				target.parentPetDrawDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetDrawDto);
			target.remainTime = source.remainTime;
			// A null prize list in the model leaves the matching message list as it was; each
			// non-null one is appended element by element in source order.
			if (source.grandPrizes != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __grandPrizes_element in source.grandPrizes) {
					PetPrizeDto __grandPrizes_value = new PetPrizeDto();
					PetPrizeDtoConverter_fillInto(__grandPrizes_element, __grandPrizes_value);
					target.grandPrizes.Add(__grandPrizes_value);
				}
			}
			if (source.firstPrizes != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __firstPrizes_element in source.firstPrizes) {
					PetPrizeDto __firstPrizes_value = new PetPrizeDto();
					PetPrizeDtoConverter_fillInto(__firstPrizes_element, __firstPrizes_value);
					target.firstPrizes.Add(__firstPrizes_value);
				}
			}
			if (source.secondPrizes != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __secondPrizes_element in source.secondPrizes) {
					PetPrizeDto __secondPrizes_value = new PetPrizeDto();
					PetPrizeDtoConverter_fillInto(__secondPrizes_element, __secondPrizes_value);
					target.secondPrizes.Add(__secondPrizes_value);
				}
			}
		}
	}
}
