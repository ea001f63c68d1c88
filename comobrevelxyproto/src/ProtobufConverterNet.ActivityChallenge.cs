/*
 * Copies values between the protobuf messages of this namespace and the matching domain classes,
 * with one pair of methods per message. A fillFrom method reads a message into an existing domain
 * object, and a fillInto method writes a domain object into an existing message; either one first
 * throws ArgumentNullException if an argument is null. A derived message reaches its base part
 * through a parent field: fillFrom fills that part only when the message has it, while fillInto
 * creates it when missing and always fills it. Lists are replaced by new lists on the domain side
 * but appended to the message's own lists.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	/// <summary>
	/// Converters of the notices that listeners take, the replies that request callbacks read
	/// and the static rows that DataCache loads by class, with the messages they nest
	/// (by wire class name: this file, then ProtobufConverterNet.GameVideo.cs, .Guild.cs,
	/// .NpcPet.cs, .PetPlayer.cs, .SubmitConditions.cs and .SystemNotices.cs). A typed field or
	/// list (GameObjectTypedMessage) goes through ProtobufUtilsNet by its own type id.
	/// </summary>
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Reads the shared AcceptCondition members from the parent message into the same target
		/// object, then copies minGrade. When the message has no parent, the inherited members on
		/// target keep the values they held before the call, so a reused target can carry earlier
		/// base values.
		/// </summary>
		public void AcceptCondition_1Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.AcceptCondition_1 target, AcceptCondition_1 source) {
			// Both checks come before any write, so a null argument never leaves target partly
			// changed; every converter in this class starts with the same pair of checks.
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentAcceptCondition_1 != null) {
				AcceptConditionConverter_fillFrom(target, source.parentAcceptCondition_1);
			}
			target.minGrade = source.minGrade;
		}

		/// <summary>
		/// Splits the domain object in two: the base part goes into target.parentAcceptCondition_1
		/// and minGrade goes into target itself, which is the same split fillFrom reads back.
		/// </summary>
		public void AcceptCondition_1Converter_fillInto(global::com.obrevel.xy.modules.mission.data.AcceptCondition_1 source, AcceptCondition_1 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// A missing parent is created rather than skipped, so the message always carries the
			// base part even when every base member holds its default; an existing parent object
			// is reused and refilled in place.
			if (target.parentAcceptCondition_1 == null) {
				target.parentAcceptCondition_1 = new AcceptCondition();
			}
			AcceptConditionConverter_fillInto(source, target.parentAcceptCondition_1);
			target.minGrade = source.minGrade;
		}

		/// <summary>
		/// Elements arrive as typed messages, each with its own type id and bytes, so the concrete
		/// class of every condition comes from ProtobufUtilsNet.parseFrom. AcceptCondition is only
		/// the cast target, which lets one list hold conditions of different derived classes.
		/// </summary>
		public void AcceptConditionsConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.AcceptConditions target, AcceptConditions source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.mission.data.AcceptCondition> __acceptConditionArray = new List<global::com.obrevel.xy.modules.mission.data.AcceptCondition>();
			// The new list is assigned before it is filled: a null or empty source leaves an empty
			// list, never null, and if a later element fails, target keeps the elements decoded so
			// far.
			target.acceptConditionArray = __acceptConditionArray;
			if (source.acceptConditionArray != null) {
				foreach (GameObjectTypedMessage __acceptConditionArray_element in source.acceptConditionArray) {
					object __acceptConditionArray_value = ProtobufUtilsNet.parseFrom(__acceptConditionArray_element.message_type_id, __acceptConditionArray_element.message_data);
					// A null result stops the whole conversion with an IOException rather than
					// adding a null entry. A parsed object that is not an AcceptCondition fails
					// the cast on the next line with InvalidCastException instead.
					if (__acceptConditionArray_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__acceptConditionArray.Add((global::com.obrevel.xy.modules.mission.data.AcceptCondition)__acceptConditionArray_value);
				}
			}
		}

		/// <summary>
		/// Packs each condition with packInto, which records its type id beside its bytes, and
		/// appends the result to target's existing list. The list is never cleared, so filling the
		/// same message twice from two conditions leaves four entries.
		/// </summary>
		public void AcceptConditionsConverter_fillInto(global::com.obrevel.xy.modules.mission.data.AcceptConditions source, AcceptConditions target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.acceptConditionArray != null) {
				foreach (global::com.obrevel.xy.modules.mission.data.AcceptCondition __acceptConditionArray_element in source.acceptConditionArray) {
					GameObjectTypedMessage __acceptConditionArray_value = ProtobufUtilsNet.packInto(__acceptConditionArray_element);
					// On a null pack result the method throws at once, and the entries already
					// appended stay in target.acceptConditionArray.
					if (__acceptConditionArray_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.acceptConditionArray.Add(__acceptConditionArray_value);
				}
			}
		}

		/// <summary>
		/// Fills the GameVideoTargetState members of target from the parent when present, then
		/// copies hp, block, cirt and mp unconditionally. Those four are therefore overwritten with
		/// whatever the message holds, defaults included.
		/// </summary>
		public void ActionStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.ActionState target, ActionState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentActionState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentActionState);
			}
			target.hp = source.hp;
			target.block = source.block;
			target.cirt = source.cirt;
			target.mp = source.mp;
		}

		/// <summary>
		/// Mirrors fillFrom: the base part goes to a parent message, created only if target has
		/// none, and the four own fields go to target itself. Reading the result back with fillFrom
		/// restores both parts because that method looks at the same parent field.
		/// </summary>
		public void ActionStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.ActionState source, ActionState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentActionState == null) {
				target.parentActionState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentActionState);
			target.hp = source.hp;
			target.block = source.block;
			target.cirt = source.cirt;
			target.mp = source.mp;
		}

		/// <summary>
		/// A flat notice with no parent and no nested message: activeEventId, count, finish and
		/// received are copied one to one, so the domain object holds exactly the four values in
		/// the message.
		/// </summary>
		public void ActiveEventNotifyConverter_fillFrom(global::com.obrevel.xy.modules.active.dto.ActiveEventNotify target, ActiveEventNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.activeEventId = source.activeEventId;
			target.count = source.count;
			target.finish = source.finish;
			target.received = source.received;
		}

		/// <summary>
		/// Copies the same four fields in the other direction, with no null guards and nothing to
		/// create first.
		/// </summary>
		public void ActiveEventNotifyConverter_fillInto(global::com.obrevel.xy.modules.active.dto.ActiveEventNotify source, ActiveEventNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.activeEventId = source.activeEventId;
			target.count = source.count;
			target.finish = source.finish;
			target.received = source.received;
		}

		/// <summary>
		/// Copies the scalar and string fields, then the GeneralResponse part when present, then
		/// rebuilds rewardItemDto and activityPlayerRanks. Each list element becomes a new domain
		/// object filled by its own converter, so element order is kept and no message element is
		/// stored on target.
		/// </summary>
		public void ActivityDtoConverter_fillFrom(global::com.obrevel.xy.modules.receive.dto.ActivityDto target, ActivityDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.subject = source.subject;
			target.type = source.type;
			target.summary = source.summary;
			target.descs = source.descs;
			target.logicId = source.logicId;
			target.activityBeginTime = source.activityBeginTime;
			target.activityEndTime = source.activityEndTime;
			target.rewardBeginTime = source.rewardBeginTime;
			target.rewardEndTime = source.rewardEndTime;
			target.remarks = source.remarks;
			target.hasCompleted = source.hasCompleted;
			if (source.parentActivityDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentActivityDto);
			}
			// Both lists are replaced even when the message has none: an activity received without
			// rewards ends with an empty rewardItemDto list, not the list target held before.
			List<global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto> __rewardItemDto = new List<global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto>();
			target.rewardItemDto = __rewardItemDto;
			if (source.rewardItemDto != null) {
				foreach (ActivityRewardItemDto __rewardItemDto_element in source.rewardItemDto) {
					// The reward converter also rebuilds the item id and count lists inside each
					// reward, so those lists on the new reward are fresh too.
					global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto __rewardItemDto_value = new global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto();
					ActivityRewardItemDtoConverter_fillFrom(__rewardItemDto_value, __rewardItemDto_element);
					__rewardItemDto.Add(__rewardItemDto_value);
				}
			}
			List<global::com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto> __activityPlayerRanks = new List<global::com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto>();
			target.activityPlayerRanks = __activityPlayerRanks;
			if (source.activityPlayerRanks != null) {
				foreach (ActivityPlayerRankDto __activityPlayerRanks_element in source.activityPlayerRanks) {
					global::com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto __activityPlayerRanks_value = new global::com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto();
					ActivityPlayerRankDtoConverter_fillFrom(__activityPlayerRanks_value, __activityPlayerRanks_element);
					__activityPlayerRanks.Add(__activityPlayerRanks_value);
				}
			}
		}

		/// <summary>
		/// Unlike fillFrom, this method always creates the GeneralResponse parent if it is missing
		/// and fills it, and it appends list elements to the message's own lists. A target that
		/// already holds two rewards and receives three more ends with five.
		/// </summary>
		public void ActivityDtoConverter_fillInto(global::com.obrevel.xy.modules.receive.dto.ActivityDto source, ActivityDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// These four values are written only when not null; a null subject, summary, descs or
			// remarks leaves the message's current value in place instead of being assigned.
			if (source.subject != null) {
				target.subject = source.subject;
			}
			target.type = source.type;
			if (source.summary != null) {
				target.summary = source.summary;
			}
			if (source.descs != null) {
				target.descs = source.descs;
			}
			target.logicId = source.logicId;
			target.activityBeginTime = source.activityBeginTime;
			target.activityEndTime = source.activityEndTime;
			target.rewardBeginTime = source.rewardBeginTime;
			target.rewardEndTime = source.rewardEndTime;
			if (source.remarks != null) {
				target.remarks = source.remarks;
			}
			target.hasCompleted = source.hasCompleted;
			if (target.parentActivityDto == null) {
				target.parentActivityDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentActivityDto);
			if (source.rewardItemDto != null) {
				foreach (global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto __rewardItemDto_element in source.rewardItemDto) {
					// Each reward gets a new message, filled by
					// ActivityRewardItemDtoConverter_fillInto, which in turn creates that reward's
					// own GeneralResponse parent.
					ActivityRewardItemDto __rewardItemDto_value = new ActivityRewardItemDto();
					ActivityRewardItemDtoConverter_fillInto(__rewardItemDto_element, __rewardItemDto_value);
					target.rewardItemDto.Add(__rewardItemDto_value);
				}
			}
			if (source.activityPlayerRanks != null) {
				foreach (global::com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto __activityPlayerRanks_element in source.activityPlayerRanks) {
					ActivityPlayerRankDto __activityPlayerRanks_value = new ActivityPlayerRankDto();
					ActivityPlayerRankDtoConverter_fillInto(__activityPlayerRanks_element, __activityPlayerRanks_value);
					target.activityPlayerRanks.Add(__activityPlayerRanks_value);
				}
			}
		}

		/// <summary>
		/// Converts each activity through ActivityDtoConverter_fillFrom, so one call here walks
		/// every reward and rank of every activity. It then fills the list's own GeneralResponse
		/// part if the message carries one.
		/// </summary>
		public void ActivityListDtoConverter_fillFrom(global::com.obrevel.xy.modules.receive.dto.ActivityListDto target, ActivityListDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// activities is replaced by a new list before the loop; for a message with three
			// activities, the target ends with exactly three new domain ActivityDto objects in the
			// same order.
			List<global::com.obrevel.xy.modules.receive.dto.ActivityDto> __activities = new List<global::com.obrevel.xy.modules.receive.dto.ActivityDto>();
			target.activities = __activities;
			if (source.activities != null) {
				foreach (ActivityDto __activities_element in source.activities) {
					global::com.obrevel.xy.modules.receive.dto.ActivityDto __activities_value = new global::com.obrevel.xy.modules.receive.dto.ActivityDto();
					ActivityDtoConverter_fillFrom(__activities_value, __activities_element);
					__activities.Add(__activities_value);
				}
			}
			// The parent is read after the list; with no parent in the message, the response
			// members target inherits keep their earlier values.
			if (source.parentActivityListDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentActivityListDto);
			}
		}

		/// <summary>
		/// Appends one new ActivityDto message per domain activity, then writes the GeneralResponse
		/// parent, created if missing, so the response part is present even for an empty activity
		/// list.
		/// </summary>
		public void ActivityListDtoConverter_fillInto(global::com.obrevel.xy.modules.receive.dto.ActivityListDto source, ActivityListDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.activities != null) {
				foreach (global::com.obrevel.xy.modules.receive.dto.ActivityDto __activities_element in source.activities) {
					ActivityDto __activities_value = new ActivityDto();
					ActivityDtoConverter_fillInto(__activities_element, __activities_value);
					target.activities.Add(__activities_value);
				}
			}
			if (target.parentActivityListDto == null) {
				target.parentActivityListDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentActivityListDto);
		}

		/// <summary>
		/// itemId and itemCount are copied into two separate new lists, and nothing pairs them:
		/// itemId [101, 102] with itemCount [5] arrives as lists of length 2 and 1, exactly as
		/// sent.
		/// </summary>
		public void ActivityRewardItemDtoConverter_fillFrom(global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto target, ActivityRewardItemDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentActivityRewardItemDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentActivityRewardItemDto);
			}
			target.rank = source.rank;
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
			target.receiveState = source.receiveState;
		}

		/// <summary>
		/// Appends rather than replaces: with [101, 102] already in target.itemId and [103] in
		/// source.itemId, target.itemId becomes [101, 102, 103]. The parent is written first and
		/// receiveState last.
		/// </summary>
		public void ActivityRewardItemDtoConverter_fillInto(global::com.obrevel.xy.modules.receive.dto.ActivityRewardItemDto source, ActivityRewardItemDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentActivityRewardItemDto == null) {
				target.parentActivityRewardItemDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentActivityRewardItemDto);
			target.rank = source.rank;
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
			target.receiveState = source.receiveState;
		}

		/// <summary>
		/// A two-field notice with no parent: activityId and logicId are copied directly, and the
		/// fillInto below does the same with no null guards.
		/// </summary>
		public void ActivityRewardReceiveNotifyConverter_fillFrom(global::com.obrevel.xy.modules.receive.dto.ActivityRewardReceiveNotify target, ActivityRewardReceiveNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.activityId = source.activityId;
			target.logicId = source.logicId;
		}

		public void ActivityRewardReceiveNotifyConverter_fillInto(global::com.obrevel.xy.modules.receive.dto.ActivityRewardReceiveNotify source, ActivityRewardReceiveNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.activityId = source.activityId;
			target.logicId = source.logicId;
		}

		/// <summary>
		/// A missing guild leaves target.guild as it was rather than setting it to null. A present
		/// one becomes a new SimpleGuildDto domain object, so target never shares the message's
		/// guild object.
		/// </summary>
		public void AddAllianceNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.AddAllianceNotify target, AddAllianceNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guild != null) {
				global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto __guild = new global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto();
				SimpleGuildDtoConverter_fillFrom(__guild, source.guild);
				target.guild = __guild;
			}
		}

		/// <summary>
		/// Only a non-null domain guild is packed, into a new SimpleGuildDto message that replaces
		/// any guild target already held; a null one writes nothing.
		/// </summary>
		public void AddAllianceNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.AddAllianceNotify source, AddAllianceNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guild != null) {
				SimpleGuildDto __guild = new SimpleGuildDto();
				SimpleGuildDtoConverter_fillInto(source.guild, __guild);
				target.guild = __guild;
			}
		}

		/// <summary>
		/// Same shape as AddAllianceNotify: one optional guild, converted into a new domain object
		/// only when the message has it.
		/// </summary>
		public void AllyNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.AllyNotify target, AllyNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guild != null) {
				global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto __guild = new global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto();
				SimpleGuildDtoConverter_fillFrom(__guild, source.guild);
				target.guild = __guild;
			}
		}

		/// <summary>
		/// A null domain guild leaves target.guild untouched.
		/// </summary>
		public void AllyNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.AllyNotify source, AllyNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guild != null) {
				SimpleGuildDto __guild = new SimpleGuildDto();
				SimpleGuildDtoConverter_fillInto(source.guild, __guild);
				target.guild = __guild;
			}
		}

		/// <summary>
		/// Copies guildId as-is; the fillInto below writes it only when not null and otherwise
		/// leaves the message's current value.
		/// </summary>
		public void AllyRemoveNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.AllyRemoveNotify target, AllyRemoveNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
		}

		public void AllyRemoveNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.AllyRemoveNotify source, AllyRemoveNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
		}

		/// <summary>
		/// Fills the GeneralResponse part when sent, replaces scenes with a new list of
		/// AreaMapSceneDto objects, then copies showTransmit, transmitCd, areaMapId, sceneId and
		/// transimitTimes unconditionally.
		/// </summary>
		public void AreaMapDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.AreaMapDto target, AreaMapDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentAreaMapDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentAreaMapDto);
			}
			// For a map message with two scenes, the target gets a new two-element list, and each
			// element's sceneId and explored come from AreaMapSceneDtoConverter_fillFrom.
			List<global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto> __scenes = new List<global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto>();
			target.scenes = __scenes;
			if (source.scenes != null) {
				foreach (AreaMapSceneDto __scenes_element in source.scenes) {
					global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto __scenes_value = new global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto();
					AreaMapSceneDtoConverter_fillFrom(__scenes_value, __scenes_element);
					__scenes.Add(__scenes_value);
				}
			}
			target.showTransmit = source.showTransmit;
			target.transmitCd = source.transmitCd;
			target.areaMapId = source.areaMapId;
			target.sceneId = source.sceneId;
			target.transimitTimes = source.transimitTimes;
		}

		/// <summary>
		/// Always writes the parent, appends each scene as a new message to target.scenes without
		/// clearing it, and copies the five scalars with no guards.
		/// </summary>
		public void AreaMapDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.AreaMapDto source, AreaMapDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentAreaMapDto == null) {
				target.parentAreaMapDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentAreaMapDto);
			if (source.scenes != null) {
				foreach (global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto __scenes_element in source.scenes) {
					AreaMapSceneDto __scenes_value = new AreaMapSceneDto();
					AreaMapSceneDtoConverter_fillInto(__scenes_element, __scenes_value);
					target.scenes.Add(__scenes_value);
				}
			}
			target.showTransmit = source.showTransmit;
			target.transmitCd = source.transmitCd;
			target.areaMapId = source.areaMapId;
			target.sceneId = source.sceneId;
			target.transimitTimes = source.transimitTimes;
		}

		/// <summary>
		/// Element converter for the scenes list above: fills the optional GeneralResponse part,
		/// then copies sceneId and explored directly.
		/// </summary>
		public void AreaMapSceneDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto target, AreaMapSceneDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentAreaMapSceneDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentAreaMapSceneDto);
			}
			target.sceneId = source.sceneId;
			target.explored = source.explored;
		}

		/// <summary>
		/// Called from AreaMapDtoConverter_fillInto with a new message for each scene; the parent
		/// is created here when that message lacks one and is then filled.
		/// </summary>
		public void AreaMapSceneDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.AreaMapSceneDto source, AreaMapSceneDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentAreaMapSceneDto == null) {
				target.parentAreaMapSceneDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentAreaMapSceneDto);
			target.sceneId = source.sceneId;
			target.explored = source.explored;
		}

		/// <summary>
		/// Has no parent and no nested message: the seven fields id, type, name, itemId, desc,
		/// general and unique are copied directly, so the domain object matches the message field
		/// for field.
		/// </summary>
		public void AuthcodeTypeConverter_fillFrom(global::com.obrevel.xy.modules.player.data.authcode.AuthcodeType target, AuthcodeType source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.type = source.type;
			target.name = source.name;
			target.itemId = source.itemId;
			target.desc = source.desc;
			target.general = source.general;
			target.unique = source.unique;
		}

		/// <summary>
		/// name and desc are the only guarded fields and are written only when not null; id, type,
		/// itemId, general and unique are copied unconditionally.
		/// </summary>
		public void AuthcodeTypeConverter_fillInto(global::com.obrevel.xy.modules.player.data.authcode.AuthcodeType source, AuthcodeType target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.type = source.type;
			if (source.name != null) {
				target.name = source.name;
			}
			target.itemId = source.itemId;
			if (source.desc != null) {
				target.desc = source.desc;
			}
			target.general = source.general;
			target.unique = source.unique;
		}

		/// <summary>
		/// Fills the GeneralResponse part when present and copies capability and maxCapability. It
		/// then replaces target.dtos with a new list holding one converted PackItemDto per message
		/// entry, in order.
		/// </summary>
		public void BackpackDtoConverter_fillFrom(global::cn.gecko.player.msg.BackpackDto target, BackpackDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBackpackDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentBackpackDto);
			}
			target.capability = source.capability;
			target.maxCapability = source.maxCapability;
			// The code does not compare the number of entries with capability or maxCapability, so
			// a message listing more items than capability is copied unchanged.
			List<global::cn.gecko.player.msg.PackItemDto> __dtos = new List<global::cn.gecko.player.msg.PackItemDto>();
			target.dtos = __dtos;
			if (source.dtos != null) {
				foreach (PackItemDto __dtos_element in source.dtos) {
					global::cn.gecko.player.msg.PackItemDto __dtos_value = new global::cn.gecko.player.msg.PackItemDto();
					PackItemDtoConverter_fillFrom(__dtos_value, __dtos_element);
					__dtos.Add(__dtos_value);
				}
			}
		}

		/// <summary>
		/// Writes by appending to target.dtos: a message that already holds three items and
		/// receives two more ends with five, so pass a new message when the domain backpack is
		/// meant to be the whole content.
		/// </summary>
		public void BackpackDtoConverter_fillInto(global::cn.gecko.player.msg.BackpackDto source, BackpackDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBackpackDto == null) {
				target.parentBackpackDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentBackpackDto);
			target.capability = source.capability;
			target.maxCapability = source.maxCapability;
			if (source.dtos != null) {
				foreach (global::cn.gecko.player.msg.PackItemDto __dtos_element in source.dtos) {
					PackItemDto __dtos_value = new PackItemDto();
					PackItemDtoConverter_fillInto(__dtos_element, __dtos_value);
					target.dtos.Add(__dtos_value);
				}
			}
		}

		/// <summary>
		/// Fills the GameVideoTargetState part of target from the parent, then decodes
		/// allTargetState, a list of typed messages each parsed by its own type id. The states
		/// inside may be of any class derived from GameVideoTargetState.
		/// </summary>
		public void BatterActionStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.BatterActionState target, BatterActionState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBatterActionState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentBatterActionState);
			}
			// allTargetState is replaced by a new list before decoding, so a batter action with no
			// targets ends with an empty list rather than the previous one.
			List<global::com.obrevel.xy.modules.game.dto.GameVideoTargetState> __allTargetState = new List<global::com.obrevel.xy.modules.game.dto.GameVideoTargetState>();
			target.allTargetState = __allTargetState;
			if (source.allTargetState != null) {
				foreach (GameObjectTypedMessage __allTargetState_element in source.allTargetState) {
					// A null parse result throws IOException, and an object that is not a
					// GameVideoTargetState fails the cast below with InvalidCastException; in both
					// cases the elements decoded earlier remain in the new list.
					object __allTargetState_value = ProtobufUtilsNet.parseFrom(__allTargetState_element.message_type_id, __allTargetState_element.message_data);
					if (__allTargetState_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__allTargetState.Add((global::com.obrevel.xy.modules.game.dto.GameVideoTargetState)__allTargetState_value);
				}
			}
		}

		/// <summary>
		/// Packs each state through packInto, which keeps its type id, and appends it to
		/// target.allTargetState; the first element that cannot be packed stops the loop with an
		/// IOException.
		/// </summary>
		public void BatterActionStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.BatterActionState source, BatterActionState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBatterActionState == null) {
				target.parentBatterActionState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentBatterActionState);
			if (source.allTargetState != null) {
				foreach (global::com.obrevel.xy.modules.game.dto.GameVideoTargetState __allTargetState_element in source.allTargetState) {
					GameObjectTypedMessage __allTargetState_value = ProtobufUtilsNet.packInto(__allTargetState_element);
					if (__allTargetState_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.allTargetState.Add(__allTargetState_value);
				}
			}
		}

		/// <summary>
		/// Assembles the boss, the player's own entry and the top list. bossInfo and playerInfo
		/// become new domain objects only when present, so a message without them leaves the
		/// previous values on target.
		/// </summary>
		public void BossActivityInfoDtoConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityInfoDto target, BossActivityInfoDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBossActivityInfoDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentBossActivityInfoDto);
			}
			if (source.bossInfo != null) {
				global::com.obrevel.xy.modules.activitys.boss.dto.BossInfoDto __bossInfo = new global::com.obrevel.xy.modules.activitys.boss.dto.BossInfoDto();
				BossInfoDtoConverter_fillFrom(__bossInfo, source.bossInfo);
				target.bossInfo = __bossInfo;
			}
			if (source.playerInfo != null) {
				// The player's own entry uses the same converter as each top list entry below, so
				// both carry the same fields.
				global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto __playerInfo = new global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto();
				PlayerBossActivityInfoDtoConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
			// Unlike the two single parts, topList is always replaced, so an update with no
			// entries clears it.
			List<global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto> __topList = new List<global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto>();
			target.topList = __topList;
			if (source.topList != null) {
				foreach (PlayerBossActivityInfoDto __topList_element in source.topList) {
					global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto __topList_value = new global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto();
					PlayerBossActivityInfoDtoConverter_fillFrom(__topList_value, __topList_element);
					__topList.Add(__topList_value);
				}
			}
			// playerCount, remainTime and status are copied last and unconditionally.
			target.playerCount = source.playerCount;
			target.remainTime = source.remainTime;
			target.status = source.status;
		}

		/// <summary>
		/// Writes the GeneralResponse parent unconditionally and the two nested parts only when
		/// set, each into a new message. Top list entries are appended to target.topList without
		/// clearing it.
		/// </summary>
		public void BossActivityInfoDtoConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityInfoDto source, BossActivityInfoDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBossActivityInfoDto == null) {
				target.parentBossActivityInfoDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentBossActivityInfoDto);
			if (source.bossInfo != null) {
				BossInfoDto __bossInfo = new BossInfoDto();
				BossInfoDtoConverter_fillInto(source.bossInfo, __bossInfo);
				target.bossInfo = __bossInfo;
			}
			if (source.playerInfo != null) {
				PlayerBossActivityInfoDto __playerInfo = new PlayerBossActivityInfoDto();
				PlayerBossActivityInfoDtoConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
			if (source.topList != null) {
				foreach (global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto __topList_element in source.topList) {
					PlayerBossActivityInfoDto __topList_value = new PlayerBossActivityInfoDto();
					PlayerBossActivityInfoDtoConverter_fillInto(__topList_element, __topList_value);
					target.topList.Add(__topList_value);
				}
			}
			target.playerCount = source.playerCount;
			target.remainTime = source.remainTime;
			target.status = source.status;
		}

		/// <summary>
		/// A single-counter notice: both directions copy only playerCount, with no parent to
		/// handle.
		/// </summary>
		public void BossActivityPlayerCountUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityPlayerCountUpdateNotify target, BossActivityPlayerCountUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.playerCount = source.playerCount;
		}

		public void BossActivityPlayerCountUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityPlayerCountUpdateNotify source, BossActivityPlayerCountUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.playerCount = source.playerCount;
		}

		/// <summary>
		/// The base here is a PlayerGameReport, not a GeneralResponse, so the parent goes through
		/// PlayerGameReportConverter_fillFrom. damage and a rebuilt buff list follow, with each
		/// buff a new domain object from BuffDtoConverter_fillFrom.
		/// </summary>
		public void BossActivityPlayerGameReportConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.BossActivityPlayerGameReport target, BossActivityPlayerGameReport source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBossActivityPlayerGameReport != null) {
				PlayerGameReportConverter_fillFrom(target, source.parentBossActivityPlayerGameReport);
			}
			target.damage = source.damage;
			// buffs is replaced even when the message has none, so a report without buffs clears
			// any buffs target held.
			List<global::com.obrevel.xy.modules.buff.dto.BuffDto> __buffs = new List<global::com.obrevel.xy.modules.buff.dto.BuffDto>();
			target.buffs = __buffs;
			if (source.buffs != null) {
				foreach (BuffDto __buffs_element in source.buffs) {
					global::com.obrevel.xy.modules.buff.dto.BuffDto __buffs_value = new global::com.obrevel.xy.modules.buff.dto.BuffDto();
					BuffDtoConverter_fillFrom(__buffs_value, __buffs_element);
					__buffs.Add(__buffs_value);
				}
			}
		}

		/// <summary>
		/// Creates a PlayerGameReport parent when missing and always fills it, then appends each
		/// buff as a new BuffDto message, which in turn carries its own GeneralResponse parent.
		/// </summary>
		public void BossActivityPlayerGameReportConverter_fillInto(global::com.obrevel.xy.modules.game.dto.BossActivityPlayerGameReport source, BossActivityPlayerGameReport target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBossActivityPlayerGameReport == null) {
				target.parentBossActivityPlayerGameReport = new PlayerGameReport();
			}
			PlayerGameReportConverter_fillInto(source, target.parentBossActivityPlayerGameReport);
			target.damage = source.damage;
			if (source.buffs != null) {
				foreach (global::com.obrevel.xy.modules.buff.dto.BuffDto __buffs_element in source.buffs) {
					BuffDto __buffs_value = new BuffDto();
					BuffDtoConverter_fillInto(__buffs_element, __buffs_value);
					target.buffs.Add(__buffs_value);
				}
			}
		}

		/// <summary>
		/// Layers a boss activity on a scene: the SceneDto part comes from the parent through
		/// SceneDtoConverter_fillFrom. When sent, activityInfo comes from
		/// BossActivityInfoDtoConverter_fillFrom, which fills the boss, the player entry and the
		/// top list in turn.
		/// </summary>
		public void BossActivitySceneDtoConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivitySceneDto target, BossActivitySceneDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBossActivitySceneDto != null) {
				SceneDtoConverter_fillFrom(target, source.parentBossActivitySceneDto);
			}
			if (source.activityInfo != null) {
				global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityInfoDto __activityInfo = new global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityInfoDto();
				BossActivityInfoDtoConverter_fillFrom(__activityInfo, source.activityInfo);
				target.activityInfo = __activityInfo;
			}
		}

		/// <summary>
		/// Always writes the SceneDto parent, then packs activityInfo into a new message only when
		/// the domain object has one; a null one leaves target.activityInfo untouched.
		/// </summary>
		public void BossActivitySceneDtoConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivitySceneDto source, BossActivitySceneDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBossActivitySceneDto == null) {
				target.parentBossActivitySceneDto = new SceneDto();
			}
			SceneDtoConverter_fillInto(source, target.parentBossActivitySceneDto);
			if (source.activityInfo != null) {
				BossActivityInfoDto __activityInfo = new BossActivityInfoDto();
				BossActivityInfoDtoConverter_fillInto(source.activityInfo, __activityInfo);
				target.activityInfo = __activityInfo;
			}
		}

		/// <summary>
		/// Replaces target.topList with a new list even for an empty notice, so applying an empty
		/// update leaves the domain object with no top entries.
		/// </summary>
		public void BossActivityTopListUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityTopListUpdateNotify target, BossActivityTopListUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto> __topList = new List<global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto>();
			target.topList = __topList;
			if (source.topList != null) {
				foreach (PlayerBossActivityInfoDto __topList_element in source.topList) {
					global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto __topList_value = new global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto();
					PlayerBossActivityInfoDtoConverter_fillFrom(__topList_value, __topList_element);
					__topList.Add(__topList_value);
				}
			}
		}

		/// <summary>
		/// In this direction, entries are appended to the message's existing topList instead of
		/// replacing it.
		/// </summary>
		public void BossActivityTopListUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityTopListUpdateNotify source, BossActivityTopListUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.topList != null) {
				foreach (global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto __topList_element in source.topList) {
					PlayerBossActivityInfoDto __topList_value = new PlayerBossActivityInfoDto();
					PlayerBossActivityInfoDtoConverter_fillInto(__topList_element, __topList_value);
					target.topList.Add(__topList_value);
				}
			}
		}

		/// <summary>
		/// Copies the boss values after the optional GeneralResponse part; bossHp and bossMaxHp are
		/// copied independently, and the code does not check that one stays within the other.
		/// </summary>
		public void BossInfoDtoConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossInfoDto target, BossInfoDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBossInfoDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentBossInfoDto);
			}
			target.bossHp = source.bossHp;
			target.bossMaxHp = source.bossMaxHp;
			target.bossGrade = source.bossGrade;
			target.bossName = source.bossName;
			target.npcMonsterId = source.npcMonsterId;
		}

		/// <summary>
		/// bossName is the only guarded field: a null name leaves the message's current string,
		/// while the other four fields are always written.
		/// </summary>
		public void BossInfoDtoConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossInfoDto source, BossInfoDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBossInfoDto == null) {
				target.parentBossInfoDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentBossInfoDto);
			target.bossHp = source.bossHp;
			target.bossMaxHp = source.bossMaxHp;
			target.bossGrade = source.bossGrade;
			if (source.bossName != null) {
				target.bossName = source.bossName;
			}
			target.npcMonsterId = source.npcMonsterId;
		}

		/// <summary>
		/// A flat notice of four fields with no parent, copied directly; the fillInto below guards
		/// only attackerName against null.
		/// </summary>
		public void BossUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossUpdateNotify target, BossUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.bossHp = source.bossHp;
			target.damage = source.damage;
			target.attackerId = source.attackerId;
			target.attackerName = source.attackerName;
		}

		public void BossUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossUpdateNotify source, BossUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.bossHp = source.bossHp;
			target.damage = source.damage;
			target.attackerId = source.attackerId;
			if (source.attackerName != null) {
				target.attackerName = source.attackerName;
			}
		}

		/// <summary>
		/// Copies sceneId, x and y into three independent new lists with no length check. For
		/// example, sceneId [5, 6] with x [1.5, 2.5] and y [3.0] arrives with lengths 2, 2 and 1,
		/// exactly as sent. region follows as-is.
		/// </summary>
		public void BrushBossConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.BrushBoss target, BrushBoss source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			List<int> __sceneId = new List<int>();
			target.sceneId = __sceneId;
			if (source.sceneId != null) {
				foreach (int __sceneId_element in source.sceneId) {
					__sceneId.Add(__sceneId_element);
				}
			}
			List<float> __x = new List<float>();
			target.x = __x;
			if (source.x != null) {
				foreach (float __x_element in source.x) {
					__x.Add(__x_element);
				}
			}
			List<float> __y = new List<float>();
			target.y = __y;
			if (source.y != null) {
				foreach (float __y_element in source.y) {
					__y.Add(__y_element);
				}
			}
			target.region = source.region;
		}

		/// <summary>
		/// Appends to the message's sceneId, x and y lists without clearing them, and writes region
		/// only when it is not null.
		/// </summary>
		public void BrushBossConverter_fillInto(global::com.obrevel.xy.modules.scene.data.BrushBoss source, BrushBoss target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.sceneId != null) {
				foreach (int __sceneId_element in source.sceneId) {
					target.sceneId.Add(__sceneId_element);
				}
			}
			if (source.x != null) {
				foreach (float __x_element in source.x) {
					target.x.Add(__x_element);
				}
			}
			if (source.y != null) {
				foreach (float __y_element in source.y) {
					target.y.Add(__y_element);
				}
			}
			if (source.region != null) {
				target.region = source.region;
			}
		}

		/// <summary>
		/// Has no parent: id, name, icon and clear are copied directly. The fillInto below guards
		/// name and icon against null while always copying id and clear.
		/// </summary>
		public void BuffConverter_fillFrom(global::com.obrevel.xy.modules.buff.data.Buff target, Buff source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.icon = source.icon;
			target.clear = source.clear;
		}

		public void BuffConverter_fillInto(global::com.obrevel.xy.modules.buff.data.Buff source, Buff target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			if (source.icon != null) {
				target.icon = source.icon;
			}
			target.clear = source.clear;
		}

		/// <summary>
		/// Element converter for buff lists such as the one in BossActivityPlayerGameReport: fills
		/// the optional GeneralResponse part, then copies buffId, buffValue and size directly.
		/// </summary>
		public void BuffDtoConverter_fillFrom(global::com.obrevel.xy.modules.buff.dto.BuffDto target, BuffDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBuffDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentBuffDto);
			}
			target.buffId = source.buffId;
			target.buffValue = source.buffValue;
			target.size = source.size;
		}

		/// <summary>
		/// Always creates and fills a GeneralResponse parent before the three own fields, so every
		/// packed buff carries a response part.
		/// </summary>
		public void BuffDtoConverter_fillInto(global::com.obrevel.xy.modules.buff.dto.BuffDto source, BuffDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBuffDto == null) {
				target.parentBuffDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentBuffDto);
			target.buffId = source.buffId;
			target.buffValue = source.buffValue;
			target.size = source.size;
		}

		/// <summary>
		/// Has no members of its own, so the whole conversion is the GameVideoTargetState part;
		/// with no parent in the message, target is left unchanged.
		/// </summary>
		public void BufferClearStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.BufferClearState target, BufferClearState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBufferClearState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentBufferClearState);
			}
		}

		/// <summary>
		/// Even without own fields, the message always gets a parent, created when missing and then
		/// filled from source.
		/// </summary>
		public void BufferClearStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.BufferClearState source, BufferClearState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBufferClearState == null) {
				target.parentBufferClearState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentBufferClearState);
		}

		/// <summary>
		/// Adds a buff id list to the GameVideoTargetState part. buffId is rebuilt on every call,
		/// so a message with no ids leaves an empty list on target.
		/// </summary>
		public void BufferRemoveStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.BufferRemoveState target, BufferRemoveState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentBufferRemoveState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentBufferRemoveState);
			}
			List<int> __buffId = new List<int>();
			target.buffId = __buffId;
			if (source.buffId != null) {
				foreach (int __buffId_element in source.buffId) {
					__buffId.Add(__buffId_element);
				}
			}
		}

		/// <summary>
		/// Appends the domain ids to target.buffId after writing the parent; a null domain list
		/// adds nothing and leaves earlier entries in place.
		/// </summary>
		public void BufferRemoveStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.BufferRemoveState source, BufferRemoveState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentBufferRemoveState == null) {
				target.parentBufferRemoveState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentBufferRemoveState);
			if (source.buffId != null) {
				foreach (int __buffId_element in source.buffId) {
					target.buffId.Add(__buffId_element);
				}
			}
		}

		/// <summary>
		/// A notice with no fields: both directions only check their arguments, so a null argument
		/// still throws although nothing would be copied.
		/// </summary>
		public void CancelCrossSignupNotifyConverter_fillFrom(global::com.obrevel.xy.modules.cross.dto.CancelCrossSignupNotify target, CancelCrossSignupNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		public void CancelCrossSignupNotifyConverter_fillInto(global::com.obrevel.xy.modules.cross.dto.CancelCrossSignupNotify source, CancelCrossSignupNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Copies buyCount, maxCount and remainCount before the optional GeneralResponse part. The
		/// code keeps no relation among the three, so remainCount is not capped by maxCount here.
		/// </summary>
		public void ChallengeCountNotifyConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeCountNotify target, ChallengeCountNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.buyCount = source.buyCount;
			target.maxCount = source.maxCount;
			target.remainCount = source.remainCount;
			if (source.parentChallengeCountNotify != null) {
				GeneralResponseConverter_fillFrom(target, source.parentChallengeCountNotify);
			}
		}

		/// <summary>
		/// The counters go first and the parent, created if missing, goes last; the order does not
		/// change the result because the two steps touch different objects.
		/// </summary>
		public void ChallengeCountNotifyConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeCountNotify source, ChallengeCountNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.buyCount = source.buyCount;
			target.maxCount = source.maxCount;
			target.remainCount = source.remainCount;
			if (target.parentChallengeCountNotify == null) {
				target.parentChallengeCountNotify = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentChallengeCountNotify);
		}

		/// <summary>
		/// Has no fields beyond its PvpGameVideo base, so when the message lacks the parent, target
		/// is not changed at all.
		/// </summary>
		public void ChallengeGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeGameVideo target, ChallengeGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentChallengeGameVideo != null) {
				PvpGameVideoConverter_fillFrom(target, source.parentChallengeGameVideo);
			}
		}

		/// <summary>
		/// The PvpGameVideo parent, created when missing, is the entire content this method writes.
		/// </summary>
		public void ChallengeGameVideoConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeGameVideo source, ChallengeGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentChallengeGameVideo == null) {
				target.parentChallengeGameVideo = new PvpGameVideo();
			}
			PvpGameVideoConverter_fillInto(source, target.parentChallengeGameVideo);
		}

		/// <summary>
		/// Rebuilds heroRanks from ChallengePlayerDto entries, each converted with its player and
		/// lineup by ChallengePlayerDtoConverter_fillFrom. Entries keep the message order, and the
		/// code does not sort them by rank.
		/// </summary>
		public void ChallengeHeroRankConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeHeroRank target, ChallengeHeroRank source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentChallengeHeroRank != null) {
				GeneralResponseConverter_fillFrom(target, source.parentChallengeHeroRank);
			}
			List<global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto> __heroRanks = new List<global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto>();
			target.heroRanks = __heroRanks;
			if (source.heroRanks != null) {
				foreach (ChallengePlayerDto __heroRanks_element in source.heroRanks) {
					global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto __heroRanks_value = new global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto();
					ChallengePlayerDtoConverter_fillFrom(__heroRanks_value, __heroRanks_element);
					__heroRanks.Add(__heroRanks_value);
				}
			}
		}

		/// <summary>
		/// Appends hero entries to target.heroRanks after writing the parent;
		/// ChallengeLobbyConverter_fillInto calls it with a new message each time.
		/// </summary>
		public void ChallengeHeroRankConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeHeroRank source, ChallengeHeroRank target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentChallengeHeroRank == null) {
				target.parentChallengeHeroRank = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentChallengeHeroRank);
			if (source.heroRanks != null) {
				foreach (global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto __heroRanks_element in source.heroRanks) {
					ChallengePlayerDto __heroRanks_value = new ChallengePlayerDto();
					ChallengePlayerDtoConverter_fillInto(__heroRanks_element, __heroRanks_value);
					target.heroRanks.Add(__heroRanks_value);
				}
			}
		}

		/// <summary>
		/// Copies ten scalar fields after the optional parent, then replaces recordDtos with a new
		/// list of converted ChallengeRecordDto objects, each with its own fresh bonus item list.
		/// </summary>
		public void ChallengeInfoConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeInfo target, ChallengeInfo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentChallengeInfo != null) {
				GeneralResponseConverter_fillFrom(target, source.parentChallengeInfo);
			}
			target.rank = source.rank;
			target.topRank = source.topRank;
			target.fighting = source.fighting;
			target.remainCount = source.remainCount;
			target.maxCount = source.maxCount;
			target.buyCount = source.buyCount;
			target.coolTime = source.coolTime;
			target.winStreak = source.winStreak;
			target.status = source.status;
			target.onOff = source.onOff;
			List<global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto> __recordDtos = new List<global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto>();
			target.recordDtos = __recordDtos;
			if (source.recordDtos != null) {
				foreach (ChallengeRecordDto __recordDtos_element in source.recordDtos) {
					global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto __recordDtos_value = new global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto();
					ChallengeRecordDtoConverter_fillFrom(__recordDtos_value, __recordDtos_element);
					__recordDtos.Add(__recordDtos_value);
				}
			}
		}

		/// <summary>
		/// Copies the same ten scalars without null guards, then appends each record to
		/// target.recordDtos as a new message.
		/// </summary>
		public void ChallengeInfoConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeInfo source, ChallengeInfo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentChallengeInfo == null) {
				target.parentChallengeInfo = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentChallengeInfo);
			target.rank = source.rank;
			target.topRank = source.topRank;
			target.fighting = source.fighting;
			target.remainCount = source.remainCount;
			target.maxCount = source.maxCount;
			target.buyCount = source.buyCount;
			target.coolTime = source.coolTime;
			target.winStreak = source.winStreak;
			target.status = source.status;
			target.onOff = source.onOff;
			if (source.recordDtos != null) {
				foreach (global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto __recordDtos_element in source.recordDtos) {
					ChallengeRecordDto __recordDtos_value = new ChallengeRecordDto();
					ChallengeRecordDtoConverter_fillInto(__recordDtos_element, __recordDtos_value);
					target.recordDtos.Add(__recordDtos_value);
				}
			}
		}

		/// <summary>
		/// Shares ChallengePlayerDto conversion with ChallengeHeroRank: playerDtos is replaced by a
		/// new list with one converted entry per message entry, so an empty challenger list clears
		/// the old one.
		/// </summary>
		public void ChallengeListConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeList target, ChallengeList source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentChallengeList != null) {
				GeneralResponseConverter_fillFrom(target, source.parentChallengeList);
			}
			List<global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto> __playerDtos = new List<global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto>();
			target.playerDtos = __playerDtos;
			if (source.playerDtos != null) {
				foreach (ChallengePlayerDto __playerDtos_element in source.playerDtos) {
					global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto __playerDtos_value = new global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto();
					ChallengePlayerDtoConverter_fillFrom(__playerDtos_value, __playerDtos_element);
					__playerDtos.Add(__playerDtos_value);
				}
			}
		}

		/// <summary>
		/// Appends to target.playerDtos; a null domain list adds nothing and leaves the message
		/// list as it was.
		/// </summary>
		public void ChallengeListConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeList source, ChallengeList target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentChallengeList == null) {
				target.parentChallengeList = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentChallengeList);
			if (source.playerDtos != null) {
				foreach (global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto __playerDtos_element in source.playerDtos) {
					ChallengePlayerDto __playerDtos_value = new ChallengePlayerDto();
					ChallengePlayerDtoConverter_fillInto(__playerDtos_element, __playerDtos_value);
					target.playerDtos.Add(__playerDtos_value);
				}
			}
		}

		/// <summary>
		/// A lobby reply with three nested parts: heroRank, challengeInfo and challengeList each
		/// become a new domain object only when the message has them. A lobby without a
		/// challengeList therefore leaves target's previous list object in place.
		/// </summary>
		public void ChallengeLobbyConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeLobby target, ChallengeLobby source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentChallengeLobby != null) {
				GeneralResponseConverter_fillFrom(target, source.parentChallengeLobby);
			}
			if (source.heroRank != null) {
				global::com.obrevel.xy.modules.challenge.dto.ChallengeHeroRank __heroRank = new global::com.obrevel.xy.modules.challenge.dto.ChallengeHeroRank();
				// The new ChallengeHeroRank gets its own heroRanks list from
				// ChallengeHeroRankConverter_fillFrom, so nothing in it is shared with target's
				// previous heroRank.
				ChallengeHeroRankConverter_fillFrom(__heroRank, source.heroRank);
				target.heroRank = __heroRank;
			}
			if (source.challengeInfo != null) {
				global::com.obrevel.xy.modules.challenge.dto.ChallengeInfo __challengeInfo = new global::com.obrevel.xy.modules.challenge.dto.ChallengeInfo();
				// ChallengeInfoConverter_fillFrom fills the ten counters and the record list of
				// this new object before it replaces target.challengeInfo.
				ChallengeInfoConverter_fillFrom(__challengeInfo, source.challengeInfo);
				target.challengeInfo = __challengeInfo;
			}
			if (source.challengeList != null) {
				global::com.obrevel.xy.modules.challenge.dto.ChallengeList __challengeList = new global::com.obrevel.xy.modules.challenge.dto.ChallengeList();
				ChallengeListConverter_fillFrom(__challengeList, source.challengeList);
				target.challengeList = __challengeList;
			}
			// topWinStreak and the holder's nickname are copied as-is after the nested parts.
			target.topWinStreak = source.topWinStreak;
			target.topWinStreakPlayerNickName = source.topWinStreakPlayerNickName;
		}

		/// <summary>
		/// Each nested part is packed into a new message when the domain part is set, replacing
		/// what target held. A null part leaves the message field as it was, and the nickname is
		/// written only when not null.
		/// </summary>
		public void ChallengeLobbyConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeLobby source, ChallengeLobby target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentChallengeLobby == null) {
				target.parentChallengeLobby = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentChallengeLobby);
			if (source.heroRank != null) {
				ChallengeHeroRank __heroRank = new ChallengeHeroRank();
				ChallengeHeroRankConverter_fillInto(source.heroRank, __heroRank);
				target.heroRank = __heroRank;
			}
			if (source.challengeInfo != null) {
				ChallengeInfo __challengeInfo = new ChallengeInfo();
				ChallengeInfoConverter_fillInto(source.challengeInfo, __challengeInfo);
				target.challengeInfo = __challengeInfo;
			}
			if (source.challengeList != null) {
				ChallengeList __challengeList = new ChallengeList();
				ChallengeListConverter_fillInto(source.challengeList, __challengeList);
				target.challengeList = __challengeList;
			}
			target.topWinStreak = source.topWinStreak;
			if (source.topWinStreakPlayerNickName != null) {
				target.topWinStreakPlayerNickName = source.topWinStreakPlayerNickName;
			}
		}

		/// <summary>
		/// A two-field notice: rank and amount are copied directly in both directions, with no
		/// parent and no guards.
		/// </summary>
		public void ChallengeNotifyConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeNotify target, ChallengeNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.rank = source.rank;
			target.amount = source.amount;
		}

		public void ChallengeNotifyConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeNotify source, ChallengeNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.rank = source.rank;
			target.amount = source.amount;
		}

		/// <summary>
		/// Element converter for hero and challenger lists: player and shortLineupDto become new
		/// domain objects only when present, while rank, protectTime and fighting are always
		/// copied.
		/// </summary>
		public void ChallengePlayerDtoConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto target, ChallengePlayerDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentChallengePlayerDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentChallengePlayerDto);
			}
			target.rank = source.rank;
			target.protectTime = source.protectTime;
			if (source.player != null) {
				global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto __player = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillFrom(__player, source.player);
				target.player = __player;
			}
			target.fighting = source.fighting;
			if (source.shortLineupDto != null) {
				global::com.obrevel.xy.modules.pet.dto.ShortLineupDto __shortLineupDto = new global::com.obrevel.xy.modules.pet.dto.ShortLineupDto();
				ShortLineupDtoConverter_fillFrom(__shortLineupDto, source.shortLineupDto);
				target.shortLineupDto = __shortLineupDto;
			}
		}

		/// <summary>
		/// Writes the parent unconditionally and the two nested parts only when set, each into a
		/// new message, so a challenger without a lineup leaves target.shortLineupDto untouched.
		/// </summary>
		public void ChallengePlayerDtoConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengePlayerDto source, ChallengePlayerDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentChallengePlayerDto == null) {
				target.parentChallengePlayerDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentChallengePlayerDto);
			target.rank = source.rank;
			target.protectTime = source.protectTime;
			if (source.player != null) {
				ShortXYPlayerDto __player = new ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillInto(source.player, __player);
				target.player = __player;
			}
			target.fighting = source.fighting;
			if (source.shortLineupDto != null) {
				ShortLineupDto __shortLineupDto = new ShortLineupDto();
				ShortLineupDtoConverter_fillInto(source.shortLineupDto, __shortLineupDto);
				target.shortLineupDto = __shortLineupDto;
			}
		}

		/// <summary>
		/// Has no parent: time, type, result, playerId and nickname are copied directly, then
		/// bonusList is replaced by a new list of converted ItemDto objects.
		/// </summary>
		public void ChallengeRecordDtoConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto target, ChallengeRecordDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.time = source.time;
			target.type = source.type;
			target.result = source.result;
			target.playerId = source.playerId;
			target.nickname = source.nickname;
			// bonusList is replaced even for a record without rewards, which then ends with an
			// empty list.
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __bonusList = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.bonusList = __bonusList;
			if (source.bonusList != null) {
				foreach (ItemDto __bonusList_element in source.bonusList) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __bonusList_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__bonusList_value, __bonusList_element);
					__bonusList.Add(__bonusList_value);
				}
			}
		}

		/// <summary>
		/// playerId and nickname are written only when not null; reward items are appended to
		/// target.bonusList through ItemDtoConverter_fillInto.
		/// </summary>
		public void ChallengeRecordDtoConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeRecordDto source, ChallengeRecordDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.time = source.time;
			target.type = source.type;
			target.result = source.result;
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			if (source.nickname != null) {
				target.nickname = source.nickname;
			}
			if (source.bonusList != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __bonusList_element in source.bonusList) {
					ItemDto __bonusList_value = new ItemDto();
					ItemDtoConverter_fillInto(__bonusList_element, __bonusList_value);
					target.bonusList.Add(__bonusList_value);
				}
			}
		}

		/// <summary>
		/// A single-value notice: winStreak is the only field copied in either direction.
		/// </summary>
		public void ChallengeWinStreakNotifyConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.ChallengeWinStreakNotify target, ChallengeWinStreakNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.winStreak = source.winStreak;
		}

		public void ChallengeWinStreakNotifyConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.ChallengeWinStreakNotify source, ChallengeWinStreakNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.winStreak = source.winStreak;
		}

		/// <summary>
		/// Three fields are copied directly; the fillInto below guards only name against null.
		/// </summary>
		public void ChapterConverter_fillFrom(global::com.obrevel.xy.modules.config.data.Chapter target, Chapter source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.type = source.type;
		}

		public void ChapterConverter_fillInto(global::com.obrevel.xy.modules.config.data.Chapter source, Chapter target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.type = source.type;
		}

		/// <summary>
		/// Has no parent: copies playerId and the display fields, and builds a new RoundSoldierDto
		/// domain object for first only when the message has one, so target.first is otherwise left
		/// unchanged.
		/// </summary>
		public void ContingentDtoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.ContingentDto target, ContingentDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.playerId = source.playerId;
			if (source.first != null) {
				global::com.obrevel.xy.modules.game.dto.RoundSoldierDto __first = new global::com.obrevel.xy.modules.game.dto.RoundSoldierDto();
				RoundSoldierDtoConverter_fillFrom(__first, source.first);
				target.first = __first;
			}
			target.style = source.style;
			target.nickname = source.nickname;
			target.grade = source.grade;
			target.gender = source.gender;
			target.score = source.score;
			target.stairId = source.stairId;
			target.iconId = source.iconId;
		}

		/// <summary>
		/// playerId, style and nickname are written only when not null; grade, gender, score,
		/// stairId and iconId are always copied.
		/// </summary>
		public void ContingentDtoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.ContingentDto source, ContingentDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			if (source.first != null) {
				RoundSoldierDto __first = new RoundSoldierDto();
				RoundSoldierDtoConverter_fillInto(source.first, __first);
				target.first = __first;
			}
			if (source.style != null) {
				target.style = source.style;
			}
			if (source.nickname != null) {
				target.nickname = source.nickname;
			}
			target.grade = source.grade;
			target.gender = source.gender;
			target.score = source.score;
			target.stairId = source.stairId;
			target.iconId = source.iconId;
		}

		/// <summary>
		/// Has no parent: scalar settings plus eight int lists, each replaced on target by a new
		/// copy, so a missing or empty list in the message becomes an empty list, never null or the
		/// earlier list.
		/// </summary>
		public void CopyConverter_fillFrom(global::com.obrevel.xy.modules.copy.data.Copy target, Copy source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.minGrade = source.minGrade;
			target.maxCount = source.maxCount;
			// easy and hard are copied independently: easy [1, 2, 3] with hard [] gives a
			// three-element easy list and an empty hard list, with no check that they match.
			List<int> __easy = new List<int>();
			target.easy = __easy;
			if (source.easy != null) {
				foreach (int __easy_element in source.easy) {
					__easy.Add(__easy_element);
				}
			}
			List<int> __hard = new List<int>();
			target.hard = __hard;
			if (source.hard != null) {
				foreach (int __hard_element in source.hard) {
					__hard.Add(__hard_element);
				}
			}
			target.exitSceneId = source.exitSceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			List<int> __easyTeleport = new List<int>();
			target.easyTeleport = __easyTeleport;
			if (source.easyTeleport != null) {
				foreach (int __easyTeleport_element in source.easyTeleport) {
					__easyTeleport.Add(__easyTeleport_element);
				}
			}
			List<int> __hardTeleport = new List<int>();
			target.hardTeleport = __hardTeleport;
			if (source.hardTeleport != null) {
				foreach (int __hardTeleport_element in source.hardTeleport) {
					__hardTeleport.Add(__hardTeleport_element);
				}
			}
			List<int> __passPets = new List<int>();
			target.passPets = __passPets;
			if (source.passPets != null) {
				foreach (int __passPets_element in source.passPets) {
					__passPets.Add(__passPets_element);
				}
			}
			target.toSceneId = source.toSceneId;
			target.easyFallGroupId = source.easyFallGroupId;
			target.hardFallGroupId = source.hardFallGroupId;
			List<int> __easyItemIdShowcase = new List<int>();
			target.easyItemIdShowcase = __easyItemIdShowcase;
			if (source.easyItemIdShowcase != null) {
				foreach (int __easyItemIdShowcase_element in source.easyItemIdShowcase) {
					__easyItemIdShowcase.Add(__easyItemIdShowcase_element);
				}
			}
			List<int> __hardItemIdShowcase = new List<int>();
			target.hardItemIdShowcase = __hardItemIdShowcase;
			if (source.hardItemIdShowcase != null) {
				foreach (int __hardItemIdShowcase_element in source.hardItemIdShowcase) {
					__hardItemIdShowcase.Add(__hardItemIdShowcase_element);
				}
			}
			target.minHardGrade = source.minHardGrade;
			List<int> __hardPassPets = new List<int>();
			target.hardPassPets = __hardPassPets;
			if (source.hardPassPets != null) {
				foreach (int __hardPassPets_element in source.hardPassPets) {
					__hardPassPets.Add(__hardPassPets_element);
				}
			}
		}

		/// <summary>
		/// Appends each of the eight lists to the matching message list without clearing, so
		/// filling an already populated message doubles its entries. name and description are the
		/// only values guarded against null.
		/// </summary>
		public void CopyConverter_fillInto(global::com.obrevel.xy.modules.copy.data.Copy source, Copy target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			if (source.description != null) {
				target.description = source.description;
			}
			target.minGrade = source.minGrade;
			target.maxCount = source.maxCount;
			if (source.easy != null) {
				foreach (int __easy_element in source.easy) {
					target.easy.Add(__easy_element);
				}
			}
			if (source.hard != null) {
				foreach (int __hard_element in source.hard) {
					target.hard.Add(__hard_element);
				}
			}
			target.exitSceneId = source.exitSceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			if (source.easyTeleport != null) {
				foreach (int __easyTeleport_element in source.easyTeleport) {
					target.easyTeleport.Add(__easyTeleport_element);
				}
			}
			if (source.hardTeleport != null) {
				foreach (int __hardTeleport_element in source.hardTeleport) {
					target.hardTeleport.Add(__hardTeleport_element);
				}
			}
			if (source.passPets != null) {
				foreach (int __passPets_element in source.passPets) {
					target.passPets.Add(__passPets_element);
				}
			}
			target.toSceneId = source.toSceneId;
			target.easyFallGroupId = source.easyFallGroupId;
			target.hardFallGroupId = source.hardFallGroupId;
			if (source.easyItemIdShowcase != null) {
				foreach (int __easyItemIdShowcase_element in source.easyItemIdShowcase) {
					target.easyItemIdShowcase.Add(__easyItemIdShowcase_element);
				}
			}
			if (source.hardItemIdShowcase != null) {
				foreach (int __hardItemIdShowcase_element in source.hardItemIdShowcase) {
					target.hardItemIdShowcase.Add(__hardItemIdShowcase_element);
				}
			}
			target.minHardGrade = source.minHardGrade;
			if (source.hardPassPets != null) {
				foreach (int __hardPassPets_element in source.hardPassPets) {
					target.hardPassPets.Add(__hardPassPets_element);
				}
			}
		}

		/// <summary>
		/// Rebuilds items as new domain ItemDto objects through ItemDtoConverter_fillFrom, the same
		/// element converter used for challenge bonus lists; a notice with no items gives an empty
		/// list.
		/// </summary>
		public void CopyPassNotifyConverter_fillFrom(global::com.obrevel.xy.modules.copy.dto.CopyPassNotify target, CopyPassNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __items = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.items = __items;
			if (source.items != null) {
				foreach (ItemDto __items_element in source.items) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __items_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__items_value, __items_element);
					__items.Add(__items_value);
				}
			}
		}

		/// <summary>
		/// Appends converted items to target.items; two source items written into a new message
		/// give two entries in the same order.
		/// </summary>
		public void CopyPassNotifyConverter_fillInto(global::com.obrevel.xy.modules.copy.dto.CopyPassNotify source, CopyPassNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.items != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __items_element in source.items) {
					ItemDto __items_value = new ItemDto();
					ItemDtoConverter_fillInto(__items_element, __items_value);
					target.items.Add(__items_value);
				}
			}
		}

		/// <summary>
		/// Fills the optional GeneralResponse part, then copies stairId, localRank, joinCount,
		/// score and crossStatus directly.
		/// </summary>
		public void CrossLobbyConverter_fillFrom(global::com.obrevel.xy.modules.cross.dto.CrossLobby target, CrossLobby source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCrossLobby != null) {
				GeneralResponseConverter_fillFrom(target, source.parentCrossLobby);
			}
			target.stairId = source.stairId;
			target.localRank = source.localRank;
			target.joinCount = source.joinCount;
			target.score = source.score;
			target.crossStatus = source.crossStatus;
		}

		/// <summary>
		/// The parent is created if missing and always filled before the five fields, with no null
		/// guards on any of them.
		/// </summary>
		public void CrossLobbyConverter_fillInto(global::com.obrevel.xy.modules.cross.dto.CrossLobby source, CrossLobby target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentCrossLobby == null) {
				target.parentCrossLobby = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentCrossLobby);
			target.stairId = source.stairId;
			target.localRank = source.localRank;
			target.joinCount = source.joinCount;
			target.score = source.score;
			target.crossStatus = source.crossStatus;
		}

		/// <summary>
		/// Has no fields beyond its PlayerGameReport base, so with no parent in the message,
		/// nothing on target changes.
		/// </summary>
		public void CrossPlayerGameReportConverter_fillFrom(global::com.obrevel.xy.modules.cross.dto.CrossPlayerGameReport target, CrossPlayerGameReport source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCrossPlayerGameReport != null) {
				PlayerGameReportConverter_fillFrom(target, source.parentCrossPlayerGameReport);
			}
		}

		/// <summary>
		/// Always writes the PlayerGameReport parent, created when missing, so the packed report
		/// carries the base part even when every base value is a default.
		/// </summary>
		public void CrossPlayerGameReportConverter_fillInto(global::com.obrevel.xy.modules.cross.dto.CrossPlayerGameReport source, CrossPlayerGameReport target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentCrossPlayerGameReport == null) {
				target.parentCrossPlayerGameReport = new PlayerGameReport();
			}
			PlayerGameReportConverter_fillInto(source, target.parentCrossPlayerGameReport);
		}
	}
}
