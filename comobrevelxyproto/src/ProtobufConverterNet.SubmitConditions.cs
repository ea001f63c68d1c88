/*
 * Copies field values between the message classes of this namespace and the same-named model
 * classes under the modules namespaces, with one pair of methods per type. Each fillFrom writes a
 * message into a model, and each fillInto writes a model into a message. Both directions throw
 * ArgumentNullException when either argument is null, copy scalar fields, and rebuild nested
 * objects and list elements through the matching converter pair. A message that stands for a
 * subtype keeps its base part in a parent field: fillFrom applies that part to the same model
 * object when present, and fillInto creates it if missing and always fills it. Lists differ by
 * direction: fillFrom gives the model fresh lists, fillInto appends to lists the message already
 * holds, and polymorphic values travel as typed messages handled by ProtobufUtilsNet.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.proto {
	// Converters SceneBossDto to SystemNoticeNotify_18 (see ProtobufConverterNet.ActivityChallenge.cs).
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Overwrites all four model fields with the message's values and merges nothing, so a
		/// reused model keeps none of its earlier values for these fields.
		/// </summary>
		public void SceneBossDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.SceneBossDto target, SceneBossDto source) {
			// Both arguments are checked before anything is written, so a null argument fails with
			// the target untouched. The source is checked first, so when both are null the
			// exception names the source.
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.sceneBossId = source.sceneBossId;
			target.status = source.status;
			target.bossRefreshTime = source.bossRefreshTime;
			target.refreshTimeRemain = source.refreshTimeRemain;
		}

		/// <summary>
		/// Mirror of the fillFrom above with the roles swapped: the model is read and the message
		/// is written. No field here has a null test, so every value is copied as it is.
		/// </summary>
		public void SceneBossDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.SceneBossDto source, SceneBossDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.sceneBossId = source.sceneBossId;
			target.status = source.status;
			target.bossRefreshTime = source.bossRefreshTime;
			target.refreshTimeRemain = source.refreshTimeRemain;
		}

		/// <summary>
		/// Gives the model a brand-new itemConfigId list rather than reusing the message's list.
		/// The two objects never share a list, and any list the model held before is dropped.
		/// </summary>
		public void ScoreConverter_fillFrom(global::com.obrevel.xy.modules.cross.data.Score target, Score source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			List<int> __itemConfigId = new List<int>();
			// The empty list is attached before the loop, so a null message list still leaves the
			// model with an empty list rather than null. For example, a message with no ids yields
			// an itemConfigId of count 0.
			target.itemConfigId = __itemConfigId;
			if (source.itemConfigId != null) {
				foreach (int __itemConfigId_element in source.itemConfigId) {
					__itemConfigId.Add(__itemConfigId_element);
				}
			}
		}

		/// <summary>
		/// Appends rather than replaces: the message's itemConfigId list must already exist, and
		/// whatever it holds stays ahead of the copied ids. Filling the same message twice from a
		/// model with ids [3, 7] leaves [3, 7, 3, 7].
		/// </summary>
		public void ScoreConverter_fillInto(global::com.obrevel.xy.modules.cross.data.Score source, Score target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			// A null model list adds nothing and leaves the message list as it was.
			if (source.itemConfigId != null) {
				foreach (int __itemConfigId_element in source.itemConfigId) {
					target.itemConfigId.Add(__itemConfigId_element);
				}
			}
		}

		/// <summary>
		/// The base part arrives in parentServerTimeDto. When present,
		/// GeneralResponseConverter_fillFrom writes it into this same model object before time is
		/// set; when absent, the model's inherited fields keep whatever they held.
		/// </summary>
		public void ServerTimeDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.ServerTimeDto target, ServerTimeDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentServerTimeDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentServerTimeDto);
			}
			target.time = source.time;
		}

		/// <summary>
		/// Ensures the message has a parent part to hold the inherited fields, creating an empty
		/// GeneralResponse only when none exists. An existing parent is therefore refilled in place
		/// rather than replaced.
		/// </summary>
		public void ServerTimeDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.ServerTimeDto source, ServerTimeDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentServerTimeDto == null) {
				target.parentServerTimeDto = new GeneralResponse();
			}
			// The model itself is passed as the source, so its inherited fields feed the parent
			// part while time goes on the outer message.
			GeneralResponseConverter_fillInto(source, target.parentServerTimeDto);
			target.time = source.time;
		}

		/// <summary>
		/// Copies every scalar field, name and description included, without null tests. It then
		/// rebuilds relationShopId as a new list, so the model ends with exactly the message's ids.
		/// </summary>
		public void ShopConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Shop target, Shop source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.expandCurrencyId = source.expandCurrencyId;
			target.itemCountLimit = source.itemCountLimit;
			target.refreshPeriod = source.refreshPeriod;
			target.refreshGold = source.refreshGold;
			List<int> __relationShopId = new List<int>();
			target.relationShopId = __relationShopId;
			if (source.relationShopId != null) {
				foreach (int __relationShopId_element in source.relationShopId) {
					__relationShopId.Add(__relationShopId_element);
				}
			}
		}

		/// <summary>
		/// Unlike fillFrom, name and description are copied only when non-null, so a null in the
		/// model leaves the message's earlier text in place. The int fields are always copied.
		/// </summary>
		public void ShopConverter_fillInto(global::com.obrevel.xy.modules.player.data.Shop source, Shop target) {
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
			target.expandCurrencyId = source.expandCurrencyId;
			target.itemCountLimit = source.itemCountLimit;
			target.refreshPeriod = source.refreshPeriod;
			target.refreshGold = source.refreshGold;
			// relationShopId is appended to the message's existing list, so a target reused
			// without clearing collects ids from every call.
			if (source.relationShopId != null) {
				foreach (int __relationShopId_element in source.relationShopId) {
					target.relationShopId.Add(__relationShopId_element);
				}
			}
		}

		/// <summary>
		/// A flat field-by-field copy of ten values with no nested objects or lists, so afterwards
		/// the model matches the message on every one of them.
		/// </summary>
		public void ShopItemConverter_fillFrom(global::com.obrevel.xy.modules.player.data.ShopItem target, ShopItem source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.shopId = source.shopId;
			target.itemId = source.itemId;
			target.silver = source.silver;
			target.gold = source.gold;
			target.copper = source.copper;
			target.guildContribution = source.guildContribution;
			target.sell = source.sell;
			target.letter = source.letter;
			target.stairId = source.stairId;
		}

		/// <summary>
		/// The same ten fields in the other direction. None has a null test, so each one is written
		/// on every call.
		/// </summary>
		public void ShopItemConverter_fillInto(global::com.obrevel.xy.modules.player.data.ShopItem source, ShopItem target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.shopId = source.shopId;
			target.itemId = source.itemId;
			target.silver = source.silver;
			target.gold = source.gold;
			target.copper = source.copper;
			target.guildContribution = source.guildContribution;
			target.sell = source.sell;
			target.letter = source.letter;
			target.stairId = source.stairId;
		}

		/// <summary>
		/// Both first and bench become new lists of new ShortLineupPetDto models.
		/// ShortLineupPetDtoConverter_fillFrom converts each element on its own, so the model holds
		/// no reference to any message object.
		/// </summary>
		public void ShortLineupDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.ShortLineupDto target, ShortLineupDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto> __first = new List<global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto>();
			target.first = __first;
			if (source.first != null) {
				// A null element in the message list reaches the element converter as its source
				// and throws ArgumentNullException. The copy stops with first already attached and
				// only partly filled.
				foreach (ShortLineupPetDto __first_element in source.first) {
					global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto __first_value = new global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto();
					ShortLineupPetDtoConverter_fillFrom(__first_value, __first_element);
					__first.Add(__first_value);
				}
			}
			// bench is replaced only after first is finished, so a failure while copying first
			// leaves the model's bench list as it was before the call.
			List<global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto> __bench = new List<global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto>();
			target.bench = __bench;
			if (source.bench != null) {
				foreach (ShortLineupPetDto __bench_element in source.bench) {
					global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto __bench_value = new global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto();
					ShortLineupPetDtoConverter_fillFrom(__bench_value, __bench_element);
					__bench.Add(__bench_value);
				}
			}
		}

		/// <summary>
		/// Appends converted copies to the message's existing first and bench lists instead of
		/// replacing them, so both lists must already exist on the target.
		/// </summary>
		public void ShortLineupDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.ShortLineupDto source, ShortLineupDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.first != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto __first_element in source.first) {
					// A fresh message for each element keeps the message lists independent of the
					// model objects. For a model with two first pets and one bench pet, three new
					// messages are added.
					ShortLineupPetDto __first_value = new ShortLineupPetDto();
					ShortLineupPetDtoConverter_fillInto(__first_element, __first_value);
					target.first.Add(__first_value);
				}
			}
			if (source.bench != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto __bench_element in source.bench) {
					ShortLineupPetDto __bench_value = new ShortLineupPetDto();
					ShortLineupPetDtoConverter_fillInto(__bench_element, __bench_value);
					target.bench.Add(__bench_value);
				}
			}
		}

		/// <summary>
		/// Copies petId, position and cultivationId straight across. Both lineup converters above
		/// use it for each list element.
		/// </summary>
		public void ShortLineupPetDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto target, ShortLineupPetDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petId = source.petId;
			target.position = source.position;
			target.cultivationId = source.cultivationId;
		}

		/// <summary>
		/// Reverse of the element copy above. There are no null tests, so all three fields are
		/// overwritten.
		/// </summary>
		public void ShortLineupPetDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.ShortLineupPetDto source, ShortLineupPetDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petId = source.petId;
			target.position = source.position;
			target.cultivationId = source.cultivationId;
		}

		/// <summary>
		/// Copies id, grade and exp with no null test on any of them, unlike the reverse direction,
		/// which tests id.
		/// </summary>
		public void ShortPetDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.ShortPetDto target, ShortPetDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.exp = source.exp;
		}

		/// <summary>
		/// id is the only guarded field: a null model id leaves the message's id untouched, while
		/// grade and exp always overwrite.
		/// </summary>
		public void ShortPetDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.ShortPetDto source, ShortPetDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.id != null) {
				target.id = source.id;
			}
			target.grade = source.grade;
			target.exp = source.exp;
		}

		/// <summary>
		/// Copies guildId, guildName and grade with no null tests, so the model takes the message's
		/// values exactly.
		/// </summary>
		public void SimpleGuildDtoConverter_fillFrom(global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto target, SimpleGuildDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.guildId = source.guildId;
			target.guildName = source.guildName;
			target.grade = source.grade;
		}

		/// <summary>
		/// guildId and guildName are written only when the model has them, so the message keeps its
		/// earlier values for those two when the model's are null. grade is always written.
		/// </summary>
		public void SimpleGuildDtoConverter_fillInto(global::com.obrevel.xy.modules.guild.dto.SimpleGuildDto source, SimpleGuildDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.guildId != null) {
				target.guildId = source.guildId;
			}
			if (source.guildName != null) {
				target.guildName = source.guildName;
			}
			target.grade = source.grade;
		}

		/// <summary>
		/// Maps a flat message onto a model whose pet is a nested PetDto. When the message has an
		/// id, a new PetDto carrying only that id replaces any pet the model held, and its other
		/// fields stay at their defaults. Without an id, the model's petDto is left as it was.
		/// </summary>
		public void SimpleLineupPetDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.LineupPetDto target, SimpleLineupPetDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.position = source.position;
			target.first = source.first;
			if (source.id != null) {
				target.petDto = new global::com.obrevel.xy.modules.pet.dto.PetDto();
				target.petDto.id = source.id;
			}
			target.aiId = source.aiId;
		}

		/// <summary>
		/// Flattens the model back, taking the id from petDto.id. Both the nested object and its id
		/// must be non-null for it to be written; otherwise the message keeps its previous id. No
		/// other PetDto field is carried into the message.
		/// </summary>
		public void SimpleLineupPetDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.LineupPetDto source, SimpleLineupPetDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.position = source.position;
			target.first = source.first;
			if (source.petDto != null && source.petDto.id != null) {
				target.id = source.petDto.id;
			}
			target.aiId = source.aiId;
		}

		/// <summary>
		/// Copies the pet's scalar stats, then converts bpDto into a new BattlePropertiesDto
		/// through BattlePropertiesDtoConverter_fillFrom when the message has one. A null bpDto
		/// skips that step, so the model keeps whatever bpDto it had.
		/// </summary>
		public void SimplePetDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.SimplePetDto target, SimplePetDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.exp = source.exp;
			target.power = source.power;
			target.agility = source.agility;
			target.intelligence = source.intelligence;
			target.endurance = source.endurance;
			target.spirit = source.spirit;
			if (source.bpDto != null) {
				global::com.obrevel.xy.modules.player.dto.BattlePropertiesDto __bpDto = new global::com.obrevel.xy.modules.player.dto.BattlePropertiesDto();
				BattlePropertiesDtoConverter_fillFrom(__bpDto, source.bpDto);
				target.bpDto = __bpDto;
			}
			target.cultivationId = source.cultivationId;
			target.spiritualPower = source.spiritualPower;
		}

		/// <summary>
		/// Only id and bpDto are guarded; the stats from grade to spirit, cultivationId and
		/// spiritualPower are always copied. A present bpDto becomes a new BattlePropertiesDto
		/// message rather than filling one already on the target.
		/// </summary>
		public void SimplePetDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.SimplePetDto source, SimplePetDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.id != null) {
				target.id = source.id;
			}
			target.grade = source.grade;
			target.exp = source.exp;
			target.power = source.power;
			target.agility = source.agility;
			target.intelligence = source.intelligence;
			target.endurance = source.endurance;
			target.spirit = source.spirit;
			if (source.bpDto != null) {
				BattlePropertiesDto __bpDto = new BattlePropertiesDto();
				BattlePropertiesDtoConverter_fillInto(source.bpDto, __bpDto);
				target.bpDto = __bpDto;
			}
			target.cultivationId = source.cultivationId;
			target.spiritualPower = source.spiritualPower;
		}

		/// <summary>
		/// Copies the skill's scalar fields directly, decodes skillParam from its typed message,
		/// and gives each of the seven int and string lists a fresh model list. A missing
		/// skillParam leaves the model's existing skillParam unchanged.
		/// </summary>
		public void SkillConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Skill target, Skill source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.type = source.type;
			target.targetType = source.targetType;
			target.targetCount = source.targetCount;
			target.mp = source.mp;
			target.logicId = source.logicId;
			target.targetSelectType = source.targetSelectType;
			target.coolRound = source.coolRound;
			target.mood = source.mood;
			target.targetSelectId = source.targetSelectId;
			target.flowId = source.flowId;
			// skillParam is carried as a typed message: message_type_id selects the type and
			// message_data holds its bytes, which ProtobufUtilsNet.parseFrom turns into an object.
			if (source.skillParam != null) {
				object __skillParam = ProtobufUtilsNet.parseFrom(source.skillParam.message_type_id, source.skillParam.message_data);
				// A null result means the data could not be decoded, and it is raised as an
				// IOException. The fields copied above it stay on the model.
				if (__skillParam == null) {
					throw new System.IO.IOException("parse data error");
				}
				// The cast expects the decoded object to be a SkillParam; a message of any other
				// type throws InvalidCastException here.
				target.skillParam = (global::com.obrevel.xy.modules.player.data.SkillParam)__skillParam;
			}
			target.triggerHp = source.triggerHp;
			target.triggerMp = source.triggerMp;
			target.triggerBuffRate = source.triggerBuffRate;
			// From here on, each list is attached empty before its loop, so a null message list
			// leaves an empty model list rather than null.
			List<int> __triggerBuffId = new List<int>();
			target.triggerBuffId = __triggerBuffId;
			if (source.triggerBuffId != null) {
				foreach (int __triggerBuffId_element in source.triggerBuffId) {
					__triggerBuffId.Add(__triggerBuffId_element);
				}
			}
			List<string> __triggerBuffEffect = new List<string>();
			target.triggerBuffEffect = __triggerBuffEffect;
			if (source.triggerBuffEffect != null) {
				foreach (string __triggerBuffEffect_element in source.triggerBuffEffect) {
					__triggerBuffEffect.Add(__triggerBuffEffect_element);
				}
			}
			List<int> __triggerBuffRound = new List<int>();
			target.triggerBuffRound = __triggerBuffRound;
			if (source.triggerBuffRound != null) {
				foreach (int __triggerBuffRound_element in source.triggerBuffRound) {
					__triggerBuffRound.Add(__triggerBuffRound_element);
				}
			}
			target.targetHp = source.targetHp;
			target.targetMp = source.targetMp;
			target.targetBuffRate = source.targetBuffRate;
			List<int> __targetBuffId = new List<int>();
			target.targetBuffId = __targetBuffId;
			if (source.targetBuffId != null) {
				foreach (int __targetBuffId_element in source.targetBuffId) {
					__targetBuffId.Add(__targetBuffId_element);
				}
			}
			List<string> __targetBuffEffect = new List<string>();
			target.targetBuffEffect = __targetBuffEffect;
			if (source.targetBuffEffect != null) {
				foreach (string __targetBuffEffect_element in source.targetBuffEffect) {
					__targetBuffEffect.Add(__targetBuffEffect_element);
				}
			}
			List<int> __targetBuffRound = new List<int>();
			target.targetBuffRound = __targetBuffRound;
			if (source.targetBuffRound != null) {
				foreach (int __targetBuffRound_element in source.targetBuffRound) {
					__targetBuffRound.Add(__targetBuffRound_element);
				}
			}
			target.triggerHpRate = source.triggerHpRate;
			target.triggerMpRate = source.triggerMpRate;
			target.targetHpRate = source.targetHpRate;
			target.targetMpRate = source.targetMpRate;
			target.effectType = source.effectType;
			List<int> __skillAiType = new List<int>();
			target.skillAiType = __skillAiType;
			if (source.skillAiType != null) {
				foreach (int __skillAiType_element in source.skillAiType) {
					__skillAiType.Add(__skillAiType_element);
				}
			}
			target.icon = source.icon;
			target.category = source.category;
			target.effectPosition = source.effectPosition;
			target.hitEffectPosition = source.hitEffectPosition;
			target.hitEffectScope = source.hitEffectScope;
			target.targetExtraHp = source.targetExtraHp;
			target.selfType = source.selfType;
			target.clientSelectType = source.clientSelectType;
			target.hitRecoverMp = source.hitRecoverMp;
			target.clientSelectTip = source.clientSelectTip;
			target.vocationType = source.vocationType;
			target.triggerTrickType = source.triggerTrickType;
			target.elementType = source.elementType;
		}

		/// <summary>
		/// Writes a model skill into a message. Each reference field has a null test, so a null
		/// leaves the message's earlier value, while int fields such as type, mp and the selection
		/// fields are always copied. Lists are appended to the message's own lists.
		/// </summary>
		public void SkillConverter_fillInto(global::com.obrevel.xy.modules.player.data.Skill source, Skill target) {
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
			target.type = source.type;
			target.targetType = source.targetType;
			target.targetCount = source.targetCount;
			target.mp = source.mp;
			target.logicId = source.logicId;
			target.targetSelectType = source.targetSelectType;
			target.coolRound = source.coolRound;
			target.mood = source.mood;
			target.targetSelectId = source.targetSelectId;
			target.flowId = source.flowId;
			// ProtobufUtilsNet.packInto encodes skillParam into a typed message that records its
			// type. A null result raises IOException and stops the copy partway, with the earlier
			// fields already written.
			if (source.skillParam != null) {
				GameObjectTypedMessage __skillParam = ProtobufUtilsNet.packInto(source.skillParam);
				if (__skillParam == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.skillParam = __skillParam;
			}
			// The trigger and target values from here on are guarded, so a model without them
			// leaves the message's values; for example, a null triggerHp keeps whatever the
			// message held.
			if (source.triggerHp != null) {
				target.triggerHp = source.triggerHp;
			}
			if (source.triggerMp != null) {
				target.triggerMp = source.triggerMp;
			}
			if (source.triggerBuffRate != null) {
				target.triggerBuffRate = source.triggerBuffRate;
			}
			// Each buff list is appended to the message's existing list, so filling one message
			// twice from the same skill doubles every list.
			if (source.triggerBuffId != null) {
				foreach (int __triggerBuffId_element in source.triggerBuffId) {
					target.triggerBuffId.Add(__triggerBuffId_element);
				}
			}
			if (source.triggerBuffEffect != null) {
				foreach (string __triggerBuffEffect_element in source.triggerBuffEffect) {
					target.triggerBuffEffect.Add(__triggerBuffEffect_element);
				}
			}
			if (source.triggerBuffRound != null) {
				foreach (int __triggerBuffRound_element in source.triggerBuffRound) {
					target.triggerBuffRound.Add(__triggerBuffRound_element);
				}
			}
			if (source.targetHp != null) {
				target.targetHp = source.targetHp;
			}
			if (source.targetMp != null) {
				target.targetMp = source.targetMp;
			}
			if (source.targetBuffRate != null) {
				target.targetBuffRate = source.targetBuffRate;
			}
			if (source.targetBuffId != null) {
				foreach (int __targetBuffId_element in source.targetBuffId) {
					target.targetBuffId.Add(__targetBuffId_element);
				}
			}
			if (source.targetBuffEffect != null) {
				foreach (string __targetBuffEffect_element in source.targetBuffEffect) {
					target.targetBuffEffect.Add(__targetBuffEffect_element);
				}
			}
			if (source.targetBuffRound != null) {
				foreach (int __targetBuffRound_element in source.targetBuffRound) {
					target.targetBuffRound.Add(__targetBuffRound_element);
				}
			}
			if (source.triggerHpRate != null) {
				target.triggerHpRate = source.triggerHpRate;
			}
			if (source.triggerMpRate != null) {
				target.triggerMpRate = source.triggerMpRate;
			}
			if (source.targetHpRate != null) {
				target.targetHpRate = source.targetHpRate;
			}
			if (source.targetMpRate != null) {
				target.targetMpRate = source.targetMpRate;
			}
			// effectType and, further down, category and the position and scope fields have no
			// null test and always overwrite the message.
			target.effectType = source.effectType;
			if (source.skillAiType != null) {
				foreach (int __skillAiType_element in source.skillAiType) {
					target.skillAiType.Add(__skillAiType_element);
				}
			}
			if (source.icon != null) {
				target.icon = source.icon;
			}
			target.category = source.category;
			target.effectPosition = source.effectPosition;
			target.hitEffectPosition = source.hitEffectPosition;
			target.hitEffectScope = source.hitEffectScope;
			if (source.targetExtraHp != null) {
				target.targetExtraHp = source.targetExtraHp;
			}
			target.selfType = source.selfType;
			target.clientSelectType = source.clientSelectType;
			target.hitRecoverMp = source.hitRecoverMp;
			if (source.clientSelectTip != null) {
				target.clientSelectTip = source.clientSelectTip;
			}
			target.vocationType = source.vocationType;
			target.triggerTrickType = source.triggerTrickType;
			target.elementType = source.elementType;
		}

		/// <summary>
		/// Applies the GameVideoTargetState parent part to this same model when the message has
		/// one, then sets mp. Without a parent part, the model's inherited fields are left
		/// untouched.
		/// </summary>
		public void SkillFireMpStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.SkillFireMpState target, SkillFireMpState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSkillFireMpState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentSkillFireMpState);
			}
			target.mp = source.mp;
		}

		/// <summary>
		/// Creates the GameVideoTargetState parent part if the message lacks one, fills it from the
		/// model, and then sets mp on the outer message.
		/// </summary>
		public void SkillFireMpStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.SkillFireMpState source, SkillFireMpState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSkillFireMpState == null) {
				target.parentSkillFireMpState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentSkillFireMpState);
			target.mp = source.mp;
		}

		/// <summary>
		/// Replaces skillId and skillPoint with new lists built from the message, then copies id
		/// and name. A null message list yields an empty model list.
		/// </summary>
		public void SkillSeriesConverter_fillFrom(global::com.obrevel.xy.modules.player.data.SkillSeries target, SkillSeries source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			List<int> __skillId = new List<int>();
			target.skillId = __skillId;
			if (source.skillId != null) {
				foreach (int __skillId_element in source.skillId) {
					__skillId.Add(__skillId_element);
				}
			}
			List<int> __skillPoint = new List<int>();
			target.skillPoint = __skillPoint;
			if (source.skillPoint != null) {
				foreach (int __skillPoint_element in source.skillPoint) {
					__skillPoint.Add(__skillPoint_element);
				}
			}
			target.name = source.name;
		}

		/// <summary>
		/// skillId and skillPoint are appended to the message's own lists, and name is written only
		/// when non-null. Each list is copied on its own, in element order.
		/// </summary>
		public void SkillSeriesConverter_fillInto(global::com.obrevel.xy.modules.player.data.SkillSeries source, SkillSeries target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.skillId != null) {
				foreach (int __skillId_element in source.skillId) {
					target.skillId.Add(__skillId_element);
				}
			}
			if (source.skillPoint != null) {
				foreach (int __skillPoint_element in source.skillPoint) {
					target.skillPoint.Add(__skillPoint_element);
				}
			}
			if (source.name != null) {
				target.name = source.name;
			}
		}

		/// <summary>
		/// Copies a soldier's stats and identity, rebuilds skillSeriesIds and trickIds as new int
		/// lists, and converts each buff state into a new model RoundBuffState. grade, monsterId
		/// and cultivationId are written last, after the lists.
		/// </summary>
		public void SoldierDtoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.SoldierDto target, SoldierDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.mp = source.mp;
			target.hp = source.hp;
			target.phyAttack = source.phyAttack;
			target.phyDefense = source.phyDefense;
			target.magicAttack = source.magicAttack;
			target.magicDefense = source.magicDefense;
			target.actionSpeed = source.actionSpeed;
			target.name = source.name;
			target.dead = source.dead;
			target.maxHp = source.maxHp;
			target.petId = source.petId;
			target.skillPoint = source.skillPoint;
			target.maxMp = source.maxMp;
			List<int> __skillSeriesIds = new List<int>();
			target.skillSeriesIds = __skillSeriesIds;
			if (source.skillSeriesIds != null) {
				foreach (int __skillSeriesIds_element in source.skillSeriesIds) {
					__skillSeriesIds.Add(__skillSeriesIds_element);
				}
			}
			List<int> __trickIds = new List<int>();
			target.trickIds = __trickIds;
			if (source.trickIds != null) {
				foreach (int __trickIds_element in source.trickIds) {
					__trickIds.Add(__trickIds_element);
				}
			}
			target.gameAiId = source.gameAiId;
			// Buff states are converted one element at a time, so the model never shares objects
			// with the message. A null element makes RoundBuffStateConverter_fillFrom throw with
			// part of the list already attached.
			List<global::com.obrevel.xy.modules.buff.dto.RoundBuffState> __buffStates = new List<global::com.obrevel.xy.modules.buff.dto.RoundBuffState>();
			target.buffStates = __buffStates;
			if (source.buffStates != null) {
				foreach (RoundBuffState __buffStates_element in source.buffStates) {
					global::com.obrevel.xy.modules.buff.dto.RoundBuffState __buffStates_value = new global::com.obrevel.xy.modules.buff.dto.RoundBuffState();
					RoundBuffStateConverter_fillFrom(__buffStates_value, __buffStates_element);
					__buffStates.Add(__buffStates_value);
				}
			}
			target.grade = source.grade;
			target.monsterId = source.monsterId;
			target.cultivationId = source.cultivationId;
		}

		/// <summary>
		/// id and name are the only guarded scalars; the numeric stats and the dead flag overwrite
		/// the message on every call. All three lists are appended to the message's existing lists.
		/// </summary>
		public void SoldierDtoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.SoldierDto source, SoldierDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.id != null) {
				target.id = source.id;
			}
			target.mp = source.mp;
			target.hp = source.hp;
			target.phyAttack = source.phyAttack;
			target.phyDefense = source.phyDefense;
			target.magicAttack = source.magicAttack;
			target.magicDefense = source.magicDefense;
			target.actionSpeed = source.actionSpeed;
			if (source.name != null) {
				target.name = source.name;
			}
			target.dead = source.dead;
			target.maxHp = source.maxHp;
			target.petId = source.petId;
			target.skillPoint = source.skillPoint;
			target.maxMp = source.maxMp;
			if (source.skillSeriesIds != null) {
				foreach (int __skillSeriesIds_element in source.skillSeriesIds) {
					target.skillSeriesIds.Add(__skillSeriesIds_element);
				}
			}
			if (source.trickIds != null) {
				foreach (int __trickIds_element in source.trickIds) {
					target.trickIds.Add(__trickIds_element);
				}
			}
			target.gameAiId = source.gameAiId;
			// Each model buff state becomes a new RoundBuffState message before it is appended.
			if (source.buffStates != null) {
				foreach (global::com.obrevel.xy.modules.buff.dto.RoundBuffState __buffStates_element in source.buffStates) {
					RoundBuffState __buffStates_value = new RoundBuffState();
					RoundBuffStateConverter_fillInto(__buffStates_element, __buffStates_value);
					target.buffStates.Add(__buffStates_value);
				}
			}
			target.grade = source.grade;
			target.monsterId = source.monsterId;
			target.cultivationId = source.cultivationId;
		}

		/// <summary>
		/// A direct copy of id, name, minScore and minJoinCount, with no null test on name.
		/// </summary>
		public void StairConverter_fillFrom(global::com.obrevel.xy.modules.cross.data.Stair target, Stair source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.minScore = source.minScore;
			target.minJoinCount = source.minJoinCount;
		}

		/// <summary>
		/// name is the only guarded field: a null model name keeps the message's name, while id and
		/// the two thresholds always overwrite.
		/// </summary>
		public void StairConverter_fillInto(global::com.obrevel.xy.modules.cross.data.Stair source, Stair target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.minScore = source.minScore;
			target.minJoinCount = source.minJoinCount;
		}

		/// <summary>
		/// Fills the inherited part from parentStudySkillBackDto when present and then sets petId.
		/// It replaces delSkill with a new int list and rebuilds studySkills as new SkillSeriesDto
		/// models through SkillSeriesDtoConverter_fillFrom.
		/// </summary>
		public void StudySkillBackDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.StudySkillBackDto target, StudySkillBackDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentStudySkillBackDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentStudySkillBackDto);
			}
			target.petId = source.petId;
			List<int> __delSkill = new List<int>();
			target.delSkill = __delSkill;
			if (source.delSkill != null) {
				foreach (int __delSkill_element in source.delSkill) {
					__delSkill.Add(__delSkill_element);
				}
			}
			List<global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto> __studySkills = new List<global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto>();
			target.studySkills = __studySkills;
			if (source.studySkills != null) {
				foreach (SkillSeriesDto __studySkills_element in source.studySkills) {
					global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto __studySkills_value = new global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto();
					SkillSeriesDtoConverter_fillFrom(__studySkills_value, __studySkills_element);
					__studySkills.Add(__studySkills_value);
				}
			}
		}

		/// <summary>
		/// Creates the GeneralResponse parent part if it is missing and always fills it first.
		/// petId is guarded, and delSkill and studySkills are appended to the message's lists.
		/// </summary>
		public void StudySkillBackDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.StudySkillBackDto source, StudySkillBackDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentStudySkillBackDto == null) {
				target.parentStudySkillBackDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentStudySkillBackDto);
			if (source.petId != null) {
				target.petId = source.petId;
			}
			if (source.delSkill != null) {
				foreach (int __delSkill_element in source.delSkill) {
					target.delSkill.Add(__delSkill_element);
				}
			}
			if (source.studySkills != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto __studySkills_element in source.studySkills) {
					SkillSeriesDto __studySkills_value = new SkillSeriesDto();
					SkillSeriesDtoConverter_fillInto(__studySkills_element, __studySkills_value);
					target.studySkills.Add(__studySkills_value);
				}
			}
		}

		/// <summary>
		/// Sets count before applying the parent part, while most converters here apply the parent
		/// first. When present, the parent part goes through SubmitConditionConverter_fillFrom into
		/// this same model object.
		/// </summary>
		public void SubmitCondition_15Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_15 target, SubmitCondition_15 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.count = source.count;
			if (source.parentSubmitCondition_15 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_15);
			}
		}

		/// <summary>
		/// Writes count first, then creates a SubmitCondition parent part if the message has none
		/// and fills it from the same model.
		/// </summary>
		public void SubmitCondition_15Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_15 source, SubmitCondition_15 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.count = source.count;
			if (target.parentSubmitCondition_15 == null) {
				target.parentSubmitCondition_15 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_15);
		}

		/// <summary>
		/// Same shape as the SubmitCondition_15 converter: count first, then the SubmitCondition
		/// parent part when the message carries one.
		/// </summary>
		public void SubmitCondition_16Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_16 target, SubmitCondition_16 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.count = source.count;
			if (source.parentSubmitCondition_16 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_16);
			}
		}

		/// <summary>
		/// Reverse direction: count first, then a parent part that is created on demand and always
		/// filled.
		/// </summary>
		public void SubmitCondition_16Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_16 source, SubmitCondition_16 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.count = source.count;
			if (target.parentSubmitCondition_16 == null) {
				target.parentSubmitCondition_16 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_16);
		}

		/// <summary>
		/// Applies the SubmitCondition parent part first when present, then copies petId and
		/// petCount.
		/// </summary>
		public void SubmitCondition_32Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_32 target, SubmitCondition_32 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_32 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_32);
			}
			target.petId = source.petId;
			target.petCount = source.petCount;
		}

		/// <summary>
		/// The SubmitCondition parent part is created only if missing, so a message reused across
		/// calls has its existing parent refilled.
		/// </summary>
		public void SubmitCondition_32Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_32 source, SubmitCondition_32 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_32 == null) {
				target.parentSubmitCondition_32 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_32);
			target.petId = source.petId;
			target.petCount = source.petCount;
		}

		/// <summary>
		/// Unlike the conditions above, this parent part is a CycleSubmitCondition and goes through
		/// CycleSubmitConditionConverter_fillFrom; copyId and passCount follow.
		/// </summary>
		public void SubmitCondition_34Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_34 target, SubmitCondition_34 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_34 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_34);
			}
			target.copyId = source.copyId;
			target.passCount = source.passCount;
		}

		/// <summary>
		/// Creates a CycleSubmitCondition parent when absent and fills it from the model, then
		/// copies copyId and passCount without null tests.
		/// </summary>
		public void SubmitCondition_34Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_34 source, SubmitCondition_34 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_34 == null) {
				target.parentSubmitCondition_34 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_34);
			target.copyId = source.copyId;
			target.passCount = source.passCount;
		}

		/// <summary>
		/// Field for field the same as the SubmitCondition_34 converter, except that the parent is
		/// read from parentSubmitCondition_35.
		/// </summary>
		public void SubmitCondition_35Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_35 target, SubmitCondition_35 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_35 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_35);
			}
			target.copyId = source.copyId;
			target.passCount = source.passCount;
		}

		/// <summary>
		/// Mirrors the SubmitCondition_34 fillInto; only the parent field differs.
		/// </summary>
		public void SubmitCondition_35Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_35 source, SubmitCondition_35 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_35 == null) {
				target.parentSubmitCondition_35 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_35);
			target.copyId = source.copyId;
			target.passCount = source.passCount;
		}

		/// <summary>
		/// Carries equipmentId and identifyCount over a CycleSubmitCondition parent, and the parent
		/// is applied first when the message has one.
		/// </summary>
		public void SubmitCondition_36Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_36 target, SubmitCondition_36 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_36 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_36);
			}
			target.equipmentId = source.equipmentId;
			target.identifyCount = source.identifyCount;
		}

		/// <summary>
		/// The parent part is created if missing and filled before equipmentId and identifyCount
		/// are written.
		/// </summary>
		public void SubmitCondition_36Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_36 source, SubmitCondition_36 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_36 == null) {
				target.parentSubmitCondition_36 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_36);
			target.equipmentId = source.equipmentId;
			target.identifyCount = source.identifyCount;
		}

		/// <summary>
		/// Same as the SubmitCondition_36 converter, but the second field is refreshCount.
		/// </summary>
		public void SubmitCondition_37Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_37 target, SubmitCondition_37 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_37 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_37);
			}
			target.equipmentId = source.equipmentId;
			target.refreshCount = source.refreshCount;
		}

		/// <summary>
		/// Creates and fills the CycleSubmitCondition parent, then copies equipmentId and
		/// refreshCount.
		/// </summary>
		public void SubmitCondition_37Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_37 source, SubmitCondition_37 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_37 == null) {
				target.parentSubmitCondition_37 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_37);
			target.equipmentId = source.equipmentId;
			target.refreshCount = source.refreshCount;
		}

		/// <summary>
		/// Carries equipmentId and starCount over a CycleSubmitCondition parent that is applied
		/// first when present.
		/// </summary>
		public void SubmitCondition_38Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_38 target, SubmitCondition_38 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_38 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_38);
			}
			target.equipmentId = source.equipmentId;
			target.starCount = source.starCount;
		}

		/// <summary>
		/// The parent part is created if missing and filled before the two own fields.
		/// </summary>
		public void SubmitCondition_38Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_38 source, SubmitCondition_38 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_38 == null) {
				target.parentSubmitCondition_38 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_38);
			target.equipmentId = source.equipmentId;
			target.starCount = source.starCount;
		}

		/// <summary>
		/// Has only one field of its own, escortCount, on top of the CycleSubmitCondition parent.
		/// </summary>
		public void SubmitCondition_39Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_39 target, SubmitCondition_39 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_39 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_39);
			}
			target.escortCount = source.escortCount;
		}

		/// <summary>
		/// Creates and fills the CycleSubmitCondition parent, then escortCount.
		/// </summary>
		public void SubmitCondition_39Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_39 source, SubmitCondition_39 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_39 == null) {
				target.parentSubmitCondition_39 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_39);
			target.escortCount = source.escortCount;
		}

		/// <summary>
		/// count over a CycleSubmitCondition parent. Here count is set after the parent, the
		/// reverse of the SubmitCondition_15 and SubmitCondition_16 converters.
		/// </summary>
		public void SubmitCondition_40Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_40 target, SubmitCondition_40 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_40 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_40);
			}
			target.count = source.count;
		}

		/// <summary>
		/// The parent part first, created if missing, then count.
		/// </summary>
		public void SubmitCondition_40Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_40 source, SubmitCondition_40 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_40 == null) {
				target.parentSubmitCondition_40 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_40);
			target.count = source.count;
		}

		/// <summary>
		/// Its only own field, winCount, follows the CycleSubmitCondition parent.
		/// </summary>
		public void SubmitCondition_41Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_41 target, SubmitCondition_41 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_41 != null) {
				CycleSubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_41);
			}
			target.winCount = source.winCount;
		}

		/// <summary>
		/// Creates and fills the CycleSubmitCondition parent, then winCount.
		/// </summary>
		public void SubmitCondition_41Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_41 source, SubmitCondition_41 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_41 == null) {
				target.parentSubmitCondition_41 = new CycleSubmitCondition();
			}
			CycleSubmitConditionConverter_fillInto(source, target.parentSubmitCondition_41);
			target.winCount = source.winCount;
		}

		/// <summary>
		/// contribution over a plain SubmitCondition parent rather than a CycleSubmitCondition one.
		/// </summary>
		public void SubmitCondition_5Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_5 target, SubmitCondition_5 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_5 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_5);
			}
			target.contribution = source.contribution;
		}

		/// <summary>
		/// The SubmitCondition parent is created if missing, then filled before contribution is
		/// written.
		/// </summary>
		public void SubmitCondition_5Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_5 source, SubmitCondition_5 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_5 == null) {
				target.parentSubmitCondition_5 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_5);
			target.contribution = source.contribution;
		}

		/// <summary>
		/// propsId and applyCount over a SubmitCondition parent that is applied first when present.
		/// </summary>
		public void SubmitCondition_6Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_6 target, SubmitCondition_6 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_6 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_6);
			}
			target.propsId = source.propsId;
			target.applyCount = source.applyCount;
		}

		/// <summary>
		/// The parent part first, created if missing, then propsId and applyCount.
		/// </summary>
		public void SubmitCondition_6Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_6 source, SubmitCondition_6 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_6 == null) {
				target.parentSubmitCondition_6 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_6);
			target.propsId = source.propsId;
			target.applyCount = source.applyCount;
		}

		/// <summary>
		/// Has the same fields as SubmitCondition_36, equipmentId and identifyCount, but its parent
		/// part is a plain SubmitCondition instead of a CycleSubmitCondition.
		/// </summary>
		public void SubmitCondition_7Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_7 target, SubmitCondition_7 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_7 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_7);
			}
			target.equipmentId = source.equipmentId;
			target.identifyCount = source.identifyCount;
		}

		/// <summary>
		/// Creates and fills the SubmitCondition parent, then equipmentId and identifyCount.
		/// </summary>
		public void SubmitCondition_7Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_7 source, SubmitCondition_7 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_7 == null) {
				target.parentSubmitCondition_7 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_7);
			target.equipmentId = source.equipmentId;
			target.identifyCount = source.identifyCount;
		}

		/// <summary>
		/// Has the same fields as SubmitCondition_37 over a plain SubmitCondition parent.
		/// </summary>
		public void SubmitCondition_8Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_8 target, SubmitCondition_8 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_8 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_8);
			}
			target.equipmentId = source.equipmentId;
			target.refreshCount = source.refreshCount;
		}

		/// <summary>
		/// The parent part first, created if missing, then equipmentId and refreshCount.
		/// </summary>
		public void SubmitCondition_8Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_8 source, SubmitCondition_8 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_8 == null) {
				target.parentSubmitCondition_8 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_8);
			target.equipmentId = source.equipmentId;
			target.refreshCount = source.refreshCount;
		}

		/// <summary>
		/// equipmentId and embedGemCount over a SubmitCondition parent that is applied first when
		/// present.
		/// </summary>
		public void SubmitCondition_9Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitCondition_9 target, SubmitCondition_9 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitCondition_9 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_9);
			}
			target.equipmentId = source.equipmentId;
			target.embedGemCount = source.embedGemCount;
		}

		/// <summary>
		/// Creates and fills the SubmitCondition parent, then equipmentId and embedGemCount.
		/// </summary>
		public void SubmitCondition_9Converter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitCondition_9 source, SubmitCondition_9 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitCondition_9 == null) {
				target.parentSubmitCondition_9 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_9);
			target.equipmentId = source.equipmentId;
			target.embedGemCount = source.embedGemCount;
		}

		/// <summary>
		/// Decodes a polymorphic list. Each entry is a typed message whose message_type_id picks
		/// the concrete condition type for ProtobufUtilsNet.parseFrom, and the result is stored as
		/// the SubmitCondition base type. The new list is attached before decoding starts, so a
		/// failure partway leaves the model holding the entries decoded so far.
		/// </summary>
		public void SubmitConditionsConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitConditions target, SubmitConditions source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			List<global::com.obrevel.xy.modules.mission.data.SubmitCondition> __submitConditionArray = new List<global::com.obrevel.xy.modules.mission.data.SubmitCondition>();
			target.submitConditionArray = __submitConditionArray;
			if (source.submitConditionArray != null) {
				foreach (GameObjectTypedMessage __submitConditionArray_element in source.submitConditionArray) {
					object __submitConditionArray_value = ProtobufUtilsNet.parseFrom(__submitConditionArray_element.message_type_id, __submitConditionArray_element.message_data);
					// A null decode raises IOException. The cast that follows throws
					// InvalidCastException if the decoded object is not a SubmitCondition.
					if (__submitConditionArray_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__submitConditionArray.Add((global::com.obrevel.xy.modules.mission.data.SubmitCondition)__submitConditionArray_value);
				}
			}
		}

		/// <summary>
		/// Encodes each model condition with ProtobufUtilsNet.packInto, which records its concrete
		/// type, and appends the typed message to the target's existing list. With three conditions
		/// in the model and an empty message list, the message ends with three entries in the same
		/// order.
		/// </summary>
		public void SubmitConditionsConverter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitConditions source, SubmitConditions target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.submitConditionArray != null) {
				foreach (global::com.obrevel.xy.modules.mission.data.SubmitCondition __submitConditionArray_element in source.submitConditionArray) {
					GameObjectTypedMessage __submitConditionArray_value = ProtobufUtilsNet.packInto(__submitConditionArray_element);
					// A null pack result raises IOException, and the entries appended before it
					// stay in the message.
					if (__submitConditionArray_value == null) {
						throw new System.IO.IOException("pack data error");
					}
					target.submitConditionArray.Add(__submitConditionArray_value);
				}
			}
		}

		/// <summary>
		/// Applies the GeneralResponse parent part when present, then rebuilds rewardArray and
		/// maleRewardArray as new lists of ItemDto models converted one by one. petId is set
		/// between the two lists.
		/// </summary>
		public void SubmitRewardsConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.SubmitRewards target, SubmitRewards source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSubmitRewards != null) {
				GeneralResponseConverter_fillFrom(target, source.parentSubmitRewards);
			}
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __rewardArray = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.rewardArray = __rewardArray;
			if (source.rewardArray != null) {
				foreach (ItemDto __rewardArray_element in source.rewardArray) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __rewardArray_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__rewardArray_value, __rewardArray_element);
					__rewardArray.Add(__rewardArray_value);
				}
			}
			target.petId = source.petId;
			List<global::com.obrevel.xy.modules.player.dto.ItemDto> __maleRewardArray = new List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.maleRewardArray = __maleRewardArray;
			if (source.maleRewardArray != null) {
				foreach (ItemDto __maleRewardArray_element in source.maleRewardArray) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __maleRewardArray_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__maleRewardArray_value, __maleRewardArray_element);
					__maleRewardArray.Add(__maleRewardArray_value);
				}
			}
		}

		/// <summary>
		/// The parent part is created if missing and filled first. Both reward lists are appended
		/// to the message's lists, with each element converted into a new ItemDto message, and
		/// petId is copied without a null test.
		/// </summary>
		public void SubmitRewardsConverter_fillInto(global::com.obrevel.xy.modules.mission.data.SubmitRewards source, SubmitRewards target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSubmitRewards == null) {
				target.parentSubmitRewards = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentSubmitRewards);
			if (source.rewardArray != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __rewardArray_element in source.rewardArray) {
					ItemDto __rewardArray_value = new ItemDto();
					ItemDtoConverter_fillInto(__rewardArray_element, __rewardArray_value);
					target.rewardArray.Add(__rewardArray_value);
				}
			}
			target.petId = source.petId;
			if (source.maleRewardArray != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __maleRewardArray_element in source.maleRewardArray) {
					ItemDto __maleRewardArray_value = new ItemDto();
					ItemDtoConverter_fillInto(__maleRewardArray_element, __maleRewardArray_value);
					target.maleRewardArray.Add(__maleRewardArray_value);
				}
			}
		}

		/// <summary>
		/// Applies the SystemNotify parent part, then converts equipmentDto and playerInfo into new
		/// model objects when the message carries them. A missing one leaves the model's earlier
		/// object in place.
		/// </summary>
		public void SystemNoticeNotify_1Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_1 target, SystemNoticeNotify_1 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_1 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_1);
			}
			if (source.equipmentDto != null) {
				global::com.obrevel.xy.modules.player.dto.EquipmentDto __equipmentDto = new global::com.obrevel.xy.modules.player.dto.EquipmentDto();
				EquipmentDtoConverter_fillFrom(__equipmentDto, source.equipmentDto);
				target.equipmentDto = __equipmentDto;
			}
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Creates the SystemNotify parent if absent and fills it from the model, then builds new
		/// EquipmentDto and PlayerInfoNotify messages for whichever of the two the model has.
		/// </summary>
		public void SystemNoticeNotify_1Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_1 source, SystemNoticeNotify_1 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_1 == null) {
				target.parentSystemNoticeNotify_1 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_1);
			if (source.equipmentDto != null) {
				EquipmentDto __equipmentDto = new EquipmentDto();
				EquipmentDtoConverter_fillInto(source.equipmentDto, __equipmentDto);
				target.equipmentDto = __equipmentDto;
			}
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Applies the parent part, copies petDrawId and petId, then converts playerInfo into a new
		/// PlayerInfoNotify model when present.
		/// </summary>
		public void SystemNoticeNotify_10Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_10 target, SystemNoticeNotify_10 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_10 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_10);
			}
			target.petDrawId = source.petDrawId;
			target.petId = source.petId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The parent part first, created if missing, then petDrawId, petId and a new
		/// PlayerInfoNotify message when the model has playerInfo.
		/// </summary>
		public void SystemNoticeNotify_10Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_10 source, SystemNoticeNotify_10 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_10 == null) {
				target.parentSystemNoticeNotify_10 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_10);
			target.petDrawId = source.petDrawId;
			target.petId = source.petId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Carries petId and playerInfo over the SystemNotify parent. A null playerInfo keeps the
		/// model's earlier one.
		/// </summary>
		public void SystemNoticeNotify_11Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_11 target, SystemNoticeNotify_11 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_11 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_11);
			}
			target.petId = source.petId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Creates and fills the SystemNotify parent, then copies petId and converts playerInfo
		/// when present.
		/// </summary>
		public void SystemNoticeNotify_11Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_11 source, SystemNoticeNotify_11 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_11 == null) {
				target.parentSystemNoticeNotify_11 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_11);
			target.petId = source.petId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Carries petId and propId, copied without null tests, plus an optional playerInfo, over
		/// the SystemNotify parent.
		/// </summary>
		public void SystemNoticeNotify_14Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_14 target, SystemNoticeNotify_14 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_14 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_14);
			}
			target.petId = source.petId;
			target.propId = source.propId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// The parent part first, then petId, propId and a new PlayerInfoNotify message when the
		/// model has one.
		/// </summary>
		public void SystemNoticeNotify_14Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_14 source, SystemNoticeNotify_14 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_14 == null) {
				target.parentSystemNoticeNotify_14 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_14);
			target.petId = source.petId;
			target.propId = source.propId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Has no fields of its own, so the only effect is applying the SystemNotify parent part
		/// when the message has one. Without it, the call changes nothing beyond the null checks.
		/// </summary>
		public void SystemNoticeNotify_15Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_15 target, SystemNoticeNotify_15 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_15 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_15);
			}
		}

		/// <summary>
		/// Even with no fields of its own, the message always ends up with a SystemNotify parent
		/// part, created empty if missing and filled from the model.
		/// </summary>
		public void SystemNoticeNotify_15Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_15 source, SystemNoticeNotify_15 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_15 == null) {
				target.parentSystemNoticeNotify_15 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_15);
		}

		/// <summary>
		/// Carries itemId and shopId plus an optional playerInfo over the SystemNotify parent. The
		/// parent is applied first when present.
		/// </summary>
		public void SystemNoticeNotify_16Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_16 target, SystemNoticeNotify_16 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_16 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_16);
			}
			target.itemId = source.itemId;
			target.shopId = source.shopId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Creates and fills the parent part, copies itemId and shopId without null tests, then
		/// converts playerInfo when present.
		/// </summary>
		public void SystemNoticeNotify_16Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_16 source, SystemNoticeNotify_16 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_16 == null) {
				target.parentSystemNoticeNotify_16 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_16);
			target.itemId = source.itemId;
			target.shopId = source.shopId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		/// <summary>
		/// Applies the parent part when present, then copies sceneName without a null test.
		/// </summary>
		public void SystemNoticeNotify_18Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_18 target, SystemNoticeNotify_18 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_18 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_18);
			}
			target.sceneName = source.sceneName;
		}

		/// <summary>
		/// sceneName is guarded here, so a null model sceneName keeps the message's previous value.
		/// </summary>
		public void SystemNoticeNotify_18Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_18 source, SystemNoticeNotify_18 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_18 == null) {
				target.parentSystemNoticeNotify_18 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_18);
			if (source.sceneName != null) {
				target.sceneName = source.sceneName;
			}
		}
	}
}
