/*
 * Copies data between the protobuf wire messages of this namespace and the game's domain objects
 * for pets, players, missions, copies, game videos, resources and rounds, with one method pair per
 * message type. A fillFrom method reads a wire message into a domain object the caller already
 * created. The matching fillInto writes a domain object into a wire message the caller already
 * created. Both throw ArgumentNullException on a null argument before touching anything. Domain
 * inheritance is carried on the wire as a parentXxx field, so a subtype converter hands the same
 * object to its base converter, sometimes through two levels. Nested messages and list elements go
 * through other converters of this partial class, and polymorphic fields go through
 * ProtobufUtilsNet.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	// Converters PetDrawPrize to RoundSoldierDto (see ProtobufConverterNet.ActivityChallenge.cs).
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Copies the six scalar fields of a wire PetDrawPrize onto the domain object one to one.
		/// Nothing is allocated, so the caller's target keeps its identity and any state this
		/// method does not set.
		/// </summary>
		public void PetDrawPrizeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetDrawPrize target, PetDrawPrize source) {
			// Source is checked before target, so a call with both arguments null reports the
			// source. The single string passed to ArgumentNullException becomes its parameter
			// name, and the other converters in this class use the same pattern.
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId = source.petId;
			target.countLimit = source.countLimit;
			target.rate = source.rate;
			target.type = source.type;
			target.enable = source.enable;
		}

		/// <summary>
		/// Writes the same six fields from the domain object into the wire message. The field list
		/// must stay in step with PetDrawPrizeConverter_fillFrom, or a round trip through both
		/// methods silently drops whatever one side leaves out.
		/// </summary>
		public void PetDrawPrizeConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetDrawPrize source, PetDrawPrize target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId = source.petId;
			target.countLimit = source.countLimit;
			target.rate = source.rate;
			target.type = source.type;
			target.enable = source.enable;
		}

		/// <summary>
		/// Builds the nested draw data as a fresh domain PetDrawDto through
		/// PetDrawDtoConverter_fillFrom and then attaches it, so the domain object never shares a
		/// nested object with the wire message.
		/// </summary>
		public void PetDrawUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDrawUpdateNotify target, PetDrawUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// When the wire message carries no draw data, the target's existing petDrawDto is left
			// as it was rather than set to null. A target reused across calls can therefore keep
			// draw data from an earlier message.
			if (source.petDrawDto != null) {
				global::com.obrevel.xy.modules.pet.dto.PetDrawDto __petDrawDto = new global::com.obrevel.xy.modules.pet.dto.PetDrawDto();
				// The new object is filled before it is assigned, so if the inner converter
				// throws, target.petDrawDto still holds its previous value and not a half-filled
				// one.
				PetDrawDtoConverter_fillFrom(__petDrawDto, source.petDrawDto);
				target.petDrawDto = __petDrawDto;
			}
		}

		/// <summary>
		/// Same shape in the other direction: a new wire PetDrawDto is filled by
		/// PetDrawDtoConverter_fillInto and stored only after it is complete. A null domain
		/// petDrawDto leaves the wire field untouched.
		/// </summary>
		public void PetDrawUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetDrawUpdateNotify source, PetDrawUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.petDrawDto != null) {
				PetDrawDto __petDrawDto = new PetDrawDto();
				PetDrawDtoConverter_fillInto(source.petDrawDto, __petDrawDto);
				target.petDrawDto = __petDrawDto;
			}
		}

		/// <summary>
		/// Copies the id and replaces raceId on the domain object with a new list of the wire ids.
		/// </summary>
		public void PetGeneralRaceComposeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetGeneralRaceCompose target, PetGeneralRaceCompose source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// A new list is assigned even when the wire list is null, so target.raceId is never
			// null afterwards. For wire ids [3, 7] the target ends with exactly [3, 7], whatever
			// it held before, and a null wire list gives an empty list.
			List<int> __raceId = new List<int>();
			// The list is attached before it is filled. Because List is a reference type, the Adds
			// below still land in target.raceId.
			target.raceId = __raceId;
			if (source.raceId != null) {
				foreach (int __raceId_element in source.raceId) {
					__raceId.Add(__raceId_element);
				}
			}
		}

		/// <summary>
		/// Unlike fillFrom, this appends to the list the wire message already holds instead of
		/// replacing it. target.raceId must therefore be non-null on entry, or the first Add throws
		/// NullReferenceException.
		/// </summary>
		public void PetGeneralRaceComposeConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetGeneralRaceCompose source, PetGeneralRaceCompose target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// A null domain list adds nothing. Filling the same wire message twice from a source
			// holding [3, 7] leaves [3, 7, 3, 7] in it, so each conversion needs a fresh message.
			if (source.raceId != null) {
				foreach (int __raceId_element in source.raceId) {
					target.raceId.Add(__raceId_element);
				}
			}
		}

		/// <summary>
		/// Copies id and petGrowBaseExp and replaces the three lists needExp, skillPoint and
		/// openEquipmentPart with fresh copies. Each list is handled on its own, so a null list on
		/// the wire becomes an empty list on the domain object without affecting the other two.
		/// </summary>
		public void PetGradeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetGrade target, PetGrade source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// needExp holds long values while the other two lists hold int, so each new list's
			// element type must match its field on both sides.
			List<long> __needExp = new List<long>();
			target.needExp = __needExp;
			if (source.needExp != null) {
				foreach (long __needExp_element in source.needExp) {
					__needExp.Add(__needExp_element);
				}
			}
			List<int> __skillPoint = new List<int>();
			target.skillPoint = __skillPoint;
			if (source.skillPoint != null) {
				foreach (int __skillPoint_element in source.skillPoint) {
					__skillPoint.Add(__skillPoint_element);
				}
			}
			target.petGrowBaseExp = source.petGrowBaseExp;
			List<int> __openEquipmentPart = new List<int>();
			target.openEquipmentPart = __openEquipmentPart;
			if (source.openEquipmentPart != null) {
				foreach (int __openEquipmentPart_element in source.openEquipmentPart) {
					__openEquipmentPart.Add(__openEquipmentPart_element);
				}
			}
		}

		/// <summary>
		/// Overwrites id and petGrowBaseExp but appends into the three existing wire lists.
		/// needExp, skillPoint and openEquipmentPart must each be non-null on the target, and a
		/// null domain list contributes nothing to its counterpart.
		/// </summary>
		public void PetGradeConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetGrade source, PetGrade target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.needExp != null) {
				foreach (long __needExp_element in source.needExp) {
					target.needExp.Add(__needExp_element);
				}
			}
			if (source.skillPoint != null) {
				foreach (int __skillPoint_element in source.skillPoint) {
					target.skillPoint.Add(__skillPoint_element);
				}
			}
			target.petGrowBaseExp = source.petGrowBaseExp;
			if (source.openEquipmentPart != null) {
				foreach (int __openEquipmentPart_element in source.openEquipmentPart) {
					target.openEquipmentPart.Add(__openEquipmentPart_element);
				}
			}
		}

		/// <summary>
		/// Copies id and status straight across. There is no nested data, so nothing is allocated.
		/// </summary>
		public void PetIllustrationNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PetIllustrationNotify target, PetIllustrationNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.status = source.status;
		}

		/// <summary>
		/// Writes the same two fields back. Nothing here is null-checked, so both are copied even
		/// when they hold default values.
		/// </summary>
		public void PetIllustrationNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PetIllustrationNotify source, PetIllustrationNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.status = source.status;
		}

		/// <summary>
		/// Copies petId and petCount with no checks on range or sign. A negative or zero count
		/// passes through unchanged.
		/// </summary>
		public void PetItemConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetItem target, PetItem source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petId = source.petId;
			target.petCount = source.petCount;
		}

		/// <summary>
		/// Writes the same two fields into the wire message, overwriting whatever it held.
		/// </summary>
		public void PetItemConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetItem source, PetItem target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petId = source.petId;
			target.petCount = source.petCount;
		}

		/// <summary>
		/// Copies id and propsCount; no list or nested message is involved.
		/// </summary>
		public void PetLevelConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetLevel target, PetLevel source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsCount = source.propsCount;
		}

		/// <summary>
		/// Mirror of PetLevelConverter_fillFrom; both must name the same fields for a round trip to
		/// keep everything.
		/// </summary>
		public void PetLevelConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetLevel source, PetLevel target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsCount = source.propsCount;
		}

		/// <summary>
		/// Copies five scalars, among them the three cmp ratios, and replaces parts with a fresh
		/// list built from the wire list. That list is empty when the wire list is null.
		/// </summary>
		public void PetPopulationConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetPopulation target, PetPopulation source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.skillLimit = source.skillLimit;
			target.cmpBigRatio = source.cmpBigRatio;
			target.cmpMiddleRatio = source.cmpMiddleRatio;
			target.cmpSmallRatio = source.cmpSmallRatio;
			// The ratios are copied as they stand, with no check that they form any particular sum
			// or range.
			List<int> __parts = new List<int>();
			target.parts = __parts;
			if (source.parts != null) {
				foreach (int __parts_element in source.parts) {
					__parts.Add(__parts_element);
				}
			}
		}

		/// <summary>
		/// The scalars overwrite the wire message, but parts is appended to the message's existing
		/// list, which must be non-null. A reused message keeps the parts added by earlier calls.
		/// </summary>
		public void PetPopulationConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetPopulation source, PetPopulation target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.skillLimit = source.skillLimit;
			target.cmpBigRatio = source.cmpBigRatio;
			target.cmpMiddleRatio = source.cmpMiddleRatio;
			target.cmpSmallRatio = source.cmpSmallRatio;
			if (source.parts != null) {
				foreach (int __parts_element in source.parts) {
					target.parts.Add(__parts_element);
				}
			}
		}

		/// <summary>
		/// Copies the four prize fields. Each assignment is independent, so their order has no
		/// effect on the result.
		/// </summary>
		public void PetPrizeDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetPrizeDto target, PetPrizeDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petDrawPrizeId = source.petDrawPrizeId;
			target.remainCount = source.remainCount;
			target.type = source.type;
			target.id = source.id;
		}

		/// <summary>
		/// Writes the same four fields back. remainCount is copied as is, even when it is zero or
		/// negative.
		/// </summary>
		public void PetPrizeDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetPrizeDto source, PetPrizeDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petDrawPrizeId = source.petDrawPrizeId;
			target.remainCount = source.remainCount;
			target.type = source.type;
			target.id = source.id;
		}

		/// <summary>
		/// Copies the recipe fields as they stand: the two input pet ids, the result pet id, and
		/// the material id and count. There is no check that the two input ids differ or that the
		/// count is positive.
		/// </summary>
		public void PetSpecialPetComposeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetSpecialPetCompose target, PetSpecialPetCompose source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId1 = source.petId1;
			target.petId2 = source.petId2;
			target.resultPetId = source.resultPetId;
			target.composeMaterialId = source.composeMaterialId;
			target.composeMaterialNum = source.composeMaterialNum;
		}

		/// <summary>
		/// Mirror of PetSpecialPetComposeConverter_fillFrom, writing the same six fields into the
		/// wire message.
		/// </summary>
		public void PetSpecialPetComposeConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetSpecialPetCompose source, PetSpecialPetCompose target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId1 = source.petId1;
			target.petId2 = source.petId2;
			target.resultPetId = source.resultPetId;
			target.composeMaterialId = source.composeMaterialId;
			target.composeMaterialNum = source.composeMaterialNum;
		}

		/// <summary>
		/// Here raceId is a single value assigned directly. In PetGeneralRaceComposeConverter,
		/// raceId is a list copied element by element.
		/// </summary>
		public void PetSpecialRaceComposeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetSpecialRaceCompose target, PetSpecialRaceCompose source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId = source.petId;
			target.raceId = source.raceId;
			target.resultPetId = source.resultPetId;
			target.composeMaterialId = source.composeMaterialId;
			target.composeMaterialNum = source.composeMaterialNum;
		}

		/// <summary>
		/// Writes the six fields back. None of them is null-checked, so the wire message takes the
		/// domain values unconditionally.
		/// </summary>
		public void PetSpecialRaceComposeConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetSpecialRaceCompose source, PetSpecialRaceCompose target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.petId = source.petId;
			target.raceId = source.raceId;
			target.resultPetId = source.resultPetId;
			target.composeMaterialId = source.composeMaterialId;
			target.composeMaterialNum = source.composeMaterialNum;
		}

		/// <summary>
		/// Copies oldGrade and, when the wire message carries one, rebuilds playerPet as a new
		/// domain SimplePetDto through SimplePetDtoConverter_fillFrom. A missing playerPet leaves
		/// the target's previous value untouched.
		/// </summary>
		public void PetUpgradeNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetUpgradeNotify target, PetUpgradeNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.oldGrade = source.oldGrade;
			if (source.playerPet != null) {
				global::com.obrevel.xy.modules.pet.dto.SimplePetDto __playerPet = new global::com.obrevel.xy.modules.pet.dto.SimplePetDto();
				SimplePetDtoConverter_fillFrom(__playerPet, source.playerPet);
				target.playerPet = __playerPet;
			}
		}

		/// <summary>
		/// Writes oldGrade, then builds a new wire SimplePetDto for playerPet only when the domain
		/// object has one.
		/// </summary>
		public void PetUpgradeNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetUpgradeNotify source, PetUpgradeNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.oldGrade = source.oldGrade;
			if (source.playerPet != null) {
				SimplePetDto __playerPet = new SimplePetDto();
				SimplePetDtoConverter_fillInto(source.playerPet, __playerPet);
				target.playerPet = __playerPet;
			}
		}

		/// <summary>
		/// The wire message keeps the base-class part in parentPlayerActiveDto. The domain
		/// PlayerActiveDto is passed to GeneralResponseConverter_fillFrom as its base type, so the
		/// inherited fields land on the same object.
		/// </summary>
		public void PlayerActiveDtoConverter_fillFrom(global::com.obrevel.xy.modules.active.dto.PlayerActiveDto target, PlayerActiveDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// When the wire message has no parent part, the inherited fields on the target are
			// simply not touched.
			if (source.parentPlayerActiveDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerActiveDto);
			}
			// activeEvents is replaced by a new list of freshly converted ActiveEventNotify
			// objects, one per wire element and in the same order. A null wire list yields an
			// empty list.
			List<global::com.obrevel.xy.modules.active.dto.ActiveEventNotify> __activeEvents = new List<global::com.obrevel.xy.modules.active.dto.ActiveEventNotify>();
			target.activeEvents = __activeEvents;
			if (source.activeEvents != null) {
				foreach (ActiveEventNotify __activeEvents_element in source.activeEvents) {
					global::com.obrevel.xy.modules.active.dto.ActiveEventNotify __activeEvents_value = new global::com.obrevel.xy.modules.active.dto.ActiveEventNotify();
					ActiveEventNotifyConverter_fillFrom(__activeEvents_value, __activeEvents_element);
					__activeEvents.Add(__activeEvents_value);
				}
			}
		}

		/// <summary>
		/// Creates the wire parent part as an empty GeneralResponse when it is missing, then writes
		/// the inherited fields into it. Unlike fillFrom, the parent part is filled on every call,
		/// so the wire message always ends with one.
		/// </summary>
		public void PlayerActiveDtoConverter_fillInto(global::com.obrevel.xy.modules.active.dto.PlayerActiveDto source, PlayerActiveDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerActiveDto == null) {
				target.parentPlayerActiveDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerActiveDto);
			// Each domain event becomes a new wire ActiveEventNotify appended to
			// target.activeEvents, which must already exist. Repeated calls on one message keep
			// adding events.
			if (source.activeEvents != null) {
				foreach (global::com.obrevel.xy.modules.active.dto.ActiveEventNotify __activeEvents_element in source.activeEvents) {
					ActiveEventNotify __activeEvents_value = new ActiveEventNotify();
					ActiveEventNotifyConverter_fillInto(__activeEvents_element, __activeEvents_value);
					target.activeEvents.Add(__activeEvents_value);
				}
			}
		}

		/// <summary>
		/// Only checks its arguments. No field is copied, so a successful call leaves the target
		/// unchanged.
		/// </summary>
		public void PlayerActiveResetNotifyConverter_fillFrom(global::com.obrevel.xy.modules.active.dto.PlayerActiveResetNotify target, PlayerActiveResetNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Same as PlayerActiveResetNotifyConverter_fillFrom in the other direction: argument
		/// checks only.
		/// </summary>
		public void PlayerActiveResetNotifyConverter_fillInto(global::com.obrevel.xy.modules.active.dto.PlayerActiveResetNotify source, PlayerActiveResetNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		/// <summary>
		/// Copies the general response part when present, then six scalars. It then rebuilds buffs
		/// as new domain BuffDto objects converted one by one by BuffDtoConverter_fillFrom.
		/// </summary>
		public void PlayerBossActivityInfoDtoConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto target, PlayerBossActivityInfoDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerBossActivityInfoDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerBossActivityInfoDto);
			}
			target.playerId = source.playerId;
			target.nickname = source.nickname;
			target.attackTimes = source.attackTimes;
			target.totalDamage = source.totalDamage;
			target.rank = source.rank;
			target.reliveCd = source.reliveCd;
			// The buffs list is replaced, not merged, so buffs from an earlier conversion of the
			// same target are dropped.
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
		/// Fills the wire parent part, creating it when missing, before the own fields. The
		/// inherited and own fields live in different objects, so this order does not change the
		/// result.
		/// </summary>
		public void PlayerBossActivityInfoDtoConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.PlayerBossActivityInfoDto source, PlayerBossActivityInfoDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerBossActivityInfoDto == null) {
				target.parentPlayerBossActivityInfoDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerBossActivityInfoDto);
			target.playerId = source.playerId;
			// nickname is the only field guarded against null here. A null domain nickname keeps
			// the wire message's previous nickname, while playerId and the numbers are overwritten
			// unconditionally.
			if (source.nickname != null) {
				target.nickname = source.nickname;
			}
			target.attackTimes = source.attackTimes;
			target.totalDamage = source.totalDamage;
			target.rank = source.rank;
			target.reliveCd = source.reliveCd;
			// Buffs are appended to the existing wire list, so a message reused across calls
			// collects the buffs of each call.
			if (source.buffs != null) {
				foreach (global::com.obrevel.xy.modules.buff.dto.BuffDto __buffs_element in source.buffs) {
					BuffDto __buffs_value = new BuffDto();
					BuffDtoConverter_fillInto(__buffs_element, __buffs_value);
					target.buffs.Add(__buffs_value);
				}
			}
		}

		/// <summary>
		/// Copies the general response part when present, accumulateCount, the list of received
		/// days and the two daily flags.
		/// </summary>
		public void PlayerCheckInDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PlayerCheckInDto target, PlayerCheckInDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerCheckInDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerCheckInDto);
			}
			target.accumulateCount = source.accumulateCount;
			// receiveAccumulateDays becomes a new copy. For wire days [1, 3] the domain list is
			// [1, 3] regardless of its earlier contents.
			List<int> __receiveAccumulateDays = new List<int>();
			target.receiveAccumulateDays = __receiveAccumulateDays;
			if (source.receiveAccumulateDays != null) {
				foreach (int __receiveAccumulateDays_element in source.receiveAccumulateDays) {
					__receiveAccumulateDays.Add(__receiveAccumulateDays_element);
				}
			}
			target.receiveDaily = source.receiveDaily;
			target.todayCheckIn = source.todayCheckIn;
		}

		/// <summary>
		/// Creates and fills the parent part, overwrites the counters and flags, and appends days
		/// to the wire list, which must be non-null.
		/// </summary>
		public void PlayerCheckInDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PlayerCheckInDto source, PlayerCheckInDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerCheckInDto == null) {
				target.parentPlayerCheckInDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerCheckInDto);
			target.accumulateCount = source.accumulateCount;
			if (source.receiveAccumulateDays != null) {
				foreach (int __receiveAccumulateDays_element in source.receiveAccumulateDays) {
					target.receiveAccumulateDays.Add(__receiveAccumulateDays_element);
				}
			}
			target.receiveDaily = source.receiveDaily;
			target.todayCheckIn = source.todayCheckIn;
		}

		/// <summary>
		/// Copies the two result values resource and contribution without checks or scaling.
		/// </summary>
		public void PlayerCollectResultNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.PlayerCollectResultNotify target, PlayerCollectResultNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.resource = source.resource;
			target.contribution = source.contribution;
		}

		/// <summary>
		/// Writes resource and contribution into the wire message, overwriting any earlier values.
		/// </summary>
		public void PlayerCollectResultNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.PlayerCollectResultNotify source, PlayerCollectResultNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.resource = source.resource;
			target.contribution = source.contribution;
		}

		/// <summary>
		/// Full copy form. Besides copyId, lastTimes, hasPassedBase and buyVipChannengeTime, which
		/// PlayerSimpleCopyDto also carries, it copies keepCopyId and challengeType.
		/// </summary>
		public void PlayerCopyDtoConverter_fillFrom(global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto target, PlayerCopyDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerCopyDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerCopyDto);
			}
			target.copyId = source.copyId;
			target.lastTimes = source.lastTimes;
			target.hasPassedBase = source.hasPassedBase;
			target.keepCopyId = source.keepCopyId;
			target.challengeType = source.challengeType;
			target.buyVipChannengeTime = source.buyVipChannengeTime;
		}

		/// <summary>
		/// Creates the parent part when missing and fills it, then writes all six copy fields,
		/// including the two that the simple form drops.
		/// </summary>
		public void PlayerCopyDtoConverter_fillInto(global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto source, PlayerCopyDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerCopyDto == null) {
				target.parentPlayerCopyDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerCopyDto);
			target.copyId = source.copyId;
			target.lastTimes = source.lastTimes;
			target.hasPassedBase = source.hasPassedBase;
			target.keepCopyId = source.keepCopyId;
			target.challengeType = source.challengeType;
			target.buyVipChannengeTime = source.buyVipChannengeTime;
		}

		/// <summary>
		/// The wire list elements are PlayerSimpleCopyDto messages, but each becomes a full domain
		/// PlayerCopyDto through PlayerSimpleCopyDtoConverter_fillFrom.
		/// </summary>
		public void PlayerCopyListDtoConverter_fillFrom(global::com.obrevel.xy.modules.copy.dto.PlayerCopyListDto target, PlayerCopyListDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerCopyListDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerCopyListDto);
			}
			target.keepCopyId = source.keepCopyId;
			// The simple converter sets only copyId, lastTimes, hasPassedBase, buyVipChannengeTime
			// and the general response part. keepCopyId and challengeType on each element
			// therefore stay at whatever a new PlayerCopyDto starts with; only the list-level
			// keepCopyId above carries a value.
			List<global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto> __copys = new List<global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto>();
			target.copys = __copys;
			if (source.copys != null) {
				foreach (PlayerSimpleCopyDto __copys_element in source.copys) {
					global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto __copys_value = new global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto();
					PlayerSimpleCopyDtoConverter_fillFrom(__copys_value, __copys_element);
					__copys.Add(__copys_value);
				}
			}
		}

		/// <summary>
		/// Each domain PlayerCopyDto is reduced to a wire PlayerSimpleCopyDto, so per-copy
		/// keepCopyId and challengeType are not sent. Elements are appended to the existing wire
		/// list.
		/// </summary>
		public void PlayerCopyListDtoConverter_fillInto(global::com.obrevel.xy.modules.copy.dto.PlayerCopyListDto source, PlayerCopyListDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerCopyListDto == null) {
				target.parentPlayerCopyListDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerCopyListDto);
			target.keepCopyId = source.keepCopyId;
			if (source.copys != null) {
				foreach (global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto __copys_element in source.copys) {
					PlayerSimpleCopyDto __copys_value = new PlayerSimpleCopyDto();
					PlayerSimpleCopyDtoConverter_fillInto(__copys_element, __copys_value);
					target.copys.Add(__copys_value);
				}
			}
		}

		/// <summary>
		/// The base part is a PlayerMissionDto, not a GeneralResponse.
		/// PlayerMissionDtoConverter_fillFrom therefore fills missionId, status and completions on
		/// the target and, through its own parent part, the general response fields as well.
		/// </summary>
		public void PlayerCycleRefreshMissonDtoConverter_fillFrom(global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto target, PlayerCycleRefreshMissonDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerCycleRefreshMissonDto != null) {
				PlayerMissionDtoConverter_fillFrom(target, source.parentPlayerCycleRefreshMissonDto);
			}
			// rewardLevel and orderId are copied after the base part; they do not overlap with it.
			target.rewardLevel = source.rewardLevel;
			target.orderId = source.orderId;
		}

		/// <summary>
		/// Creates the PlayerMissionDto parent part when absent. PlayerMissionDtoConverter_fillInto
		/// then creates that message's own GeneralResponse part in turn, so the wire message holds
		/// a two-level parent chain.
		/// </summary>
		public void PlayerCycleRefreshMissonDtoConverter_fillInto(global::com.obrevel.xy.modules.mission.dto.PlayerCycleRefreshMissonDto source, PlayerCycleRefreshMissonDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerCycleRefreshMissonDto == null) {
				target.parentPlayerCycleRefreshMissonDto = new PlayerMissionDto();
			}
			PlayerMissionDtoConverter_fillInto(source, target.parentPlayerCycleRefreshMissonDto);
			target.rewardLevel = source.rewardLevel;
			target.orderId = source.orderId;
		}

		/// <summary>
		/// Copies the five fields, including both grade and oldGrade, so the receiver sees the
		/// level before and after the change.
		/// </summary>
		public void PlayerExpNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PlayerExpNotify target, PlayerExpNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.playerId = source.playerId;
			target.grade = source.grade;
			target.oldGrade = source.oldGrade;
			target.exp = source.exp;
			target.traceTypeId = source.traceTypeId;
		}

		/// <summary>
		/// playerId is the only guarded field. A null domain playerId keeps the wire message's
		/// current value, while grade, oldGrade, exp and traceTypeId are overwritten
		/// unconditionally.
		/// </summary>
		public void PlayerExpNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PlayerExpNotify source, PlayerExpNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			target.grade = source.grade;
			target.oldGrade = source.oldGrade;
			target.exp = source.exp;
			target.traceTypeId = source.traceTypeId;
		}

		/// <summary>
		/// Copies the general response part when present and replaces friendRelations with new
		/// domain objects converted by FriendRelationDtoConverter_fillFrom, in wire order.
		/// </summary>
		public void PlayerFriendDtoConverter_fillFrom(global::com.obrevel.xy.modules.friend.dto.PlayerFriendDto target, PlayerFriendDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerFriendDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerFriendDto);
			}
			List<global::com.obrevel.xy.modules.friend.dto.FriendRelationDto> __friendRelations = new List<global::com.obrevel.xy.modules.friend.dto.FriendRelationDto>();
			target.friendRelations = __friendRelations;
			if (source.friendRelations != null) {
				foreach (FriendRelationDto __friendRelations_element in source.friendRelations) {
					global::com.obrevel.xy.modules.friend.dto.FriendRelationDto __friendRelations_value = new global::com.obrevel.xy.modules.friend.dto.FriendRelationDto();
					FriendRelationDtoConverter_fillFrom(__friendRelations_value, __friendRelations_element);
					__friendRelations.Add(__friendRelations_value);
				}
			}
		}

		/// <summary>
		/// Fills the parent part, creating it when missing, then appends converted relations to the
		/// wire list, which must be non-null.
		/// </summary>
		public void PlayerFriendDtoConverter_fillInto(global::com.obrevel.xy.modules.friend.dto.PlayerFriendDto source, PlayerFriendDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerFriendDto == null) {
				target.parentPlayerFriendDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerFriendDto);
			if (source.friendRelations != null) {
				foreach (global::com.obrevel.xy.modules.friend.dto.FriendRelationDto __friendRelations_element in source.friendRelations) {
					FriendRelationDto __friendRelations_value = new FriendRelationDto();
					FriendRelationDtoConverter_fillInto(__friendRelations_element, __friendRelations_value);
					target.friendRelations.Add(__friendRelations_value);
				}
			}
		}

		/// <summary>
		/// The nested player summary goes through ShortXYPlayerDtoConverter_fillFrom and the items
		/// through ItemDtoConverter_fillFrom one by one. petIds and playerPetIds are copied as
		/// plain values.
		/// </summary>
		public void PlayerGameReportConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.PlayerGameReport target, PlayerGameReport source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// A missing playerDto leaves the target's previous summary in place. The lists below,
			// by contrast, are replaced even when the wire lists are null.
			if (source.playerDto != null) {
				global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto __playerDto = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillFrom(__playerDto, source.playerDto);
				target.playerDto = __playerDto;
			}
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __items = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.items = __items;
			if (source.items != null) {
				foreach (ItemDto __items_element in source.items) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __items_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__items_value, __items_element);
					__items.Add(__items_value);
				}
			}
			List<int> __petIds = new List<int>();
			target.petIds = __petIds;
			if (source.petIds != null) {
				foreach (int __petIds_element in source.petIds) {
					__petIds.Add(__petIds_element);
				}
			}
			target.backupFull = source.backupFull;
			target.petcageFull = source.petcageFull;
			target.playerUpgrade = source.playerUpgrade;
			// playerPetIds holds strings. Only the list is new; the string objects themselves are
			// the ones from the wire message.
			List<string> __playerPetIds = new List<string>();
			target.playerPetIds = __playerPetIds;
			if (source.playerPetIds != null) {
				foreach (string __playerPetIds_element in source.playerPetIds) {
					__playerPetIds.Add(__playerPetIds_element);
				}
			}
			target.challengeRank = source.challengeRank;
		}

		/// <summary>
		/// Builds a new wire ShortXYPlayerDto when a summary is present. The three lists items,
		/// petIds and playerPetIds are appended to the wire message's existing lists, which must
		/// all be non-null. The three flags and challengeRank are overwritten.
		/// </summary>
		public void PlayerGameReportConverter_fillInto(global::com.obrevel.xy.modules.game.dto.PlayerGameReport source, PlayerGameReport target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.playerDto != null) {
				ShortXYPlayerDto __playerDto = new ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillInto(source.playerDto, __playerDto);
				target.playerDto = __playerDto;
			}
			if (source.items != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __items_element in source.items) {
					ItemDto __items_value = new ItemDto();
					ItemDtoConverter_fillInto(__items_element, __items_value);
					target.items.Add(__items_value);
				}
			}
			if (source.petIds != null) {
				foreach (int __petIds_element in source.petIds) {
					target.petIds.Add(__petIds_element);
				}
			}
			target.backupFull = source.backupFull;
			target.petcageFull = source.petcageFull;
			target.playerUpgrade = source.playerUpgrade;
			if (source.playerPetIds != null) {
				foreach (string __playerPetIds_element in source.playerPetIds) {
					target.playerPetIds.Add(__playerPetIds_element);
				}
			}
			target.challengeRank = source.challengeRank;
		}

		/// <summary>
		/// Copies the general response part when present, then the player id, nickname, guild name
		/// and the three numbers.
		/// </summary>
		public void PlayerGuildBattleInfoDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.PlayerGuildBattleInfoDto target, PlayerGuildBattleInfoDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerGuildBattleInfoDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerGuildBattleInfoDto);
			}
			target.playerId = source.playerId;
			target.nickname = source.nickname;
			target.guildName = source.guildName;
			target.rank = source.rank;
			target.winTimes = source.winTimes;
			target.reliveCd = source.reliveCd;
		}

		/// <summary>
		/// Fills the parent part first, creating it when missing.
		/// </summary>
		public void PlayerGuildBattleInfoDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.PlayerGuildBattleInfoDto source, PlayerGuildBattleInfoDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerGuildBattleInfoDto == null) {
				target.parentPlayerGuildBattleInfoDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerGuildBattleInfoDto);
			// playerId, nickname and guildName are each guarded, so a null on the domain side
			// keeps the wire value. rank, winTimes and reliveCd are copied unconditionally.
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
			if (source.nickname != null) {
				target.nickname = source.nickname;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
			target.rank = source.rank;
			target.winTimes = source.winTimes;
			target.reliveCd = source.reliveCd;
		}

		/// <summary>
		/// Copies the general response part when present, missionId and status. completions is
		/// rebuilt as a new SubmitConditions through SubmitConditionsConverter_fillFrom only when
		/// the wire message has one.
		/// </summary>
		public void PlayerMissionDtoConverter_fillFrom(global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto target, PlayerMissionDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerMissionDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerMissionDto);
			}
			target.missionId = source.missionId;
			target.status = source.status;
			if (source.completions != null) {
				global::com.obrevel.xy.modules.mission.data.SubmitConditions __completions = new global::com.obrevel.xy.modules.mission.data.SubmitConditions();
				SubmitConditionsConverter_fillFrom(__completions, source.completions);
				target.completions = __completions;
			}
		}

		/// <summary>
		/// PlayerCycleRefreshMissonDtoConverter_fillInto also calls this method for its parent
		/// part, so changes here reach both message types.
		/// </summary>
		public void PlayerMissionDtoConverter_fillInto(global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto source, PlayerMissionDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerMissionDto == null) {
				target.parentPlayerMissionDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerMissionDto);
			target.missionId = source.missionId;
			target.status = source.status;
			if (source.completions != null) {
				SubmitConditions __completions = new SubmitConditions();
				SubmitConditionsConverter_fillInto(source.completions, __completions);
				target.completions = __completions;
			}
		}

		/// <summary>
		/// The two mission lists arrive as GameObjectTypedMessage wrappers, each naming its
		/// concrete message by message_type_id. They are decoded by ProtobufUtilsNet.parseFrom, not
		/// by a fixed converter.
		/// </summary>
		public void PlayerMissionListConverter_fillFrom(global::com.obrevel.xy.modules.mission.dto.PlayerMissionList target, PlayerMissionList source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerMissionList != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerMissionList);
			}
			List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto> __acceptables = new List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto>();
			target.acceptables = __acceptables;
			if (source.acceptables != null) {
				foreach (GameObjectTypedMessage __acceptables_element in source.acceptables) {
					// parseFrom returns object. A null result aborts the whole conversion with
					// IOException, and a result of another type fails the cast below with
					// InvalidCastException. Either way target.acceptables has already been
					// replaced and holds only the elements decoded so far.
					object __acceptables_value = ProtobufUtilsNet.parseFrom(__acceptables_element.message_type_id, __acceptables_element.message_data);
					if (__acceptables_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__acceptables.Add((global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptables_value);
				}
			}
			List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto> __acceptedmissions = new List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto>();
			target.acceptedmissions = __acceptedmissions;
			if (source.acceptedmissions != null) {
				foreach (GameObjectTypedMessage __acceptedmissions_element in source.acceptedmissions) {
					// Same decoding as for acceptables. If it fails here, acceptables is already
					// complete on the target while acceptedmissions is partial and nothing after
					// it has been copied.
					object __acceptedmissions_value = ProtobufUtilsNet.parseFrom(__acceptedmissions_element.message_type_id, __acceptedmissions_element.message_data);
					if (__acceptedmissions_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__acceptedmissions.Add((global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptedmissions_value);
				}
			}
			// The two cycle fields are single nested messages handled by their own converters.
			// Absent ones leave the target's previous values unchanged.
			if (source.cycleMissionProgresses != null) {
				global::com.obrevel.xy.modules.mission.dto.CycleMissionProgressNotify __cycleMissionProgresses = new global::com.obrevel.xy.modules.mission.dto.CycleMissionProgressNotify();
				CycleMissionProgressNotifyConverter_fillFrom(__cycleMissionProgresses, source.cycleMissionProgresses);
				target.cycleMissionProgresses = __cycleMissionProgresses;
			}
			if (source.cycleRefreshMissions != null) {
				global::com.obrevel.xy.modules.mission.dto.CycleRefreshMissonDto __cycleRefreshMissions = new global::com.obrevel.xy.modules.mission.dto.CycleRefreshMissonDto();
				CycleRefreshMissonDtoConverter_fillFrom(__cycleRefreshMissions, source.cycleRefreshMissions);
				target.cycleRefreshMissions = __cycleRefreshMissions;
			}
			// submitmissions is a plain int list, replaced by a new copy like the other lists.
			List<int> __submitmissions = new List<int>();
			target.submitmissions = __submitmissions;
			if (source.submitmissions != null) {
				foreach (int __submitmissions_element in source.submitmissions) {
					__submitmissions.Add(__submitmissions_element);
				}
			}
		}

		/// <summary>
		/// Each domain PlayerMissionDto is wrapped by ProtobufUtilsNet.packInto into a
		/// GameObjectTypedMessage, the same wrapper type whose message_type_id and message_data
		/// fillFrom reads back.
		/// </summary>
		public void PlayerMissionListConverter_fillInto(global::com.obrevel.xy.modules.mission.dto.PlayerMissionList source, PlayerMissionList target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerMissionList == null) {
				target.parentPlayerMissionList = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerMissionList);
			if (source.acceptables != null) {
				foreach (global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto __acceptables_element in source.acceptables) {
					GameObjectTypedMessage __acceptables_value = ProtobufUtilsNet.packInto(__acceptables_element);
					// A null from packInto raises IOException. Elements packed before the failure
					// stay appended to target.acceptables, so a failed call leaves the wire
					// message partly filled.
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
			if (source.cycleMissionProgresses != null) {
				CycleMissionProgressNotify __cycleMissionProgresses = new CycleMissionProgressNotify();
				CycleMissionProgressNotifyConverter_fillInto(source.cycleMissionProgresses, __cycleMissionProgresses);
				target.cycleMissionProgresses = __cycleMissionProgresses;
			}
			if (source.cycleRefreshMissions != null) {
				CycleRefreshMissonDto __cycleRefreshMissions = new CycleRefreshMissonDto();
				CycleRefreshMissonDtoConverter_fillInto(source.cycleRefreshMissions, __cycleRefreshMissions);
				target.cycleRefreshMissions = __cycleRefreshMissions;
			}
			// Unlike the domain side, the wire lists here are extended, not replaced, so the
			// target should be a fresh message.
			if (source.submitmissions != null) {
				foreach (int __submitmissions_element in source.submitmissions) {
					target.submitmissions.Add(__submitmissions_element);
				}
			}
		}

		/// <summary>
		/// Copies the general response part when present, then onlineBonusDataId and remainTime as
		/// given.
		/// </summary>
		public void PlayerOnlineBonusDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PlayerOnlineBonusDto target, PlayerOnlineBonusDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerOnlineBonusDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerOnlineBonusDto);
			}
			target.onlineBonusDataId = source.onlineBonusDataId;
			target.remainTime = source.remainTime;
		}

		/// <summary>
		/// Fills the parent part, creating it when missing, then overwrites the two bonus fields.
		/// </summary>
		public void PlayerOnlineBonusDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PlayerOnlineBonusDto source, PlayerOnlineBonusDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerOnlineBonusDto == null) {
				target.parentPlayerOnlineBonusDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerOnlineBonusDto);
			target.onlineBonusDataId = source.onlineBonusDataId;
			target.remainTime = source.remainTime;
		}

		/// <summary>
		/// Copies the general response part, the draw id and an optional petDrawInfo. It then
		/// copies the four free-draw counters, which PlayerPetDrawUpdateNotify also carries on
		/// their own.
		/// </summary>
		public void PlayerPetDrawDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PlayerPetDrawDto target, PlayerPetDrawDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerPetDrawDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerPetDrawDto);
			}
			target.petDrawId = source.petDrawId;
			// When petDrawInfo is absent on the wire, the target keeps its previous draw info
			// while the counters below are still overwritten.
			if (source.petDrawInfo != null) {
				global::com.obrevel.xy.modules.pet.dto.PetDrawDto __petDrawInfo = new global::com.obrevel.xy.modules.pet.dto.PetDrawDto();
				PetDrawDtoConverter_fillFrom(__petDrawInfo, source.petDrawInfo);
				target.petDrawInfo = __petDrawInfo;
			}
			target.normalRemainFreeTimes = source.normalRemainFreeTimes;
			target.normalFreeCd = source.normalFreeCd;
			target.advanceRemainFreeTimes = source.advanceRemainFreeTimes;
			target.advanceFreeCd = source.advanceFreeCd;
		}

		/// <summary>
		/// Creates and fills the parent part, builds a new wire PetDrawDto only when petDrawInfo is
		/// set, and overwrites the counters.
		/// </summary>
		public void PlayerPetDrawDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PlayerPetDrawDto source, PlayerPetDrawDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerPetDrawDto == null) {
				target.parentPlayerPetDrawDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerPetDrawDto);
			target.petDrawId = source.petDrawId;
			if (source.petDrawInfo != null) {
				PetDrawDto __petDrawInfo = new PetDrawDto();
				PetDrawDtoConverter_fillInto(source.petDrawInfo, __petDrawInfo);
				target.petDrawInfo = __petDrawInfo;
			}
			target.normalRemainFreeTimes = source.normalRemainFreeTimes;
			target.normalFreeCd = source.normalFreeCd;
			target.advanceRemainFreeTimes = source.advanceRemainFreeTimes;
			target.advanceFreeCd = source.advanceFreeCd;
		}

		/// <summary>
		/// Copies only the four free-draw counters, with no parent part or nested data.
		/// </summary>
		public void PlayerPetDrawUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PlayerPetDrawUpdateNotify target, PlayerPetDrawUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.normalRemainFreeTimes = source.normalRemainFreeTimes;
			target.normalFreeCd = source.normalFreeCd;
			target.advanceRemainFreeTimes = source.advanceRemainFreeTimes;
			target.advanceFreeCd = source.advanceFreeCd;
		}

		/// <summary>
		/// Writes the four counters back, unconditionally overwriting the wire values.
		/// </summary>
		public void PlayerPetDrawUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PlayerPetDrawUpdateNotify source, PlayerPetDrawUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.normalRemainFreeTimes = source.normalRemainFreeTimes;
			target.normalFreeCd = source.normalFreeCd;
			target.advanceRemainFreeTimes = source.advanceRemainFreeTimes;
			target.advanceFreeCd = source.advanceFreeCd;
		}

		/// <summary>
		/// Fills a full domain PlayerCopyDto from the reduced wire form. keepCopyId and
		/// challengeType on the target are not touched, so they keep whatever the caller's object
		/// held.
		/// </summary>
		public void PlayerSimpleCopyDtoConverter_fillFrom(global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto target, PlayerSimpleCopyDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerSimpleCopyDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerSimpleCopyDto);
			}
			target.copyId = source.copyId;
			target.lastTimes = source.lastTimes;
			target.hasPassedBase = source.hasPassedBase;
			target.buyVipChannengeTime = source.buyVipChannengeTime;
		}

		/// <summary>
		/// Writes only the four shared fields plus the general response part and drops keepCopyId
		/// and challengeType of the domain object. PlayerCopyDtoConverter_fillInto is the path that
		/// keeps them.
		/// </summary>
		public void PlayerSimpleCopyDtoConverter_fillInto(global::com.obrevel.xy.modules.copy.dto.PlayerCopyDto source, PlayerSimpleCopyDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerSimpleCopyDto == null) {
				target.parentPlayerSimpleCopyDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerSimpleCopyDto);
			target.copyId = source.copyId;
			target.lastTimes = source.lastTimes;
			target.hasPassedBase = source.hasPassedBase;
			target.buyVipChannengeTime = source.buyVipChannengeTime;
		}

		/// <summary>
		/// Copies the general response part when present, then id and gradeId.
		/// </summary>
		public void PlayerTalentBodyDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto target, PlayerTalentBodyDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerTalentBodyDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerTalentBodyDto);
			}
			target.id = source.id;
			target.gradeId = source.gradeId;
		}

		/// <summary>
		/// Fills the parent part, creating it when missing, then overwrites id and gradeId.
		/// </summary>
		public void PlayerTalentBodyDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto source, PlayerTalentBodyDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerTalentBodyDto == null) {
				target.parentPlayerTalentBodyDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerTalentBodyDto);
			target.id = source.id;
			target.gradeId = source.gradeId;
		}

		/// <summary>
		/// count is copied as given and is not compared with the number of talents in the list.
		/// </summary>
		public void PlayerTalentDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PlayerTalentDto target, PlayerTalentDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerTalentDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerTalentDto);
			}
			target.count = source.count;
			// talents is replaced by new domain PlayerTalentBodyDto objects, each of which also
			// gets its own general response part through PlayerTalentBodyDtoConverter_fillFrom.
			List<global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto> __talents = new List<global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto>();
			target.talents = __talents;
			if (source.talents != null) {
				foreach (PlayerTalentBodyDto __talents_element in source.talents) {
					global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto __talents_value = new global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto();
					PlayerTalentBodyDtoConverter_fillFrom(__talents_value, __talents_element);
					__talents.Add(__talents_value);
				}
			}
		}

		/// <summary>
		/// Each domain talent becomes a new wire PlayerTalentBodyDto with its own parent part,
		/// appended to the existing wire list.
		/// </summary>
		public void PlayerTalentDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PlayerTalentDto source, PlayerTalentDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerTalentDto == null) {
				target.parentPlayerTalentDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerTalentDto);
			target.count = source.count;
			if (source.talents != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.PlayerTalentBodyDto __talents_element in source.talents) {
					PlayerTalentBodyDto __talents_value = new PlayerTalentBodyDto();
					PlayerTalentBodyDtoConverter_fillInto(__talents_element, __talents_value);
					target.talents.Add(__talents_value);
				}
			}
		}

		/// <summary>
		/// Copies the two treasure fields. This message has no general response part.
		/// </summary>
		public void PlayerTreasureDtoConverter_fillFrom(global::com.obrevel.xy.modules.treasure.dto.PlayerTreasureDto target, PlayerTreasureDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.packItemUniqueId = source.packItemUniqueId;
			target.treasureId = source.treasureId;
		}

		public void PlayerTreasureDtoConverter_fillInto(global::com.obrevel.xy.modules.treasure.dto.PlayerTreasureDto source, PlayerTreasureDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// A null packItemUniqueId keeps the wire message's current value, while treasureId is
			// overwritten unconditionally.
			if (source.packItemUniqueId != null) {
				target.packItemUniqueId = source.packItemUniqueId;
			}
			target.treasureId = source.treasureId;
		}

		/// <summary>
		/// acceptMission is a typed wrapper decoded through ProtobufUtilsNet.parseFrom and cast to
		/// PlayerMissionDto. submitMissionReward goes through SubmitRewardsConverter_fillFrom, and
		/// the general response part is applied last.
		/// </summary>
		public void PlotMissionDtoConverter_fillFrom(global::com.obrevel.xy.modules.mission.dto.PlotMissionDto target, PlotMissionDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			// If decoding fails, the IOException is thrown before anything is written to the
			// target, so the target keeps none of this call's data.
			if (source.acceptMission != null) {
				object __acceptMission = ProtobufUtilsNet.parseFrom(source.acceptMission.message_type_id, source.acceptMission.message_data);
				if (__acceptMission == null) {
					throw new System.IO.IOException("parse data error");
				}
				target.acceptMission = (global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptMission;
			}
			if (source.submitMissionReward != null) {
				global::com.obrevel.xy.modules.mission.data.SubmitRewards __submitMissionReward = new global::com.obrevel.xy.modules.mission.data.SubmitRewards();
				SubmitRewardsConverter_fillFrom(__submitMissionReward, source.submitMissionReward);
				target.submitMissionReward = __submitMissionReward;
			}
			// Here the parent part comes after the own fields, the reverse of most converters in
			// this class. The fields do not overlap, so the order matters only for what is already
			// written when a failure stops the call.
			if (source.parentPlotMissionDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlotMissionDto);
			}
		}

		/// <summary>
		/// packInto failure throws before submitMissionReward and the parent part are written. The
		/// parent part is created if missing and then filled as in the other converters.
		/// </summary>
		public void PlotMissionDtoConverter_fillInto(global::com.obrevel.xy.modules.mission.dto.PlotMissionDto source, PlotMissionDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.acceptMission != null) {
				GameObjectTypedMessage __acceptMission = ProtobufUtilsNet.packInto(source.acceptMission);
				if (__acceptMission == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.acceptMission = __acceptMission;
			}
			if (source.submitMissionReward != null) {
				SubmitRewards __submitMissionReward = new SubmitRewards();
				SubmitRewardsConverter_fillInto(source.submitMissionReward, __submitMissionReward);
				target.submitMissionReward = __submitMissionReward;
			}
			if (target.parentPlotMissionDto == null) {
				target.parentPlotMissionDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlotMissionDto);
		}

		/// <summary>
		/// The base part is an XYItem rather than a GeneralResponse, so XYItemConverter_fillFrom
		/// fills the inherited item fields on the same Props object.
		/// </summary>
		public void PropsConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Props target, Props source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentProps != null) {
				XYItemConverter_fillFrom(target, source.parentProps);
			}
			target.logicId = source.logicId;
			target.targetType = source.targetType;
			target.applyNow = source.applyNow;
			// propsParam is a typed wrapper whose concrete type is picked by message_type_id. The
			// decoded object must be a PropsParam, or the cast throws InvalidCastException. A null
			// result throws IOException after logicId, targetType and applyNow are already set on
			// the target.
			if (source.propsParam != null) {
				object __propsParam = ProtobufUtilsNet.parseFrom(source.propsParam.message_type_id, source.propsParam.message_data);
				if (__propsParam == null) {
					throw new System.IO.IOException("parse data error");
				}
				target.propsParam = (global::com.obrevel.xy.modules.player.data.PropsParam)__propsParam;
			}
			target.targetSelectType = source.targetSelectType;
			target.subItemType = source.subItemType;
			target.applyTip = source.applyTip;
			target.showable = source.showable;
		}

		/// <summary>
		/// Creates the wire XYItem parent part when missing and fills it first, then writes the
		/// props fields. propsParam is packed only when present.
		/// </summary>
		public void PropsConverter_fillInto(global::com.obrevel.xy.modules.player.data.Props source, Props target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentProps == null) {
				target.parentProps = new XYItem();
			}
			XYItemConverter_fillInto(source, target.parentProps);
			target.logicId = source.logicId;
			target.targetType = source.targetType;
			target.applyNow = source.applyNow;
			if (source.propsParam != null) {
				GameObjectTypedMessage __propsParam = ProtobufUtilsNet.packInto(source.propsParam);
				if (__propsParam == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.propsParam = __propsParam;
			}
			target.targetSelectType = source.targetSelectType;
			target.subItemType = source.subItemType;
			// applyTip is the only guarded scalar. A null domain applyTip keeps the wire value,
			// while showable and the other fields are overwritten.
			if (source.applyTip != null) {
				target.applyTip = source.applyTip;
			}
			target.showable = source.showable;
		}

		/// <summary>
		/// The base part is a GameVideoTargetState, filled through
		/// GameVideoTargetStateConverter_fillFrom on the same object, before protectId is copied.
		/// </summary>
		public void ProtectStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.ProtectState target, ProtectState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentProtectState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentProtectState);
			}
			target.protectId = source.protectId;
		}

		public void ProtectStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.ProtectState source, ProtectState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentProtectState == null) {
				target.parentProtectState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentProtectState);
			// A null domain protectId keeps the wire message's current value, while the parent
			// part is still written in full.
			if (source.protectId != null) {
				target.protectId = source.protectId;
			}
		}

		/// <summary>
		/// Copies the five map fields as given, with no check that the referenced area or entrance
		/// scene exists.
		/// </summary>
		public void ProvinceMapConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.ProvinceMap target, ProvinceMap source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.areaMapId = source.areaMapId;
			target.entranceSceneId = source.entranceSceneId;
			target.showable = source.showable;
		}

		public void ProvinceMapConverter_fillInto(global::com.obrevel.xy.modules.scene.data.ProvinceMap source, ProvinceMap target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// name is guarded, so a null domain name keeps the wire name while id, areaMapId,
			// entranceSceneId and showable are overwritten.
			if (source.name != null) {
				target.name = source.name;
			}
			target.areaMapId = source.areaMapId;
			target.entranceSceneId = source.entranceSceneId;
			target.showable = source.showable;
		}

		/// <summary>
		/// The base part is a GameVideo, filled by GameVideoConverter_fillFrom on the same object,
		/// and npcMonsterId is the one field of its own.
		/// </summary>
		public void PveGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.PveGameVideo target, PveGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPveGameVideo != null) {
				GameVideoConverter_fillFrom(target, source.parentPveGameVideo);
			}
			target.npcMonsterId = source.npcMonsterId;
		}

		/// <summary>
		/// Creates the GameVideo parent part when missing, fills it, then writes npcMonsterId.
		/// </summary>
		public void PveGameVideoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.PveGameVideo source, PveGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPveGameVideo == null) {
				target.parentPveGameVideo = new GameVideo();
			}
			GameVideoConverter_fillInto(source, target.parentPveGameVideo);
			target.npcMonsterId = source.npcMonsterId;
		}

		/// <summary>
		/// Only the inherited GameVideo part is copied. PvpInviteGameVideoConverter_fillFrom
		/// reaches GameVideo through this method.
		/// </summary>
		public void PvpGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.PvpGameVideo target, PvpGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPvpGameVideo != null) {
				GameVideoConverter_fillFrom(target, source.parentPvpGameVideo);
			}
		}

		/// <summary>
		/// Creates the GameVideo parent part when missing and fills it. No own fields are written.
		/// </summary>
		public void PvpGameVideoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.PvpGameVideo source, PvpGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPvpGameVideo == null) {
				target.parentPvpGameVideo = new GameVideo();
			}
			GameVideoConverter_fillInto(source, target.parentPvpGameVideo);
		}

		/// <summary>
		/// Two-level chain: the wire parent part is a PvpGameVideo, whose own parent part holds the
		/// GameVideo fields. The target is passed down unchanged, so both levels fill the same
		/// domain object.
		/// </summary>
		public void PvpInviteGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.PvpInviteGameVideo target, PvpInviteGameVideo source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPvpInviteGameVideo != null) {
				PvpGameVideoConverter_fillFrom(target, source.parentPvpInviteGameVideo);
			}
		}

		/// <summary>
		/// Creates the PvpGameVideo parent part when missing. PvpGameVideoConverter_fillInto then
		/// creates its GameVideo part in turn.
		/// </summary>
		public void PvpInviteGameVideoConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.PvpInviteGameVideo source, PvpInviteGameVideo target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPvpInviteGameVideo == null) {
				target.parentPvpInviteGameVideo = new PvpGameVideo();
			}
			PvpGameVideoConverter_fillInto(source, target.parentPvpInviteGameVideo);
		}

		/// <summary>
		/// Copies the general response part when present, then remainTime, code and targetId. The
		/// code field here is separate from whatever the general response part holds.
		/// </summary>
		public void PvpInviteResultDtoConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.PvpInviteResultDto target, PvpInviteResultDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPvpInviteResultDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPvpInviteResultDto);
			}
			target.remainTime = source.remainTime;
			target.code = source.code;
			target.targetId = source.targetId;
		}

		public void PvpInviteResultDtoConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.PvpInviteResultDto source, PvpInviteResultDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPvpInviteResultDto == null) {
				target.parentPvpInviteResultDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPvpInviteResultDto);
			target.remainTime = source.remainTime;
			target.code = source.code;
			// A null targetId keeps the wire value, while remainTime and code are overwritten.
			if (source.targetId != null) {
				target.targetId = source.targetId;
			}
		}

		/// <summary>
		/// Copies npcId and, when present, builds a new domain PlayerInfoNotify for playerInfo
		/// through PlayerInfoNotifyConverter_fillFrom.
		/// </summary>
		public void QueueInNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.QueueInNotify target, QueueInNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// A missing domain playerInfo leaves the wire field as it was, while npcId is overwritten.
		/// </summary>
		public void QueueInNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.QueueInNotify source, QueueInNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Same shape as QueueInNotifyConverter_fillFrom, using the same PlayerInfoNotify
		/// converter.
		/// </summary>
		public void QueueOutNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.QueueOutNotify target, QueueOutNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Mirror of QueueInNotifyConverter_fillInto, creating a new wire PlayerInfoNotify only
		/// when one is present.
		/// </summary>
		public void QueueOutNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.QueueOutNotify source, QueueOutNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Copies id and name as given; a null name on the wire becomes null on the domain object.
		/// </summary>
		public void RaceConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.Race target, Race source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
		}

		public void RaceConverter_fillInto(global::com.obrevel.xy.modules.pet.data.Race source, Race target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// The domain-to-wire direction skips a null name, so the wire message keeps its
			// earlier name in that case.
			if (source.name != null) {
				target.name = source.name;
			}
		}

		/// <summary>
		/// Copies the id and replaces itemConfigId with a new list. For wire ids [10, 20] the
		/// target ends with exactly [10, 20].
		/// </summary>
		public void RankAwardsConverter_fillFrom(global::com.obrevel.xy.modules.rank.data.RankAwards target, RankAwards source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			List<int> __itemConfigId = new List<int>();
			target.itemConfigId = __itemConfigId;
			if (source.itemConfigId != null) {
				foreach (int __itemConfigId_element in source.itemConfigId) {
					__itemConfigId.Add(__itemConfigId_element);
				}
			}
		}

		/// <summary>
		/// Appends item config ids to the wire list, which must be non-null. Calling twice on one
		/// message duplicates every id.
		/// </summary>
		public void RankAwardsConverter_fillInto(global::com.obrevel.xy.modules.rank.data.RankAwards source, RankAwards target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.itemConfigId != null) {
				foreach (int __itemConfigId_element in source.itemConfigId) {
					target.itemConfigId.Add(__itemConfigId_element);
				}
			}
		}

		/// <summary>
		/// The base part is an NpcStateDto, filled through NpcStateDtoConverter_fillFrom on the
		/// same object. seats is rebuilt from the wire seats, and each seat converts its own
		/// playerInfos list, so two levels of lists are copied.
		/// </summary>
		public void ResourceNpcStateDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.ResourceNpcStateDto target, ResourceNpcStateDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentResourceNpcStateDto != null) {
				NpcStateDtoConverter_fillFrom(target, source.parentResourceNpcStateDto);
			}
			List<global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto> __seats = new List<global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto>();
			target.seats = __seats;
			if (source.seats != null) {
				foreach (ResourceSeatDto __seats_element in source.seats) {
					global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto __seats_value = new global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto();
					ResourceSeatDtoConverter_fillFrom(__seats_value, __seats_element);
					__seats.Add(__seats_value);
				}
			}
		}

		/// <summary>
		/// Creates the NpcStateDto parent part when missing, fills it, and appends converted seats
		/// to the existing wire list.
		/// </summary>
		public void ResourceNpcStateDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.ResourceNpcStateDto source, ResourceNpcStateDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentResourceNpcStateDto == null) {
				target.parentResourceNpcStateDto = new NpcStateDto();
			}
			NpcStateDtoConverter_fillInto(source, target.parentResourceNpcStateDto);
			if (source.seats != null) {
				foreach (global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto __seats_element in source.seats) {
					ResourceSeatDto __seats_value = new ResourceSeatDto();
					ResourceSeatDtoConverter_fillInto(__seats_element, __seats_value);
					target.seats.Add(__seats_value);
				}
			}
		}

		/// <summary>
		/// Copies npcId and remainResource as given, with no check on the remaining amount.
		/// </summary>
		public void ResourcePointUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.ResourcePointUpdateNotify target, ResourcePointUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			target.remainResource = source.remainResource;
		}

		/// <summary>
		/// Overwrites npcId and remainResource on the wire message.
		/// </summary>
		public void ResourcePointUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.ResourcePointUpdateNotify source, ResourcePointUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			target.remainResource = source.remainResource;
		}

		/// <summary>
		/// Copies npcId and replaces playerInfos with new domain objects converted one by one by
		/// PlayerInfoNotifyConverter_fillFrom, in wire order.
		/// </summary>
		public void ResourceSeatDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto target, ResourceSeatDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			List<global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify> __playerInfos = new List<global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify>();
			target.playerInfos = __playerInfos;
			if (source.playerInfos != null) {
				foreach (PlayerInfoNotify __playerInfos_element in source.playerInfos) {
					global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfos_value = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
					PlayerInfoNotifyConverter_fillFrom(__playerInfos_value, __playerInfos_element);
					__playerInfos.Add(__playerInfos_value);
				}
			}
		}

		/// <summary>
		/// Appends converted player infos to the wire list, which must be non-null. Used per seat
		/// by ResourceNpcStateDtoConverter_fillInto.
		/// </summary>
		public void ResourceSeatDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.ResourceSeatDto source, ResourceSeatDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.npcId = source.npcId;
			if (source.playerInfos != null) {
				foreach (global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfos_element in source.playerInfos) {
					PlayerInfoNotify __playerInfos_value = new PlayerInfoNotify();
					PlayerInfoNotifyConverter_fillInto(__playerInfos_element, __playerInfos_value);
					target.playerInfos.Add(__playerInfos_value);
				}
			}
		}

		/// <summary>
		/// Copies buffId, the only field handled by this pair.
		/// </summary>
		public void RoundBuffStateConverter_fillFrom(global::com.obrevel.xy.modules.buff.dto.RoundBuffState target, RoundBuffState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.buffId = source.buffId;
		}

		/// <summary>
		/// Writes buffId into the wire message.
		/// </summary>
		public void RoundBuffStateConverter_fillInto(global::com.obrevel.xy.modules.buff.dto.RoundBuffState source, RoundBuffState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.buffId = source.buffId;
		}

		/// <summary>
		/// Replaces soldiers with new domain SoldierDto objects converted by
		/// SoldierDtoConverter_fillFrom, in wire order. A null wire list gives an empty list.
		/// </summary>
		public void RoundSoldierDtoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.RoundSoldierDto target, RoundSoldierDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.game.dto.SoldierDto> __soldiers = new List<global::com.obrevel.xy.modules.game.dto.SoldierDto>();
			target.soldiers = __soldiers;
			if (source.soldiers != null) {
				foreach (SoldierDto __soldiers_element in source.soldiers) {
					global::com.obrevel.xy.modules.game.dto.SoldierDto __soldiers_value = new global::com.obrevel.xy.modules.game.dto.SoldierDto();
					SoldierDtoConverter_fillFrom(__soldiers_value, __soldiers_element);
					__soldiers.Add(__soldiers_value);
				}
			}
		}

		/// <summary>
		/// Appends converted soldiers to the existing wire list, so a reused message keeps soldiers
		/// from earlier calls.
		/// </summary>
		public void RoundSoldierDtoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.RoundSoldierDto source, RoundSoldierDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.soldiers != null) {
				foreach (global::com.obrevel.xy.modules.game.dto.SoldierDto __soldiers_element in source.soldiers) {
					SoldierDto __soldiers_value = new SoldierDto();
					SoldierDtoConverter_fillInto(__soldiers_element, __soldiers_value);
					target.soldiers.Add(__soldiers_value);
				}
			}
		}
	}
}
