/*
 * Copies data in both directions between the unqualified message classes used here and the domain
 * objects under com.obrevel.xy.modules, with one pair of methods per type. Each _fillFrom reads a
 * message and writes into a domain object the caller has already created. Each _fillInto reads a
 * domain object and writes into a message the caller has already created. Neither method creates
 * the top-level target, and both throw on a null argument before touching anything. Inheritance is
 * carried by a parentX field on the message: the domain object itself is passed to the base type's
 * converter, so base fields are written before the type's own fields. Nested objects and list
 * elements go through the matching converter pair recursively, while numbers and strings are
 * assigned directly.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	// Converters CrossPlayerScoreRankDto to GameVideoResult (see ProtobufConverterNet.ActivityChallenge.cs).
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Message to domain for one rank entry. When parentCrossPlayerScoreRankDto is null, the
		/// GeneralResponse part of target is left exactly as it was. A null playerDto likewise
		/// leaves target.playerDto unchanged, so a reused domain object can keep a player from an
		/// earlier conversion.
		/// </summary>
		public void CrossPlayerScoreRankDtoConverter_fillFrom(global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto target, CrossPlayerScoreRankDto source) {
			// The string is passed as the parameter name, so it shows up as ParamName on the
			// exception. Both checks run before any write, so a failed call leaves target
			// untouched.
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// target is passed as is to the base converter, which writes the inherited fields on
			// the same object. Skipping the call when the message has no parent part keeps those
			// inherited fields at their current values.
			if (source.parentCrossPlayerScoreRankDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentCrossPlayerScoreRankDto);
			}
			target.rank = source.rank;
			if (source.playerDto != null) {
				// A new player DTO is built and filled before it is attached, so the domain object
				// never holds a reference to the message's nested object.
				global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto __playerDto = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillFrom(__playerDto, source.playerDto);
				target.playerDto = __playerDto;
			}
			target.stairId = source.stairId;
			target.score = source.score;
		}

		/// <summary>
		/// Domain to message for one rank entry. The base part is created on demand, so the
		/// outgoing message always has a parentCrossPlayerScoreRankDto after this call. An existing
		/// base part is reused and handed to GeneralResponseConverter_fillInto rather than
		/// replaced.
		/// </summary>
		public void CrossPlayerScoreRankDtoConverter_fillInto(global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto source, CrossPlayerScoreRankDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Without this step the base converter would receive null and throw its own
			// ArgumentNullException, so a freshly constructed message could not be filled.
			if (target.parentCrossPlayerScoreRankDto == null) {
				target.parentCrossPlayerScoreRankDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentCrossPlayerScoreRankDto);
			target.rank = source.rank;
			// A null source.playerDto writes nothing, so a message that is filled again keeps its
			// previous playerDto instead of losing it.
			if (source.playerDto != null) {
				ShortXYPlayerDto __playerDto = new ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillInto(source.playerDto, __playerDto);
				target.playerDto = __playerDto;
			}
			target.stairId = source.stairId;
			target.score = source.score;
		}

		/// <summary>
		/// Converts a whole ranking list, including its GeneralResponse base part, by delegating
		/// each entry to CrossPlayerScoreRankDtoConverter_fillFrom.
		/// </summary>
		public void CrossPlayerScoreRankListConverter_fillFrom(global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankList target, CrossPlayerScoreRankList source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCrossPlayerScoreRankList != null) {
				GeneralResponseConverter_fillFrom(target, source.parentCrossPlayerScoreRankList);
			}
			// The new list is assigned before the source is inspected, so target.rankList is never
			// null afterwards. A message with a null rankList yields an empty list, and any list
			// the domain object held before is dropped rather than merged.
			List<global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto> __rankList = new List<global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto>();
			target.rankList = __rankList;
			if (source.rankList != null) {
				// Entries are converted in source order, so position is preserved. For example,
				// three message entries become three new domain objects at indexes 0, 1 and 2,
				// each filled by the single-entry converter.
				foreach (CrossPlayerScoreRankDto __rankList_element in source.rankList) {
					global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto __rankList_value = new global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto();
					CrossPlayerScoreRankDtoConverter_fillFrom(__rankList_value, __rankList_element);
					__rankList.Add(__rankList_value);
				}
			}
		}

		/// <summary>
		/// Reverse of the list conversion. Unlike the fillFrom side, this method never creates or
		/// clears target.rankList; it only appends to the list the message already holds.
		/// </summary>
		public void CrossPlayerScoreRankListConverter_fillInto(global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankList source, CrossPlayerScoreRankList target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentCrossPlayerScoreRankList == null) {
				target.parentCrossPlayerScoreRankList = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentCrossPlayerScoreRankList);
			// Because nothing is cleared, filling the same message twice from a source holding two
			// entries leaves four entries. target.rankList must already exist, or the first Add
			// throws NullReferenceException.
			if (source.rankList != null) {
				foreach (global::com.obrevel.xy.modules.cross.dto.CrossPlayerScoreRankDto __rankList_element in source.rankList) {
					// Each entry gets its own new message object, so entries in the message never
					// share state with each other or with the domain list.
					CrossPlayerScoreRankDto __rankList_value = new CrossPlayerScoreRankDto();
					CrossPlayerScoreRankDtoConverter_fillInto(__rankList_element, __rankList_value);
					target.rankList.Add(__rankList_value);
				}
			}
		}

		/// <summary>
		/// CrossPvpGameVideo adds no fields of its own, so the whole conversion is the PvpGameVideo
		/// part. When the message has no parent part, nothing is written at all.
		/// </summary>
		public void CrossPvpGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.cross.dto.CrossPvpGameVideo target, CrossPvpGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCrossPvpGameVideo != null) {
				PvpGameVideoConverter_fillFrom(target, source.parentCrossPvpGameVideo);
			}
		}

		/// <summary>
		/// The only work is making sure the PvpGameVideo part exists and then filling it, so every
		/// PvpGameVideo field of source lands in target.parentCrossPvpGameVideo.
		/// </summary>
		public void CrossPvpGameVideoConverter_fillInto(global::com.obrevel.xy.modules.cross.dto.CrossPvpGameVideo source, CrossPvpGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Creating the part here means a new message with no base yet still receives all the
			// inherited data.
			if (target.parentCrossPvpGameVideo == null) {
				target.parentCrossPvpGameVideo = new PvpGameVideo();
			}
			PvpGameVideoConverter_fillInto(source, target.parentCrossPvpGameVideo);
		}

		/// <summary>
		/// Flat record copy with no nesting. Every field is assigned, including name and icon when
		/// they are null, so the domain object mirrors the message exactly.
		/// </summary>
		public void CultivationConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.Cultivation target, Cultivation source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.level = source.level;
			target.restoreItemCount = source.restoreItemCount;
			target.icon = source.icon;
		}

		/// <summary>
		/// Same fields as the reverse method, but strings are guarded: a null name or icon in the
		/// domain object leaves the message's current value in place.
		/// </summary>
		public void CultivationConverter_fillInto(global::com.obrevel.xy.modules.pet.data.Cultivation source, Cultivation target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// For example, converting a domain object with name = null into a message that already
			// holds a name keeps that old name, while level and the other numbers are always
			// overwritten.
			if (source.name != null) {
				target.name = source.name;
			}
			target.level = source.level;
			target.restoreItemCount = source.restoreItemCount;
			if (source.icon != null) {
				target.icon = source.icon;
			}
		}

		/// <summary>
		/// Fills the Mission base first through MissionConverter_fillFrom, then the cycle-specific
		/// numbers and the randomTargetId list.
		/// </summary>
		public void CycleMissionConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.CycleMission target, CycleMission source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCycleMission != null) {
				MissionConverter_fillFrom(target, source.parentCycleMission);
			}
			target.cycleMissionTypeId = source.cycleMissionTypeId;
			target.randomMaxCount = source.randomMaxCount;
			// ints are value types, so copying element by element into a new List<int> gives the
			// domain object a list that later changes to the message cannot affect. A null source
			// list still leaves an empty list behind.
			List<int> __randomTargetId = new List<int>();
			target.randomTargetId = __randomTargetId;
			if (source.randomTargetId != null) {
				foreach (int __randomTargetId_element in source.randomTargetId) {
					__randomTargetId.Add(__randomTargetId_element);
				}
			}
			target.submitLogicId = source.submitLogicId;
			target.randomMinCount = source.randomMinCount;
			target.refreshType = source.refreshType;
		}

		/// <summary>
		/// Writes the Mission base into target.parentCycleMission, created if missing, then the
		/// cycle fields. The randomTargetId entries are appended to the message's existing list
		/// rather than replacing it.
		/// </summary>
		public void CycleMissionConverter_fillInto(global::com.obrevel.xy.modules.mission.data.CycleMission source, CycleMission target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentCycleMission == null) {
				target.parentCycleMission = new Mission();
			}
			MissionConverter_fillInto(source, target.parentCycleMission);
			target.cycleMissionTypeId = source.cycleMissionTypeId;
			target.randomMaxCount = source.randomMaxCount;
			// Nothing is cleared beforehand, so ids already in target.randomTargetId stay in front
			// of the copied ones; filling into a fresh message gives an exact copy.
			if (source.randomTargetId != null) {
				foreach (int __randomTargetId_element in source.randomTargetId) {
					target.randomTargetId.Add(__randomTargetId_element);
				}
			}
			target.submitLogicId = source.submitLogicId;
			target.randomMinCount = source.randomMinCount;
			target.refreshType = source.refreshType;
		}

		/// <summary>
		/// Copies three int lists, each independently. Nothing checks that they have equal lengths;
		/// for example, 3 type ids, 2 progresses and 0 submit counts arrive as lists of 3, 2 and 0.
		/// </summary>
		public void CycleMissionProgressNotifyConverter_fillFrom(global::com.obrevel.xy.modules.mission.dto.CycleMissionProgressNotify target, CycleMissionProgressNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// Each list is replaced by a new one even when the source list is null, so the domain
			// object ends up with three non-null lists.
			List<int> __cycleMissionTypeIds = new List<int>();
			target.cycleMissionTypeIds = __cycleMissionTypeIds;
			if (source.cycleMissionTypeIds != null) {
				foreach (int __cycleMissionTypeIds_element in source.cycleMissionTypeIds) {
					__cycleMissionTypeIds.Add(__cycleMissionTypeIds_element);
				}
			}
			List<int> __progresses = new List<int>();
			target.progresses = __progresses;
			if (source.progresses != null) {
				foreach (int __progresses_element in source.progresses) {
					__progresses.Add(__progresses_element);
				}
			}
			List<int> __submitCounts = new List<int>();
			target.submitCounts = __submitCounts;
			if (source.submitCounts != null) {
				foreach (int __submitCounts_element in source.submitCounts) {
					__submitCounts.Add(__submitCounts_element);
				}
			}
		}

		/// <summary>
		/// Appends each of the three lists onto the matching list of the message, keeping source
		/// order. Any entries the message already had come first, so the index alignment between
		/// the lists only holds when the message starts empty.
		/// </summary>
		public void CycleMissionProgressNotifyConverter_fillInto(global::com.obrevel.xy.modules.mission.dto.CycleMissionProgressNotify source, CycleMissionProgressNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.cycleMissionTypeIds != null) {
				foreach (int __cycleMissionTypeIds_element in source.cycleMissionTypeIds) {
					target.cycleMissionTypeIds.Add(__cycleMissionTypeIds_element);
				}
			}
			if (source.progresses != null) {
				foreach (int __progresses_element in source.progresses) {
					target.progresses.Add(__progresses_element);
				}
			}
			if (source.submitCounts != null) {
				foreach (int __submitCounts_element in source.submitCounts) {
					target.submitCounts.Add(__submitCounts_element);
				}
			}
		}

		/// <summary>
		/// Copies every field of the mission-type record, including name and description when they
		/// are null. The paired numeric factors are copied as they are, with no scaling or checks.
		/// </summary>
		public void CycleMissionTypeConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.CycleMissionType target, CycleMissionType source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.maxCount = source.maxCount;
			target.extraRewardCount = source.extraRewardCount;
			target.fallItemId = source.fallItemId;
			target.description = source.description;
			target.minGrade = source.minGrade;
			target.maxGrade = source.maxGrade;
			target.expFactor1 = source.expFactor1;
			target.expFactor2 = source.expFactor2;
			target.silverFactor1 = source.silverFactor1;
			target.silverFactor2 = source.silverFactor2;
			target.contributionFactor1 = source.contributionFactor1;
			target.contributionFactor2 = source.contributionFactor2;
			target.guildAssetsFactor1 = source.guildAssetsFactor1;
			target.guildAssetsFactor2 = source.guildAssetsFactor2;
			target.cycleMissionTypeId = source.cycleMissionTypeId;
		}

		/// <summary>
		/// Numbers are always copied, while name and description are written only when non-null, so
		/// a null in the domain object keeps whatever text the message already held.
		/// </summary>
		public void CycleMissionTypeConverter_fillInto(global::com.obrevel.xy.modules.mission.data.CycleMissionType source, CycleMissionType target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.maxCount = source.maxCount;
			target.extraRewardCount = source.extraRewardCount;
			target.fallItemId = source.fallItemId;
			if (source.description != null) {
				target.description = source.description;
			}
			target.minGrade = source.minGrade;
			target.maxGrade = source.maxGrade;
			target.expFactor1 = source.expFactor1;
			target.expFactor2 = source.expFactor2;
			target.silverFactor1 = source.silverFactor1;
			target.silverFactor2 = source.silverFactor2;
			target.contributionFactor1 = source.contributionFactor1;
			target.contributionFactor2 = source.contributionFactor2;
			target.guildAssetsFactor1 = source.guildAssetsFactor1;
			target.guildAssetsFactor2 = source.guildAssetsFactor2;
			target.cycleMissionTypeId = source.cycleMissionTypeId;
		}

		/// <summary>
		/// Fills the GeneralResponse base, then the refresh counters and the missions list. Each
		/// mission goes through PlayerCycleRefreshMissonDtoConverter_fillFrom into a new domain
		/// object.
		/// </summary>
		public void CycleRefreshMissonDtoConverter_fillFrom(global::com.obrevel.xy.modules.mission.dto.CycleRefreshMissonDto target, CycleRefreshMissonDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCycleRefreshMissonDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentCycleRefreshMissonDto);
			}
			target.remainRefreshTimes = source.remainRefreshTimes;
			// Assigned before the loop, so target.missions is an empty list, not null, when the
			// message carries no missions.
			List<global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto> __missions = new List<global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto>();
			target.missions = __missions;
			if (source.missions != null) {
				foreach (PlayerCycleRefreshMissonDto __missions_element in source.missions) {
					global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto __missions_value = new global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto();
					PlayerCycleRefreshMissonDtoConverter_fillFrom(__missions_value, __missions_element);
					__missions.Add(__missions_value);
				}
			}
			target.overCount = source.overCount;
			target.rewarded = source.rewarded;
		}

		/// <summary>
		/// Reverse conversion. The base part is created on demand and the missions are appended to
		/// the message's existing list, so the list must already exist and is never cleared here.
		/// </summary>
		public void CycleRefreshMissonDtoConverter_fillInto(global::com.obrevel.xy.modules.mission.dto.CycleRefreshMissonDto source, CycleRefreshMissonDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentCycleRefreshMissonDto == null) {
				target.parentCycleRefreshMissonDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentCycleRefreshMissonDto);
			target.remainRefreshTimes = source.remainRefreshTimes;
			// Each domain mission becomes a new message object, in source order; running this
			// twice on the same message doubles the list.
			if (source.missions != null) {
				foreach (global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto __missions_element in source.missions) {
					PlayerCycleRefreshMissonDto __missions_value = new PlayerCycleRefreshMissonDto();
					PlayerCycleRefreshMissonDtoConverter_fillInto(__missions_element, __missions_value);
					target.missions.Add(__missions_value);
				}
			}
			target.overCount = source.overCount;
			target.rewarded = source.rewarded;
		}

		/// <summary>
		/// Plain copy of a reward-level record. None of its fields is checked for null in either
		/// direction, and both methods copy the same fields in the same order.
		/// </summary>
		public void CycleRefreshRewardLevelConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.CycleRefreshRewardLevel target, CycleRefreshRewardLevel source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.expFactor1 = source.expFactor1;
			target.expFactor2 = source.expFactor2;
			target.sliverFactor1 = source.sliverFactor1;
			target.sliverFactor2 = source.sliverFactor2;
			target.missionId = source.missionId;
			target.level = source.level;
			target.rate = source.rate;
			target.itemConfigId = source.itemConfigId;
		}

		/// <summary>
		/// Mirror of the method above with source and target swapped; every field is assigned on
		/// every call, so nothing from a previous fill survives.
		/// </summary>
		public void CycleRefreshRewardLevelConverter_fillInto(global::com.obrevel.xy.modules.mission.data.CycleRefreshRewardLevel source, CycleRefreshRewardLevel target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.expFactor1 = source.expFactor1;
			target.expFactor2 = source.expFactor2;
			target.sliverFactor1 = source.sliverFactor1;
			target.sliverFactor2 = source.sliverFactor2;
			target.missionId = source.missionId;
			target.level = source.level;
			target.rate = source.rate;
			target.itemConfigId = source.itemConfigId;
		}

		/// <summary>
		/// CycleSubmitCondition only wraps SubmitCondition; when the message has no parent part,
		/// the domain object is left unchanged.
		/// </summary>
		public void CycleSubmitConditionConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.CycleSubmitCondition target, CycleSubmitCondition source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentCycleSubmitCondition != null) {
				SubmitConditionConverter_fillFrom(target, source.parentCycleSubmitCondition);
			}
		}

		/// <summary>
		/// Ensures the SubmitCondition part exists on the message, then delegates the whole copy to
		/// SubmitConditionConverter_fillInto.
		/// </summary>
		public void CycleSubmitConditionConverter_fillInto(global::com.obrevel.xy.modules.mission.data.CycleSubmitCondition source, CycleSubmitCondition target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentCycleSubmitCondition == null) {
				target.parentCycleSubmitCondition = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentCycleSubmitCondition);
		}

		/// <summary>
		/// Copies a single value, the night flag, from the message to the domain notify.
		/// </summary>
		public void DayNightNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.DayNightNotify target, DayNightNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.night = source.night;
		}

		/// <summary>
		/// Copies the night flag back into the message; it is assigned unconditionally on every
		/// call.
		/// </summary>
		public void DayNightNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.DayNightNotify source, DayNightNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.night = source.night;
		}

		/// <summary>
		/// Single-field notify; newDepositTotal is taken over as is, with no accumulation onto any
		/// earlier value.
		/// </summary>
		public void DepositNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.DepositNotify target, DepositNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.newDepositTotal = source.newDepositTotal;
		}

		/// <summary>
		/// Writes newDepositTotal into the message, replacing whatever it held.
		/// </summary>
		public void DepositNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.DepositNotify source, DepositNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.newDepositTotal = source.newDepositTotal;
		}

		/// <summary>
		/// Copies guildId as is, so a null id in the message becomes null in the domain object.
		/// </summary>
		public void DismissAllianceNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.DismissAllianceNotify target, DismissAllianceNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
		}

		/// <summary>
		/// guildId is written only when non-null; a null leaves the message's current guildId in
		/// place.
		/// </summary>
		public void DismissAllianceNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.DismissAllianceNotify source, DismissAllianceNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
		}

		/// <summary>
		/// DodgeState has no fields of its own. Only the GameVideoTargetState part is converted,
		/// and only when the message carries it.
		/// </summary>
		public void DodgeStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.DodgeState target, DodgeState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentDodgeState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentDodgeState);
			}
		}

		/// <summary>
		/// Creates the GameVideoTargetState part if missing and fills it, so the outgoing message
		/// always has that part set.
		/// </summary>
		public void DodgeStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.DodgeState source, DodgeState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentDodgeState == null) {
				target.parentDodgeState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentDodgeState);
		}

		/// <summary>
		/// Fills the GameVideoAction base, then the draw type, the offered items and the refresh
		/// settings. Each item goes through ItemDtoConverter_fillFrom into a new domain ItemDto.
		/// </summary>
		public void DrawActionConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.DrawAction target, DrawAction source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentDrawAction != null) {
				GameVideoActionConverter_fillFrom(target, source.parentDrawAction);
			}
			target.type = source.type;
			// A new list replaces target.items before any element is read, so a message without
			// items still yields an empty, non-null list.
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __items = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.items = __items;
			if (source.items != null) {
				foreach (ItemDto __items_element in source.items) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __items_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__items_value, __items_element);
					__items.Add(__items_value);
				}
			}
			target.refreshable = source.refreshable;
			target.refreshFee = source.refreshFee;
			target.fallGroupId = source.fallGroupId;
		}

		/// <summary>
		/// Reverse conversion. The base part is created if missing, scalars are overwritten, and
		/// items are appended to the message's existing list in source order.
		/// </summary>
		public void DrawActionConverter_fillInto(global::com.obrevel.xy.modules.game.dto.DrawAction source, DrawAction target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentDrawAction == null) {
				target.parentDrawAction = new GameVideoAction();
			}
			GameVideoActionConverter_fillInto(source, target.parentDrawAction);
			target.type = source.type;
			// The message's items list is neither created nor cleared here, so it must already
			// exist, and repeated fills keep adding entries.
			if (source.items != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __items_element in source.items) {
					ItemDto __items_value = new ItemDto();
					ItemDtoConverter_fillInto(__items_element, __items_value);
					target.items.Add(__items_value);
				}
			}
			target.refreshable = source.refreshable;
			target.refreshFee = source.refreshFee;
			target.fallGroupId = source.fallGroupId;
		}

		/// <summary>
		/// Copies a clothing record: five scalar fields, then five lists. Each list is rebuilt as a
		/// new list even when the source list is null.
		/// </summary>
		public void DressConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Dress target, Dress source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.sex = source.sex;
			target.part = source.part;
			target.model = source.model;
			target.texture = source.texture;
			// mainPropertyId and mainPropertyValue are copied as separate lists; nothing pairs or
			// length-checks them, so their alignment depends entirely on the source data.
			List<int> __mainPropertyId = new List<int>();
			target.mainPropertyId = __mainPropertyId;
			if (source.mainPropertyId != null) {
				foreach (int __mainPropertyId_element in source.mainPropertyId) {
					__mainPropertyId.Add(__mainPropertyId_element);
				}
			}
			List<int> __mainPropertyValue = new List<int>();
			target.mainPropertyValue = __mainPropertyValue;
			if (source.mainPropertyValue != null) {
				foreach (int __mainPropertyValue_element in source.mainPropertyValue) {
					__mainPropertyValue.Add(__mainPropertyValue_element);
				}
			}
			// factor1 and factor2 hold floats while the other lists hold ints; the element types
			// match on both sides, so no numeric conversion takes place.
			List<float> __factor1 = new List<float>();
			target.factor1 = __factor1;
			if (source.factor1 != null) {
				foreach (float __factor1_element in source.factor1) {
					__factor1.Add(__factor1_element);
				}
			}
			List<float> __factor2 = new List<float>();
			target.factor2 = __factor2;
			if (source.factor2 != null) {
				foreach (float __factor2_element in source.factor2) {
					__factor2.Add(__factor2_element);
				}
			}
			List<int> __formula = new List<int>();
			target.formula = __formula;
			if (source.formula != null) {
				foreach (int __formula_element in source.formula) {
					__formula.Add(__formula_element);
				}
			}
		}

		/// <summary>
		/// Reverse copy. model and texture are written only when non-null, and the five lists are
		/// appended onto the message's existing lists without clearing.
		/// </summary>
		public void DressConverter_fillInto(global::com.obrevel.xy.modules.player.data.Dress source, Dress target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.sex = source.sex;
			target.part = source.part;
			if (source.model != null) {
				target.model = source.model;
			}
			if (source.texture != null) {
				target.texture = source.texture;
			}
			// Starting from an empty message, each list comes out with the same length and order
			// as in the domain object; starting from a filled one, old entries stay in front.
			if (source.mainPropertyId != null) {
				foreach (int __mainPropertyId_element in source.mainPropertyId) {
					target.mainPropertyId.Add(__mainPropertyId_element);
				}
			}
			if (source.mainPropertyValue != null) {
				foreach (int __mainPropertyValue_element in source.mainPropertyValue) {
					target.mainPropertyValue.Add(__mainPropertyValue_element);
				}
			}
			if (source.factor1 != null) {
				foreach (float __factor1_element in source.factor1) {
					target.factor1.Add(__factor1_element);
				}
			}
			if (source.factor2 != null) {
				foreach (float __factor2_element in source.factor2) {
					target.factor2.Add(__factor2_element);
				}
			}
			if (source.formula != null) {
				foreach (int __formula_element in source.formula) {
					target.formula.Add(__formula_element);
				}
			}
		}

		/// <summary>
		/// Fills the Props base through PropsConverter_fillFrom when present, then the dress id and
		/// applyTime, which are always assigned.
		/// </summary>
		public void DressPropConverter_fillFrom(global::com.obrevel.xy.modules.player.data.DressProp target, DressProp source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentDressProp != null) {
				PropsConverter_fillFrom(target, source.parentDressProp);
			}
			target.dressId = source.dressId;
			target.applyTime = source.applyTime;
		}

		/// <summary>
		/// Creates the Props part of the message if needed, fills it, then copies dressId and
		/// applyTime.
		/// </summary>
		public void DressPropConverter_fillInto(global::com.obrevel.xy.modules.player.data.DressProp source, DressProp target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentDressProp == null) {
				target.parentDressProp = new Props();
			}
			PropsConverter_fillInto(source, target.parentDressProp);
			target.dressId = source.dressId;
			target.applyTime = source.applyTime;
		}

		/// <summary>
		/// Copies the operation type and player id, and builds a new domain DressDto when the
		/// message carries one. A missing dress leaves target.dress unchanged.
		/// </summary>
		public void DressUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.DressUpdateNotify target, DressUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.opType = source.opType;
			if (source.dress != null) {
				global::com.obrevel.xy.modules.player.dto.DressDto __dress = new global::com.obrevel.xy.modules.player.dto.DressDto();
				DressDtoConverter_fillFrom(__dress, source.dress);
				target.dress = __dress;
			}
			target.playerId = source.playerId;
		}

		/// <summary>
		/// Reverse conversion. dress is only replaced when present, and playerId only when
		/// non-null, so both keep their previous message values otherwise.
		/// </summary>
		public void DressUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.DressUpdateNotify source, DressUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.opType = source.opType;
			if (source.dress != null) {
				DressDto __dress = new DressDto();
				DressDtoConverter_fillInto(source.dress, __dress);
				target.dress = __dress;
			}
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}

		/// <summary>
		/// Largest converter here: the XYItem base first, then scalars and eleven lists, each
		/// rebuilt as a new domain list in source order.
		/// </summary>
		public void EquipmentConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Equipment target, Equipment source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentEquipment != null) {
				XYItemConverter_fillFrom(target, source.parentEquipment);
			}
			target.partType = source.partType;
			target.extraCount = source.extraCount;
			target.suitId = source.suitId;
			// Like every list below, a null source list gives an empty list, not null.
			List<int> __mainPropertyId = new List<int>();
			target.mainPropertyId = __mainPropertyId;
			if (source.mainPropertyId != null) {
				foreach (int __mainPropertyId_element in source.mainPropertyId) {
					__mainPropertyId.Add(__mainPropertyId_element);
				}
			}
			List<int> __mainPropertyEffect = new List<int>();
			target.mainPropertyEffect = __mainPropertyEffect;
			if (source.mainPropertyEffect != null) {
				foreach (int __mainPropertyEffect_element in source.mainPropertyEffect) {
					__mainPropertyEffect.Add(__mainPropertyEffect_element);
				}
			}
			List<int> __shapeType = new List<int>();
			target.shapeType = __shapeType;
			if (source.shapeType != null) {
				foreach (int __shapeType_element in source.shapeType) {
					__shapeType.Add(__shapeType_element);
				}
			}
			target.fallItemId = source.fallItemId;
			// factor1 and factor3 are double lists and factor2 is an int list; elements pass
			// through unchanged, so no rounding happens.
			List<double> __factor1 = new List<double>();
			target.factor1 = __factor1;
			if (source.factor1 != null) {
				foreach (double __factor1_element in source.factor1) {
					__factor1.Add(__factor1_element);
				}
			}
			List<int> __factor2 = new List<int>();
			target.factor2 = __factor2;
			if (source.factor2 != null) {
				foreach (int __factor2_element in source.factor2) {
					__factor2.Add(__factor2_element);
				}
			}
			List<double> __factor3 = new List<double>();
			target.factor3 = __factor3;
			if (source.factor3 != null) {
				foreach (double __factor3_element in source.factor3) {
					__factor3.Add(__factor3_element);
				}
			}
			target.minQualityHole = source.minQualityHole;
			target.maxQualityHole = source.maxQualityHole;
			target.minPartHole = source.minPartHole;
			target.maxPartHole = source.maxPartHole;
			target.type = source.type;
			List<int> __ignoreStarId = new List<int>();
			target.ignoreStarId = __ignoreStarId;
			if (source.ignoreStarId != null) {
				foreach (int __ignoreStarId_element in source.ignoreStarId) {
					__ignoreStarId.Add(__ignoreStarId_element);
				}
			}
			// The three string lists copy element references; null entries inside a list are
			// carried over as they are, since only the list itself is checked for null.
			List<string> __raceCollection = new List<string>();
			target.raceCollection = __raceCollection;
			if (source.raceCollection != null) {
				foreach (string __raceCollection_element in source.raceCollection) {
					__raceCollection.Add(__raceCollection_element);
				}
			}
			List<string> __petCollection = new List<string>();
			target.petCollection = __petCollection;
			if (source.petCollection != null) {
				foreach (string __petCollection_element in source.petCollection) {
					__petCollection.Add(__petCollection_element);
				}
			}
			List<string> __skillCollection = new List<string>();
			target.skillCollection = __skillCollection;
			if (source.skillCollection != null) {
				foreach (string __skillCollection_element in source.skillCollection) {
					__skillCollection.Add(__skillCollection_element);
				}
			}
			List<int> __increaseGrade = new List<int>();
			target.increaseGrade = __increaseGrade;
			if (source.increaseGrade != null) {
				foreach (int __increaseGrade_element in source.increaseGrade) {
					__increaseGrade.Add(__increaseGrade_element);
				}
			}
			// collectionRace and collectionPet are assigned even when null, unlike the fillInto
			// direction, which guards them.
			target.rankType = source.rankType;
			target.maxNimbus = source.maxNimbus;
			target.collectionRace = source.collectionRace;
			target.collectionPet = source.collectionPet;
			target.power = source.power;
			target.agility = source.agility;
			target.intelligence = source.intelligence;
			target.endurance = source.endurance;
			target.spirit = source.spirit;
		}

		/// <summary>
		/// Creates the XYItem part of the message if missing, then copies scalars and appends every
		/// list onto the message's existing lists.
		/// </summary>
		public void EquipmentConverter_fillInto(global::com.obrevel.xy.modules.player.data.Equipment source, Equipment target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentEquipment == null) {
				target.parentEquipment = new XYItem();
			}
			XYItemConverter_fillInto(source, target.parentEquipment);
			target.partType = source.partType;
			target.extraCount = source.extraCount;
			target.suitId = source.suitId;
			// Appending without clearing means a message that already holds property ids ends up
			// with old ids followed by new ones; fill a fresh message to get an exact copy.
			if (source.mainPropertyId != null) {
				foreach (int __mainPropertyId_element in source.mainPropertyId) {
					target.mainPropertyId.Add(__mainPropertyId_element);
				}
			}
			if (source.mainPropertyEffect != null) {
				foreach (int __mainPropertyEffect_element in source.mainPropertyEffect) {
					target.mainPropertyEffect.Add(__mainPropertyEffect_element);
				}
			}
			if (source.shapeType != null) {
				foreach (int __shapeType_element in source.shapeType) {
					target.shapeType.Add(__shapeType_element);
				}
			}
			target.fallItemId = source.fallItemId;
			if (source.factor1 != null) {
				foreach (double __factor1_element in source.factor1) {
					target.factor1.Add(__factor1_element);
				}
			}
			if (source.factor2 != null) {
				foreach (int __factor2_element in source.factor2) {
					target.factor2.Add(__factor2_element);
				}
			}
			if (source.factor3 != null) {
				foreach (double __factor3_element in source.factor3) {
					target.factor3.Add(__factor3_element);
				}
			}
			target.minQualityHole = source.minQualityHole;
			target.maxQualityHole = source.maxQualityHole;
			target.minPartHole = source.minPartHole;
			target.maxPartHole = source.maxPartHole;
			target.type = source.type;
			if (source.ignoreStarId != null) {
				foreach (int __ignoreStarId_element in source.ignoreStarId) {
					target.ignoreStarId.Add(__ignoreStarId_element);
				}
			}
			if (source.raceCollection != null) {
				foreach (string __raceCollection_element in source.raceCollection) {
					target.raceCollection.Add(__raceCollection_element);
				}
			}
			if (source.petCollection != null) {
				foreach (string __petCollection_element in source.petCollection) {
					target.petCollection.Add(__petCollection_element);
				}
			}
			if (source.skillCollection != null) {
				foreach (string __skillCollection_element in source.skillCollection) {
					target.skillCollection.Add(__skillCollection_element);
				}
			}
			if (source.increaseGrade != null) {
				foreach (int __increaseGrade_element in source.increaseGrade) {
					target.increaseGrade.Add(__increaseGrade_element);
				}
			}
			target.rankType = source.rankType;
			target.maxNimbus = source.maxNimbus;
			// These two are written only when non-null, so a null in the domain object keeps the
			// message's current value.
			if (source.collectionRace != null) {
				target.collectionRace = source.collectionRace;
			}
			if (source.collectionPet != null) {
				target.collectionPet = source.collectionPet;
			}
			target.power = source.power;
			target.agility = source.agility;
			target.intelligence = source.intelligence;
			target.endurance = source.endurance;
			target.spirit = source.spirit;
		}

		/// <summary>
		/// Flat copy of a four-field lock-cost record; no field is checked for null.
		/// </summary>
		public void EquipmentRefreshLockConverter_fillFrom(global::com.obrevel.xy.modules.player.data.EquipmentRefreshLock target, EquipmentRefreshLock source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsId = source.propsId;
			target.propsAmount = source.propsAmount;
			target.silver = source.silver;
		}

		/// <summary>
		/// Same four fields in the opposite direction, each overwritten on every call.
		/// </summary>
		public void EquipmentRefreshLockConverter_fillInto(global::com.obrevel.xy.modules.player.data.EquipmentRefreshLock source, EquipmentRefreshLock target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsId = source.propsId;
			target.propsAmount = source.propsAmount;
			target.silver = source.silver;
		}

		/// <summary>
		/// Copies every field of the star-upgrade record, including the high, low and fixValue
		/// numbers, exactly as stored. No range checks happen here.
		/// </summary>
		public void EquipmentStarConverter_fillFrom(global::com.obrevel.xy.modules.equip.data.EquipmentStar target, EquipmentStar source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsId = source.propsId;
			target.propsAmount = source.propsAmount;
			target.successRate = source.successRate;
			target.factor = source.factor;
			target.failToId = source.failToId;
			target.itemConfigId = source.itemConfigId;
			target.high = source.high;
			target.low = source.low;
			target.fixValue = source.fixValue;
			target.silver = source.silver;
			target.plusHoleCount = source.plusHoleCount;
			target.mixStarConsume = source.mixStarConsume;
		}

		/// <summary>
		/// Mirror of the method above; every field is assigned unconditionally.
		/// </summary>
		public void EquipmentStarConverter_fillInto(global::com.obrevel.xy.modules.equip.data.EquipmentStar source, EquipmentStar target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsId = source.propsId;
			target.propsAmount = source.propsAmount;
			target.successRate = source.successRate;
			target.factor = source.factor;
			target.failToId = source.failToId;
			target.itemConfigId = source.itemConfigId;
			target.high = source.high;
			target.low = source.low;
			target.fixValue = source.fixValue;
			target.silver = source.silver;
			target.plusHoleCount = source.plusHoleCount;
			target.mixStarConsume = source.mixStarConsume;
		}

		/// <summary>
		/// Copies playerId and opType; a null playerId is carried over as null.
		/// </summary>
		public void EscortBuffNotifyConverter_fillFrom(global::com.obrevel.xy.modules.escort.dto.EscortBuffNotify target, EscortBuffNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.playerId = source.playerId;
			target.opType = source.opType;
		}

		/// <summary>
		/// playerId is written only when non-null; opType is always overwritten.
		/// </summary>
		public void EscortBuffNotifyConverter_fillInto(global::com.obrevel.xy.modules.escort.dto.EscortBuffNotify source, EscortBuffNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			target.opType = source.opType;
		}

		/// <summary>
		/// Fills the GeneralResponse base when present, then the escort counters. toolIds is taken
		/// over by a single assignment, not element by element like the lists elsewhere.
		/// </summary>
		public void EscortDtoConverter_fillFrom(global::com.obrevel.xy.modules.escort.dto.EscortDto target, EscortDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentEscortDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentEscortDto);
			}
			target.toolIds = source.toolIds;
			target.failAddRate = source.failAddRate;
			target.lastEscortTimes = source.lastEscortTimes;
			target.lastRobTimes = source.lastRobTimes;
			target.beRobAmount = source.beRobAmount;
		}

		/// <summary>
		/// Creates the GeneralResponse part if missing, fills it, then assigns the escort fields
		/// one by one, again taking toolIds over by a single assignment.
		/// </summary>
		public void EscortDtoConverter_fillInto(global::com.obrevel.xy.modules.escort.dto.EscortDto source, EscortDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentEscortDto == null) {
				target.parentEscortDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentEscortDto);
			target.toolIds = source.toolIds;
			target.failAddRate = source.failAddRate;
			target.lastEscortTimes = source.lastEscortTimes;
			target.lastRobTimes = source.lastRobTimes;
			target.beRobAmount = source.beRobAmount;
		}

		/// <summary>
		/// EscortRobPvpGameVideo adds nothing to PvpGameVideo, so only the parent part is
		/// converted, and only when present.
		/// </summary>
		public void EscortRobPvpGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.escort.dto.EscortRobPvpGameVideo target, EscortRobPvpGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentEscortRobPvpGameVideo != null) {
				PvpGameVideoConverter_fillFrom(target, source.parentEscortRobPvpGameVideo);
			}
		}

		/// <summary>
		/// Ensures the PvpGameVideo part exists and delegates the whole copy to
		/// PvpGameVideoConverter_fillInto.
		/// </summary>
		public void EscortRobPvpGameVideoConverter_fillInto(global::com.obrevel.xy.modules.escort.dto.EscortRobPvpGameVideo source, EscortRobPvpGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentEscortRobPvpGameVideo == null) {
				target.parentEscortRobPvpGameVideo = new PvpGameVideo();
			}
			PvpGameVideoConverter_fillInto(source, target.parentEscortRobPvpGameVideo);
		}

		/// <summary>
		/// Copies the full escort-tool record, including rates, timers and rob shares. name, icon
		/// and model are assigned even when null.
		/// </summary>
		public void EscortToolsConverter_fillFrom(global::com.obrevel.xy.modules.escort.data.EscortTools target, EscortTools source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.icon = source.icon;
			target.model = source.model;
			target.successRate = source.successRate;
			target.failAddRate = source.failAddRate;
			target.excortTime = source.excortTime;
			target.rewardItemsId = source.rewardItemsId;
			target.specialAddRate = source.specialAddRate;
			target.order = source.order;
			target.deBuffTime = source.deBuffTime;
			target.buffTime = source.buffTime;
			target.sliverFactor1 = source.sliverFactor1;
			target.sliverFactor2 = source.sliverFactor2;
			target.expFactor1 = source.expFactor1;
			target.expFactor2 = source.expFactor2;
			target.robSilverRate = source.robSilverRate;
			target.robExpRate = source.robExpRate;
			target.beRobSilverRate = source.beRobSilverRate;
			target.beRobExpRate = source.beRobExpRate;
			target.copper = source.copper;
			target.robPoint = source.robPoint;
			target.point = source.point;
		}

		/// <summary>
		/// Same fields in the reverse direction; only name, icon and model are guarded against
		/// null, and the numeric fields are always overwritten.
		/// </summary>
		public void EscortToolsConverter_fillInto(global::com.obrevel.xy.modules.escort.data.EscortTools source, EscortTools target) {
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
			if (source.model != null) {
				target.model = source.model;
			}
			target.successRate = source.successRate;
			target.failAddRate = source.failAddRate;
			target.excortTime = source.excortTime;
			target.rewardItemsId = source.rewardItemsId;
			target.specialAddRate = source.specialAddRate;
			target.order = source.order;
			target.deBuffTime = source.deBuffTime;
			target.buffTime = source.buffTime;
			target.sliverFactor1 = source.sliverFactor1;
			target.sliverFactor2 = source.sliverFactor2;
			target.expFactor1 = source.expFactor1;
			target.expFactor2 = source.expFactor2;
			target.robSilverRate = source.robSilverRate;
			target.robExpRate = source.robExpRate;
			target.beRobSilverRate = source.beRobSilverRate;
			target.beRobExpRate = source.beRobExpRate;
			target.copper = source.copper;
			target.robPoint = source.robPoint;
			target.point = source.point;
		}

		/// <summary>
		/// Copies a four-field level record straight across.
		/// </summary>
		public void ExpGradeConverter_fillFrom(global::com.obrevel.xy.modules.player.data.ExpGrade target, ExpGrade source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.needExp = source.needExp;
			target.maxPoint = source.maxPoint;
			target.talentPoint = source.talentPoint;
		}

		/// <summary>
		/// Same four fields back into the message, with no null checks.
		/// </summary>
		public void ExpGradeConverter_fillInto(global::com.obrevel.xy.modules.player.data.ExpGrade source, ExpGrade target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.needExp = source.needExp;
			target.maxPoint = source.maxPoint;
			target.talentPoint = source.talentPoint;
		}

		/// <summary>
		/// Fills the GeneralResponse base, then builds new domain objects for player and
		/// shortLineupDto when the message carries them. A missing nested object leaves the
		/// target's existing one in place.
		/// </summary>
		public void FriendRelationDtoConverter_fillFrom(global::com.obrevel.xy.modules.friend.dto.FriendRelationDto target, FriendRelationDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentFriendRelationDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentFriendRelationDto);
			}
			if (source.player != null) {
				global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto __player = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillFrom(__player, source.player);
				target.player = __player;
			}
			target.createTime = source.createTime;
			if (source.shortLineupDto != null) {
				global::com.obrevel.xy.modules.pet.dto.ShortLineupDto __shortLineupDto = new global::com.obrevel.xy.modules.pet.dto.ShortLineupDto();
				ShortLineupDtoConverter_fillFrom(__shortLineupDto, source.shortLineupDto);
				target.shortLineupDto = __shortLineupDto;
			}
		}

		/// <summary>
		/// Reverse conversion: the base part is created on demand, and nested objects are rebuilt
		/// as new message objects only when the domain object has them; createTime is always
		/// copied.
		/// </summary>
		public void FriendRelationDtoConverter_fillInto(global::com.obrevel.xy.modules.friend.dto.FriendRelationDto source, FriendRelationDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentFriendRelationDto == null) {
				target.parentFriendRelationDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentFriendRelationDto);
			if (source.player != null) {
				ShortXYPlayerDto __player = new ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillInto(source.player, __player);
				target.player = __player;
			}
			target.createTime = source.createTime;
			if (source.shortLineupDto != null) {
				ShortLineupDto __shortLineupDto = new ShortLineupDto();
				ShortLineupDtoConverter_fillInto(source.shortLineupDto, __shortLineupDto);
				target.shortLineupDto = __shortLineupDto;
			}
		}

		/// <summary>
		/// Copies friendId as is, null included.
		/// </summary>
		public void FriendRemoveNotifyConverter_fillFrom(global::com.obrevel.xy.modules.friend.dto.FriendRemoveNotify target, FriendRemoveNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.friendId = source.friendId;
		}

		/// <summary>
		/// friendId is written only when non-null, so a null keeps the message's current id.
		/// </summary>
		public void FriendRemoveNotifyConverter_fillInto(global::com.obrevel.xy.modules.friend.dto.FriendRemoveNotify source, FriendRemoveNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.friendId != null) {
				target.friendId = source.friendId;
			}
		}

		/// <summary>
		/// Copies id, grade and description; description may be null.
		/// </summary>
		public void FunctionOpenConverter_fillFrom(global::com.obrevel.xy.modules.player.data.FunctionOpen target, FunctionOpen source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.description = source.description;
		}

		/// <summary>
		/// description is guarded while id and grade are always overwritten.
		/// </summary>
		public void FunctionOpenConverter_fillInto(global::com.obrevel.xy.modules.player.data.FunctionOpen source, FunctionOpen target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			if (source.description != null) {
				target.description = source.description;
			}
		}

		/// <summary>
		/// Copies the AI record, including name and description even when null.
		/// </summary>
		public void GameAiConverter_fillFrom(global::com.obrevel.xy.modules.game.data.GameAi target, GameAi source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.actionSelectId = source.actionSelectId;
			target.targetSelectId = source.targetSelectId;
			target.petAiable = source.petAiable;
		}

		/// <summary>
		/// name and description are written only when non-null; the selector ids and the petAiable
		/// flag are always copied.
		/// </summary>
		public void GameAiConverter_fillInto(global::com.obrevel.xy.modules.game.data.GameAi source, GameAi target) {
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
			target.actionSelectId = source.actionSelectId;
			target.targetSelectId = source.targetSelectId;
			target.petAiable = source.petAiable;
		}

		/// <summary>
		/// Copies gamePlayerId as is.
		/// </summary>
		public void GameFinishFocusNotifyConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameFinishFocusNotify target, GameFinishFocusNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.gamePlayerId = source.gamePlayerId;
		}

		/// <summary>
		/// gamePlayerId is written only when non-null.
		/// </summary>
		public void GameFinishFocusNotifyConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameFinishFocusNotify source, GameFinishFocusNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.gamePlayerId != null) {
				target.gamePlayerId = source.gamePlayerId;
			}
		}

		/// <summary>
		/// The message carries no fields to copy, so only the argument checks run; a null argument
		/// still throws.
		/// </summary>
		public void GameOnHookTimesUpdNotifyConverter_fillFrom(global::com.obrevel.xy.modules.gameonhook.dto.GameOnHookTimesUpdNotify target, GameOnHookTimesUpdNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Same as above in the other direction: argument checks only, and target is left
		/// unchanged.
		/// </summary>
		public void GameOnHookTimesUpdNotifyConverter_fillInto(global::com.obrevel.xy.modules.gameonhook.dto.GameOnHookTimesUpdNotify source, GameOnHookTimesUpdNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Fills the GameVideoResult base, then rebuilds the reports list from type-tagged entries,
		/// each decoded by ProtobufUtilsNet.parseFrom into a domain object.
		/// </summary>
		public void GameReportConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameReport target, GameReport source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameReport != null) {
				GameVideoResultConverter_fillFrom(target, source.parentGameReport);
			}
			// Assigned before decoding starts, so if an entry fails, target.reports already holds
			// the entries decoded before it.
			List<global::com.obrevel.xy.modules.game.dto.PlayerGameReport> __reports = new List<global::com.obrevel.xy.modules.game.dto.PlayerGameReport>();
			target.reports = __reports;
			if (source.reports != null) {
				foreach (GameObjectTypedMessage __reports_element in source.reports) {
					// Each entry carries its own message_type_id and message_data, so entries in
					// one list can decode to different types, as long as each is a
					// PlayerGameReport.
					object __reports_value = ProtobufUtilsNet.parseFrom(__reports_element.message_type_id, __reports_element.message_data);
					// A null result becomes an IOException, which ends the loop and leaves the
					// remaining entries undecoded.
					if (__reports_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					// An object not assignable to PlayerGameReport makes this cast throw
					// InvalidCastException.
					__reports.Add((global::com.obrevel.xy.modules.game.dto.PlayerGameReport)__reports_value);
				}
			}
		}

		/// <summary>
		/// Reverse conversion: the base part is created if missing, and each report is packed into
		/// a type-tagged message with ProtobufUtilsNet.packInto, then appended.
		/// </summary>
		public void GameReportConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameReport source, GameReport target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGameReport == null) {
				target.parentGameReport = new GameVideoResult();
			}
			GameVideoResultConverter_fillInto(source, target.parentGameReport);
			if (source.reports != null) {
				foreach (global::com.obrevel.xy.modules.game.dto.PlayerGameReport __reports_element in source.reports) {
					// The packed message records the report's type, which is what lets the
					// fillFrom side pick the right decoder later.
					GameObjectTypedMessage __reports_value = ProtobufUtilsNet.packInto(__reports_element);
					// A null from packInto throws IOException; reports packed before it stay
					// appended to target.reports.
					if (__reports_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.reports.Add(__reports_value);
				}
			}
		}

		/// <summary>
		/// Copies gamePlayerId as is, null included.
		/// </summary>
		public void GameStartFocusNotifyConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameStartFocusNotify target, GameStartFocusNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.gamePlayerId = source.gamePlayerId;
		}

		/// <summary>
		/// gamePlayerId is written only when non-null.
		/// </summary>
		public void GameStartFocusNotifyConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameStartFocusNotify source, GameStartFocusNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.gamePlayerId != null) {
				target.gamePlayerId = source.gamePlayerId;
			}
		}

		/// <summary>
		/// Fills the GeneralResponse base, then the replay content: the process, the A and B
		/// contingents, and the game settings. Each nested object present in the message is rebuilt
		/// as a new domain object.
		/// </summary>
		public void GameVideoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideo target, GameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameVideo != null) {
				GeneralResponseConverter_fillFrom(target, source.parentGameVideo);
			}
			// A null proccess leaves target.proccess as it was rather than clearing it.
			if (source.proccess != null) {
				global::com.obrevel.xy.modules.game.dto.GameVideoProcess __proccess = new global::com.obrevel.xy.modules.game.dto.GameVideoProcess();
				GameVideoProcessConverter_fillFrom(__proccess, source.proccess);
				target.proccess = __proccess;
			}
			target.id = source.id;
			target.createId = source.createId;
			// The two contingents are converted the same way; either can be missing without
			// affecting the other.
			if (source.AContingent != null) {
				global::com.obrevel.xy.modules.game.dto.ContingentDto __AContingent = new global::com.obrevel.xy.modules.game.dto.ContingentDto();
				ContingentDtoConverter_fillFrom(__AContingent, source.AContingent);
				target.AContingent = __AContingent;
			}
			if (source.BContingent != null) {
				global::com.obrevel.xy.modules.game.dto.ContingentDto __BContingent = new global::com.obrevel.xy.modules.game.dto.ContingentDto();
				ContingentDtoConverter_fillFrom(__BContingent, source.BContingent);
				target.BContingent = __BContingent;
			}
			target.gameMapId = source.gameMapId;
			target.auto = source.auto;
			target.maxRound = source.maxRound;
			target.commandTime = source.commandTime;
		}

		/// <summary>
		/// Reverse conversion: the base part is created on demand, nested objects are rebuilt only
		/// when present, and gameMapId, auto, maxRound and commandTime are always overwritten.
		/// </summary>
		public void GameVideoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideo source, GameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGameVideo == null) {
				target.parentGameVideo = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentGameVideo);
			if (source.proccess != null) {
				GameVideoProcess __proccess = new GameVideoProcess();
				GameVideoProcessConverter_fillInto(source.proccess, __proccess);
				target.proccess = __proccess;
			}
			// id and createId are written only when non-null, so a null keeps the message's
			// current values.
			if (source.id != null) {
				target.id = source.id;
			}
			if (source.createId != null) {
				target.createId = source.createId;
			}
			if (source.AContingent != null) {
				ContingentDto __AContingent = new ContingentDto();
				ContingentDtoConverter_fillInto(source.AContingent, __AContingent);
				target.AContingent = __AContingent;
			}
			if (source.BContingent != null) {
				ContingentDto __BContingent = new ContingentDto();
				ContingentDtoConverter_fillInto(source.BContingent, __BContingent);
				target.BContingent = __BContingent;
			}
			target.gameMapId = source.gameMapId;
			target.auto = source.auto;
			target.maxRound = source.maxRound;
			target.commandTime = source.commandTime;
		}

		/// <summary>
		/// Copies the trigger id as is.
		/// </summary>
		public void GameVideoActionTriggerConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoActionTrigger target, GameVideoActionTrigger source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
		}

		/// <summary>
		/// The trigger id is written only when non-null.
		/// </summary>
		public void GameVideoActionTriggerConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoActionTrigger source, GameVideoActionTrigger target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.id != null) {
				target.id = source.id;
			}
		}

		/// <summary>
		/// Fills the GameVideoAction base, then a new trigger object when present, then petId,
		/// which is assigned even when null.
		/// </summary>
		public void GameVideoCatchPetActionConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoCatchPetAction target, GameVideoCatchPetAction source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameVideoCatchPetAction != null) {
				GameVideoActionConverter_fillFrom(target, source.parentGameVideoCatchPetAction);
			}
			if (source.trigger != null) {
				global::com.obrevel.xy.modules.game.dto.GameVideoActionTrigger __trigger = new global::com.obrevel.xy.modules.game.dto.GameVideoActionTrigger();
				GameVideoActionTriggerConverter_fillFrom(__trigger, source.trigger);
				target.trigger = __trigger;
			}
			target.petId = source.petId;
		}

		/// <summary>
		/// Creates the GameVideoAction part if needed; the trigger is rebuilt only when present,
		/// and petId is written only when non-null.
		/// </summary>
		public void GameVideoCatchPetActionConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoCatchPetAction source, GameVideoCatchPetAction target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGameVideoCatchPetAction == null) {
				target.parentGameVideoCatchPetAction = new GameVideoAction();
			}
			GameVideoActionConverter_fillInto(source, target.parentGameVideoCatchPetAction);
			if (source.trigger != null) {
				GameVideoActionTrigger __trigger = new GameVideoActionTrigger();
				GameVideoActionTriggerConverter_fillInto(source.trigger, __trigger);
				target.trigger = __trigger;
			}
			if (source.petId != null) {
				target.petId = source.petId;
			}
		}

		/// <summary>
		/// The base here is GameVideoStateAction rather than GameVideoAction. The method then
		/// copies the trigger, the skill id and the list of target ids.
		/// </summary>
		public void GameVideoGeneralActionConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoGeneralAction target, GameVideoGeneralAction source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameVideoGeneralAction != null) {
				GameVideoStateActionConverter_fillFrom(target, source.parentGameVideoGeneralAction);
			}
			if (source.trigger != null) {
				global::com.obrevel.xy.modules.game.dto.GameVideoActionTrigger __trigger = new global::com.obrevel.xy.modules.game.dto.GameVideoActionTrigger();
				GameVideoActionTriggerConverter_fillFrom(__trigger, source.trigger);
				target.trigger = __trigger;
			}
			target.skillId = source.skillId;
			// The list is a List<string>, so duplicate ids are kept in source order and nothing
			// enforces uniqueness.
			List<string> __originalTargetIdSet = new List<string>();
			target.originalTargetIdSet = __originalTargetIdSet;
			if (source.originalTargetIdSet != null) {
				foreach (string __originalTargetIdSet_element in source.originalTargetIdSet) {
					__originalTargetIdSet.Add(__originalTargetIdSet_element);
				}
			}
		}

		/// <summary>
		/// Creates the GameVideoStateAction part if missing, then copies the trigger and skillId,
		/// and appends the target ids to the message's existing list.
		/// </summary>
		public void GameVideoGeneralActionConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoGeneralAction source, GameVideoGeneralAction target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGameVideoGeneralAction == null) {
				target.parentGameVideoGeneralAction = new GameVideoStateAction();
			}
			GameVideoStateActionConverter_fillInto(source, target.parentGameVideoGeneralAction);
			if (source.trigger != null) {
				GameVideoActionTrigger __trigger = new GameVideoActionTrigger();
				GameVideoActionTriggerConverter_fillInto(source.trigger, __trigger);
				target.trigger = __trigger;
			}
			target.skillId = source.skillId;
			if (source.originalTargetIdSet != null) {
				foreach (string __originalTargetIdSet_element in source.originalTargetIdSet) {
					target.originalTargetIdSet.Add(__originalTargetIdSet_element);
				}
			}
		}

		/// <summary>
		/// Rebuilds the ordered list of rounds, converting each through
		/// GameVideoRoundConverter_fillFrom; a null source list gives an empty list.
		/// </summary>
		public void GameVideoProcessConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoProcess target, GameVideoProcess source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.game.dto.GameVideoRound> __gameVideoRounds = new List<global::com.obrevel.xy.modules.game.dto.GameVideoRound>();
			target.gameVideoRounds = __gameVideoRounds;
			if (source.gameVideoRounds != null) {
				foreach (GameVideoRound __gameVideoRounds_element in source.gameVideoRounds) {
					global::com.obrevel.xy.modules.game.dto.GameVideoRound __gameVideoRounds_value = new global::com.obrevel.xy.modules.game.dto.GameVideoRound();
					GameVideoRoundConverter_fillFrom(__gameVideoRounds_value, __gameVideoRounds_element);
					__gameVideoRounds.Add(__gameVideoRounds_value);
				}
			}
		}

		/// <summary>
		/// Appends each converted round to the message's existing list in order; the list is
		/// neither created nor cleared here.
		/// </summary>
		public void GameVideoProcessConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoProcess source, GameVideoProcess target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.gameVideoRounds != null) {
				foreach (global::com.obrevel.xy.modules.game.dto.GameVideoRound __gameVideoRounds_element in source.gameVideoRounds) {
					GameVideoRound __gameVideoRounds_value = new GameVideoRound();
					GameVideoRoundConverter_fillInto(__gameVideoRounds_element, __gameVideoRounds_value);
					target.gameVideoRounds.Add(__gameVideoRounds_value);
				}
			}
		}

		/// <summary>
		/// GameVideoResult has no fields of its own, so only its GameVideoAction part is copied,
		/// and only when present.
		/// </summary>
		public void GameVideoResultConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameVideoResult target, GameVideoResult source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentGameVideoResult != null) {
				GameVideoActionConverter_fillFrom(target, source.parentGameVideoResult);
			}
		}

		/// <summary>
		/// Ensures the GameVideoAction part exists on the message and delegates the whole copy to
		/// GameVideoActionConverter_fillInto.
		/// </summary>
		public void GameVideoResultConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameVideoResult source, GameVideoResult target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentGameVideoResult == null) {
				target.parentGameVideoResult = new GameVideoAction();
			}
			GameVideoActionConverter_fillInto(source, target.parentGameVideoResult);
		}
	}
}
