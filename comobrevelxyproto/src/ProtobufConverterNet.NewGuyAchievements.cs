/*
 * Copies field values between objects in the com.obrevel.xy.modules namespaces and objects of the
 * same names in this namespace, with two methods per type. Each fillFrom writes this namespace's
 * object into a modules object, and each fillInto writes a modules object into this namespace's
 * object. Objects here keep their base-type data in a nested parent field, which the methods pass
 * to the base type's converter along with the same modules object. Lists and nested objects go
 * through the matching converter for their element type, so one call on a list type converts every
 * level below it. The caller supplies both top-level objects; neither method creates them.
 */
namespace com.obrevel.xy.proto{
	
	using System;
	
	public partial class ProtobufConverterNet {
		
		/// <summary>
		/// Fills a modules-side PlayerBuyMallItemDto from the object of the same name here. A null
		/// argument throws ArgumentNullException before any field is written, so a failed call
		/// leaves the target unchanged.
		/// </summary>
		public  void PlayerBuyMallItemDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto target, PlayerBuyMallItemDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.mallItemId= source.mallItemId;
			target.mallItemCount= source.mallItemCount;
			// The base fields come from the nested parent message and are written onto the same
			// target object. If that message is absent, the target's base fields keep their
			// earlier values and are not reset.
			if(source.parentPlayerBuyMallItemDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentPlayerBuyMallItemDto);
			}
			target.serverResidue= source.serverResidue;
			target.residueSaleSeconds= source.residueSaleSeconds;
		}
		
		/// <summary>
		/// Does the reverse of the method above: it writes a modules-side PlayerBuyMallItemDto into
		/// the object of this namespace, field for field.
		/// </summary>
		public  void PlayerBuyMallItemDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto source, PlayerBuyMallItemDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.mallItemId= source.mallItemId;
			target.mallItemCount= source.mallItemCount;
			// If the target already has a parent message, it is reused and overwritten in place;
			// one is created only when missing. After this method the parent is never null,
			// whereas fillFrom skips a missing parent entirely.
			if(target.parentPlayerBuyMallItemDto == null){
				target.parentPlayerBuyMallItemDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerBuyMallItemDto);
			target.serverResidue= source.serverResidue;
			target.residueSaleSeconds= source.residueSaleSeconds;
		}
		
		/// <summary>
		/// Builds the modules-side list by converting each entry through
		/// PlayerBuyMallItemDtoConverter_fillFrom into a new object, so the target list shares no
		/// element objects with the source.
		/// </summary>
		public  void PlayerBuyMallItemListDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerBuyMallItemListDto target, PlayerBuyMallItemListDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.items != null){
				// target.items is always replaced by a new list, and anything the target held
				// before is dropped. The list is attached first and then filled by the loop.
				System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto> target_items= new System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto>();
				target.items= target_items;
				foreach(PlayerBuyMallItemDto obj in source.items){
					com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto tmp= new com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto();
					PlayerBuyMallItemDtoConverter_fillFrom(tmp, obj);
					target_items.Add(tmp);
				}
			}else{
				// A null source list gives an empty list rather than null. For example, null in
				// gives a list with Count 0 out, so code reading target.items after this call
				// needs no null check.
				System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto> target_items= new System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto>();
				target.items= target_items;
			}
			// The inherited response fields are filled after the list. The two steps touch
			// different fields, so their order has no effect on the result.
			if(source.parentPlayerBuyMallItemListDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentPlayerBuyMallItemListDto);
			}
		}
		
		/// <summary>
		/// Unlike fillFrom, this method neither creates nor clears target.items. That list must
		/// already be non-null, or the first Add throws NullReferenceException.
		/// </summary>
		public  void PlayerBuyMallItemListDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerBuyMallItemListDto source, PlayerBuyMallItemListDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Entries are appended after any already present. With 2 entries on the target and 3
			// in the source, the target ends with 5, and a second call on the same pair adds those
			// 3 again. A null source list adds nothing.
			if(source.items != null){
				foreach(com.obrevel.xy.modules.player.dto.PlayerBuyMallItemDto obj in source.items){
					PlayerBuyMallItemDto tmp = new PlayerBuyMallItemDto();
					PlayerBuyMallItemDtoConverter_fillInto(obj, tmp);
					target.items.Add(tmp);
				}
			}
			// The parent message is created only when the target lacks one, then filled from the
			// same modules object, as in the single-item method.
			if(target.parentPlayerBuyMallItemListDto == null){
				target.parentPlayerBuyMallItemListDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerBuyMallItemListDto);
		}
		
		/// <summary>
		/// Copies the two plain fields with no nesting. The fillInto method below copies the same
		/// two fields in the other direction.
		/// </summary>
		public  void PetPartOpenGradeConverter_fillFrom(com.obrevel.xy.modules.pet.data.PetPartOpenGrade target, PetPartOpenGrade source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.openGrade= source.openGrade;
			target.id= source.id;
		}
		
		public  void PetPartOpenGradeConverter_fillInto(com.obrevel.xy.modules.pet.data.PetPartOpenGrade source, PetPartOpenGrade target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.openGrade= source.openGrade;
			target.id= source.id;
		}
		
		/// <summary>
		/// Copies the single logicId field; the same null-argument checks apply as everywhere else.
		/// </summary>
		public  void ActivityUIShowNotifyConverter_fillFrom(com.obrevel.xy.modules.receive.dto.ActivityUIShowNotify target, ActivityUIShowNotify source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.logicId= source.logicId;
		}
		
		public  void ActivityUIShowNotifyConverter_fillInto(com.obrevel.xy.modules.receive.dto.ActivityUIShowNotify source, ActivityUIShowNotify target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.logicId= source.logicId;
		}
		
		/// <summary>
		/// Copies the single pact field. Neither direction adds any null handling beyond the
		/// argument checks.
		/// </summary>
		public  void PropsParam_41Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_41 target, PropsParam_41 source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.pact= source.pact;
		}
		
		public  void PropsParam_41Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_41 source, PropsParam_41 target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.pact= source.pact;
		}
		
		/// <summary>
		/// Copies friendId, amount and nickname as they are, null values included, so a null here
		/// clears the modules-side field.
		/// </summary>
		public  void DonateFlowerNotifyConverter_fillFrom(com.obrevel.xy.modules.friend.dto.DonateFlowerNotify target, DonateFlowerNotify source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.friendId= source.friendId;
			target.amount= source.amount;
			target.nickname= source.nickname;
		}
		
		/// <summary>
		/// friendId and nickname are assigned only when non-null, so a null on the modules side
		/// leaves the target's earlier value in place instead of clearing it. amount is always
		/// copied.
		/// </summary>
		public  void DonateFlowerNotifyConverter_fillInto(com.obrevel.xy.modules.friend.dto.DonateFlowerNotify source, DonateFlowerNotify target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// This null guard applies only in the fillInto direction; fillFrom has no matching
			// guard.
			if(source.friendId != null){
				target.friendId= source.friendId;
			}
			target.amount= source.amount;
			if(source.nickname != null){
				target.nickname= source.nickname;
			}
		}
		
		/// <summary>
		/// The base response fields are filled first, and only when the parent message is present.
		/// The six attribute fields are then copied directly.
		/// </summary>
		public  void PetQualificationDtoConverter_fillFrom(com.obrevel.xy.modules.pet.dto.PetQualificationDto target, PetQualificationDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentPetQualificationDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentPetQualificationDto);
			}
			target.nature= source.nature;
			target.power= source.power;
			target.agility= source.agility;
			target.intelligence= source.intelligence;
			target.endurance= source.endurance;
			target.spirit= source.spirit;
		}
		
		public  void PetQualificationDtoConverter_fillInto(com.obrevel.xy.modules.pet.dto.PetQualificationDto source, PetQualificationDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// As in the other fillInto methods, a parent message is guaranteed on the target
			// before the base converter fills it.
			if(target.parentPetQualificationDto == null){
				target.parentPetQualificationDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetQualificationDto);
			target.nature= source.nature;
			target.power= source.power;
			target.agility= source.agility;
			target.intelligence= source.intelligence;
			target.endurance= source.endurance;
			target.spirit= source.spirit;
		}
		
		/// <summary>
		/// Converts one rank entry. The player is copied into a new ShortXYPlayerDto through that
		/// type's own converter, while combatPower, top and rank are plain copies.
		/// </summary>
		public  void TowerRankDtoConverter_fillFrom(com.obrevel.xy.modules.tower.dto.TowerRankDto target, TowerRankDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentTowerRankDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentTowerRankDto);
			}
			// When source.playerDto is null, target.playerDto is left as it was rather than set to
			// null. A new player object is built for each call, so the target never shares it with
			// the source.
			if(source.playerDto != null){
				com.obrevel.xy.modules.player.dto.ShortXYPlayerDto tmp= new com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillFrom(tmp, source.playerDto);
				target.playerDto= tmp;
			}
			target.combatPower= source.combatPower;
			target.top= source.top;
			target.rank= source.rank;
		}
		
		/// <summary>
		/// Mirrors the method above. It always fills the parent message but converts the player
		/// only when it is present.
		/// </summary>
		public  void TowerRankDtoConverter_fillInto(com.obrevel.xy.modules.tower.dto.TowerRankDto source, TowerRankDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentTowerRankDto == null){
				target.parentTowerRankDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentTowerRankDto);
			// A null player leaves the target's existing playerDto untouched, the same rule as in
			// fillFrom.
			if(source.playerDto != null){
				ShortXYPlayerDto tmp = new ShortXYPlayerDto();
				ShortXYPlayerDtoConverter_fillInto(source.playerDto, tmp);
				target.playerDto= tmp;
			}
			target.combatPower= source.combatPower;
			target.top= source.top;
			target.rank= source.rank;
		}
		
		/// <summary>
		/// Each rank goes through TowerRankDtoConverter_fillFrom, which in turn converts the nested
		/// player. One call therefore copies three levels: the list, the ranks and their players.
		/// </summary>
		public  void TowerRankListDtoConverter_fillFrom(com.obrevel.xy.modules.tower.dto.TowerRankListDto target, TowerRankListDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentTowerRankListDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentTowerRankListDto);
			}
			// The same replace-or-empty rule as the other fillFrom lists applies: target.ranks
			// always ends up as a new list, empty when the source has none.
			if(source.ranks != null){
				System.Collections.Generic.List<com.obrevel.xy.modules.tower.dto.TowerRankDto> target_ranks= new System.Collections.Generic.List<com.obrevel.xy.modules.tower.dto.TowerRankDto>();
				target.ranks= target_ranks;
				foreach(TowerRankDto obj in source.ranks){
					com.obrevel.xy.modules.tower.dto.TowerRankDto tmp= new com.obrevel.xy.modules.tower.dto.TowerRankDto();
					TowerRankDtoConverter_fillFrom(tmp, obj);
					target_ranks.Add(tmp);
				}
			}else{
				System.Collections.Generic.List<com.obrevel.xy.modules.tower.dto.TowerRankDto> target_ranks= new System.Collections.Generic.List<com.obrevel.xy.modules.tower.dto.TowerRankDto>();
				target.ranks= target_ranks;
			}
		}
		
		/// <summary>
		/// The target's parent message is filled before the ranks are appended. target.ranks must
		/// already exist, because this method only calls Add on it.
		/// </summary>
		public  void TowerRankListDtoConverter_fillInto(com.obrevel.xy.modules.tower.dto.TowerRankListDto source, TowerRankListDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentTowerRankListDto == null){
				target.parentTowerRankListDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentTowerRankListDto);
			// Ranks are appended to any already held; for example, 4 existing plus 10 from the
			// source gives 14.
			if(source.ranks != null){
				foreach(com.obrevel.xy.modules.tower.dto.TowerRankDto obj in source.ranks){
					TowerRankDto tmp = new TowerRankDto();
					TowerRankDtoConverter_fillInto(obj, tmp);
					target.ranks.Add(tmp);
				}
			}
		}
		
		/// <summary>
		/// Copies the charm value and traceTypeId as they are, in both directions.
		/// </summary>
		public  void CharmUpdateNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.CharmUpdateNotify target, CharmUpdateNotify source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.charm= source.charm;
			target.traceTypeId= source.traceTypeId;
		}
		
		public  void CharmUpdateNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.CharmUpdateNotify source, CharmUpdateNotify target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.charm= source.charm;
			target.traceTypeId= source.traceTypeId;
		}
		
		/// <summary>
		/// The base type here is SystemNotify rather than GeneralResponse, so SystemNotifyConverter
		/// handles the inherited part of the message.
		/// </summary>
		public  void SystemNoticeNotify_17Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_17 target, SystemNoticeNotify_17 source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentSystemNoticeNotify_17 != null){
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_17);
			}
			target.itemId= source.itemId;
			target.propId= source.propId;
			// playerInfo is converted into a new PlayerInfoNotify only when present; otherwise the
			// target keeps whatever it held.
			if(source.playerInfo != null){
				com.obrevel.xy.modules.notice.dto.PlayerInfoNotify tmp= new com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(tmp, source.playerInfo);
				target.playerInfo= tmp;
			}
		}
		
		/// <summary>
		/// Creates a SystemNotify parent on the target when it is missing, then fills it, copies
		/// the two ids, and converts playerInfo when present.
		/// </summary>
		public  void SystemNoticeNotify_17Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_17 source, SystemNoticeNotify_17 target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentSystemNoticeNotify_17 == null){
				target.parentSystemNoticeNotify_17= new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_17);
			target.itemId= source.itemId;
			target.propId= source.propId;
			if(source.playerInfo != null){
				PlayerInfoNotify tmp = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, tmp);
				target.playerInfo= tmp;
			}
		}
		
		/// <summary>
		/// Copies the id, name and item config id. In this direction name is copied even when null.
		/// </summary>
		public  void NewGuyAchievementConverter_fillFrom(com.obrevel.xy.modules.activitys.data.NewGuyAchievement target, NewGuyAchievement source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.name= source.name;
			target.itemConfigId= source.itemConfigId;
		}
		
		/// <summary>
		/// Here name is skipped when null, so the target keeps its earlier name. id and
		/// itemConfigId are always overwritten.
		/// </summary>
		public  void NewGuyAchievementConverter_fillInto(com.obrevel.xy.modules.activitys.data.NewGuyAchievement source, NewGuyAchievement target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			if(source.name != null){
				target.name= source.name;
			}
			target.itemConfigId= source.itemConfigId;
		}
		
		/// <summary>
		/// Copies a condition row, including its list of float parameters.
		/// </summary>
		public  void NewGuyAchievementConditionConverter_fillFrom(com.obrevel.xy.modules.activitys.data.NewGuyAchievementCondition target, NewGuyAchievementCondition source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.achievementId= source.achievementId;
			target.memo= source.memo;
			target.logicId= source.logicId;
			// The floats are copied value by value into a new list, so later changes to either
			// list do not affect the other. A null source list gives an empty list.
			if(source.logicParams != null){
				System.Collections.Generic.List<float> target_logicParams= new System.Collections.Generic.List<float>();
				target.logicParams= target_logicParams;
				foreach(float obj in source.logicParams){
					target_logicParams.Add(obj);
				}
			}else{
				System.Collections.Generic.List<float> target_logicParams= new System.Collections.Generic.List<float>();
				target.logicParams= target_logicParams;
			}
			target.version= source.version;
		}
		
		/// <summary>
		/// memo is assigned only when non-null. logicParams is appended to the target's existing
		/// list, which must be non-null, and is never replaced or cleared.
		/// </summary>
		public  void NewGuyAchievementConditionConverter_fillInto(com.obrevel.xy.modules.activitys.data.NewGuyAchievementCondition source, NewGuyAchievementCondition target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.achievementId= source.achievementId;
			if(source.memo != null){
				target.memo= source.memo;
			}
			target.logicId= source.logicId;
			// Floats are added after any already present; for example, a target holding [1, 2]
			// filled from [3] ends as [1, 2, 3].
			if(source.logicParams != null){
				foreach(float obj in source.logicParams){
					target.logicParams.Add(obj);
				}
			}
			target.version= source.version;
		}
		
		/// <summary>
		/// Copies conditionId and state, and fills the base response fields only when the source
		/// carries a parent message.
		/// </summary>
		public  void NewGuyAchievementConditionDtoConverter_fillFrom(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto target, NewGuyAchievementConditionDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentNewGuyAchievementConditionDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentNewGuyAchievementConditionDto);
			}
			target.conditionId= source.conditionId;
			target.state= source.state;
		}
		
		/// <summary>
		/// Always leaves a filled parent message on the target, then copies conditionId and state.
		/// </summary>
		public  void NewGuyAchievementConditionDtoConverter_fillInto(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto source, NewGuyAchievementConditionDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentNewGuyAchievementConditionDto == null){
				target.parentNewGuyAchievementConditionDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentNewGuyAchievementConditionDto);
			target.conditionId= source.conditionId;
			target.state= source.state;
		}
		
		/// <summary>
		/// Converts one achievement together with its conditions. Each condition goes through
		/// NewGuyAchievementConditionDtoConverter_fillFrom into a new object.
		/// </summary>
		public  void NewGuyAchievementDtoConverter_fillFrom(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto target, NewGuyAchievementDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentNewGuyAchievementDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentNewGuyAchievementDto);
			}
			target.achievementId= source.achievementId;
			target.state= source.state;
			// A null conditions list gives an empty list, and any earlier list on the target is
			// discarded in both branches.
			if(source.conditions != null){
				System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto> target_conditions= new System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto>();
				target.conditions= target_conditions;
				foreach(NewGuyAchievementConditionDto obj in source.conditions){
					com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto tmp= new com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto();
					NewGuyAchievementConditionDtoConverter_fillFrom(tmp, obj);
					target_conditions.Add(tmp);
				}
			}else{
				System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto> target_conditions= new System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto>();
				target.conditions= target_conditions;
			}
		}
		
		/// <summary>
		/// The parent message is made present and filled first, then the two scalar fields are
		/// copied, and then conditions are appended to the target's existing list.
		/// </summary>
		public  void NewGuyAchievementDtoConverter_fillInto(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto source, NewGuyAchievementDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentNewGuyAchievementDto == null){
				target.parentNewGuyAchievementDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentNewGuyAchievementDto);
			target.achievementId= source.achievementId;
			target.state= source.state;
			// target.conditions must be non-null before this loop runs. Entries already in it are
			// kept, and the new ones follow them.
			if(source.conditions != null){
				foreach(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementConditionDto obj in source.conditions){
					NewGuyAchievementConditionDto tmp = new NewGuyAchievementConditionDto();
					NewGuyAchievementConditionDtoConverter_fillInto(obj, tmp);
					target.conditions.Add(tmp);
				}
			}
		}
		
		/// <summary>
		/// This is the top of a three-level chain: each achievement is converted by
		/// NewGuyAchievementDtoConverter_fillFrom, which converts that achievement's conditions in
		/// turn.
		/// </summary>
		public  void PlayerNewGuyAchievementDtoConverter_fillFrom(com.obrevel.xy.modules.activitys.dto.PlayerNewGuyAchievementDto target, PlayerNewGuyAchievementDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentPlayerNewGuyAchievementDto != null){
				GeneralResponseConverter_fillFrom(target, source.parentPlayerNewGuyAchievementDto);
			}
			// target.achievements is always replaced, so a target reused across calls does not
			// accumulate achievements in this direction.
			if(source.achievements != null){
				System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto> target_achievements= new System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto>();
				target.achievements= target_achievements;
				foreach(NewGuyAchievementDto obj in source.achievements){
					com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto tmp= new com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto();
					NewGuyAchievementDtoConverter_fillFrom(tmp, obj);
					target_achievements.Add(tmp);
				}
			}else{
				System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto> target_achievements= new System.Collections.Generic.List<com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto>();
				target.achievements= target_achievements;
			}
			// expireAt is copied last; it does not depend on the list steps above.
			target.expireAt= source.expireAt;
		}
		
		/// <summary>
		/// In this direction the achievements, and the conditions inside each one, are appended
		/// rather than replaced. The target's achievements list must already exist.
		/// </summary>
		public  void PlayerNewGuyAchievementDtoConverter_fillInto(com.obrevel.xy.modules.activitys.dto.PlayerNewGuyAchievementDto source, PlayerNewGuyAchievementDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentPlayerNewGuyAchievementDto == null){
				target.parentPlayerNewGuyAchievementDto= new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerNewGuyAchievementDto);
			if(source.achievements != null){
				foreach(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementDto obj in source.achievements){
					NewGuyAchievementDto tmp = new NewGuyAchievementDto();
					NewGuyAchievementDtoConverter_fillInto(obj, tmp);
					target.achievements.Add(tmp);
				}
			}
			target.expireAt= source.expireAt;
		}
		
		/// <summary>
		/// Copies a goods record. Each item is converted through ItemDtoConverter_fillFrom into a
		/// new modules-side ItemDto.
		/// </summary>
		public  void PlayerGoodsDtoConverter_fillFrom(com.obrevel.xy.modules.goods.dto.PlayerGoodsDto target, PlayerGoodsDto source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.receiveStatus= source.receiveStatus;
			// A null source list gives an empty list; the target's earlier items list is always
			// replaced.
			if(source.items != null){
				System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.ItemDto> target_items= new System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.ItemDto>();
				target.items= target_items;
				foreach(ItemDto obj in source.items){
					com.obrevel.xy.modules.player.dto.ItemDto tmp= new com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(tmp, obj);
					target_items.Add(tmp);
				}
			}else{
				System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.ItemDto> target_items= new System.Collections.Generic.List<com.obrevel.xy.modules.player.dto.ItemDto>();
				target.items= target_items;
			}
			target.remainTime= source.remainTime;
			target.goodsId= source.goodsId;
		}
		
		/// <summary>
		/// id is assigned only when non-null. Items are appended to the target's existing list,
		/// which must be non-null beforehand.
		/// </summary>
		public  void PlayerGoodsDtoConverter_fillInto(com.obrevel.xy.modules.goods.dto.PlayerGoodsDto source, PlayerGoodsDto target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.id != null){
				target.id= source.id;
			}
			target.receiveStatus= source.receiveStatus;
			if(source.items != null){
				foreach(com.obrevel.xy.modules.player.dto.ItemDto obj in source.items){
					ItemDto tmp = new ItemDto();
					ItemDtoConverter_fillInto(obj, tmp);
					target.items.Add(tmp);
				}
			}
			target.remainTime= source.remainTime;
			target.goodsId= source.goodsId;
		}
		
		/// <summary>
		/// Copies the ids of expired goods. The strings are added directly rather than converted,
		/// and a null source list gives an empty list.
		/// </summary>
		public  void PlayerGoodsExpiredNotifyConverter_fillFrom(com.obrevel.xy.modules.goods.dto.PlayerGoodsExpiredNotify target, PlayerGoodsExpiredNotify source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.ids != null){
				System.Collections.Generic.List<System.String> target_ids= new System.Collections.Generic.List<System.String>();
				target.ids= target_ids;
				foreach(System.String obj in source.ids){
					target_ids.Add(obj);
				}
			}else{
				System.Collections.Generic.List<System.String> target_ids= new System.Collections.Generic.List<System.String>();
				target.ids= target_ids;
			}
		}
		
		/// <summary>
		/// Appends the ids to the target's existing list, which must be non-null. Ids already there
		/// are kept, so repeated calls repeat entries.
		/// </summary>
		public  void PlayerGoodsExpiredNotifyConverter_fillInto(com.obrevel.xy.modules.goods.dto.PlayerGoodsExpiredNotify source, PlayerGoodsExpiredNotify target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.ids != null){
				foreach(System.String obj in source.ids){
					target.ids.Add(obj);
				}
			}
		}
		
		/// <summary>
		/// Copies the id and point fields as they are, in both directions.
		/// </summary>
		public  void PointResetConverter_fillFrom(com.obrevel.xy.modules.player.data.PointReset target, PointReset source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.point= source.point;
		}
		
		public  void PointResetConverter_fillInto(com.obrevel.xy.modules.player.data.PointReset source, PointReset target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.point= source.point;
		}
		
		/// <summary>
		/// Copies id and description, with null descriptions carried across.
		/// </summary>
		public  void GoodsConverter_fillFrom(com.obrevel.xy.modules.goods.data.Goods target, Goods source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			target.description= source.description;
		}
		
		/// <summary>
		/// description is assigned only when non-null, keeping the target's earlier text otherwise.
		/// id is always copied.
		/// </summary>
		public  void GoodsConverter_fillInto(com.obrevel.xy.modules.goods.data.Goods source, Goods target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id= source.id;
			if(source.description != null){
				target.description= source.description;
			}
		}
		
		/// <summary>
		/// Copies the pet id and intimate value directly.
		/// </summary>
		public  void PetIntimateNotifyConverter_fillFrom(com.obrevel.xy.modules.pet.dto.PetIntimateNotify target, PetIntimateNotify source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.playerPetId= source.playerPetId;
			target.intimate= source.intimate;
		}
		
		/// <summary>
		/// playerPetId is assigned only when non-null. intimate is always overwritten.
		/// </summary>
		public  void PetIntimateNotifyConverter_fillInto(com.obrevel.xy.modules.pet.dto.PetIntimateNotify source, PetIntimateNotify target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.playerPetId != null){
				target.playerPetId= source.playerPetId;
			}
			target.intimate= source.intimate;
		}
		
		/// <summary>
		/// Carries only the achievement id and state. This type has no parent message, so no base
		/// converter is involved in either direction.
		/// </summary>
		public  void NewGuyAchievementUpdateNotifyConverter_fillFrom(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementUpdateNotify target, NewGuyAchievementUpdateNotify source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.achievementId= source.achievementId;
			target.state= source.state;
		}
		
		public  void NewGuyAchievementUpdateNotifyConverter_fillInto(com.obrevel.xy.modules.activitys.dto.NewGuyAchievementUpdateNotify source, NewGuyAchievementUpdateNotify target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.achievementId= source.achievementId;
			target.state= source.state;
		}
		
		/// <summary>
		/// The base type here is SubmitCondition, filled onto the same target through
		/// SubmitConditionConverter_fillFrom when the parent message is present. Position, radius,
		/// scene, description, prop id and apply count are then copied directly.
		/// </summary>
		public  void SubmitCondition_33Converter_fillFrom(com.obrevel.xy.modules.mission.data.SubmitCondition_33 target, SubmitCondition_33 source){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(source.parentSubmitCondition_33 != null){
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_33);
			}
			target.x= source.x;
			target.y= source.y;
			target.radius= source.radius;
			target.sceneId= source.sceneId;
			target.description= source.description;
			target.propsId= source.propsId;
			target.applyCount= source.applyCount;
		}
		
		/// <summary>
		/// Creates a SubmitCondition parent when it is missing and fills it first. description is
		/// then assigned only when non-null, and the other fields are always overwritten.
		/// </summary>
		public  void SubmitCondition_33Converter_fillInto(com.obrevel.xy.modules.mission.data.SubmitCondition_33 source, SubmitCondition_33 target){
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if(target.parentSubmitCondition_33 == null){
				target.parentSubmitCondition_33= new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_33);
			target.x= source.x;
			target.y= source.y;
			target.radius= source.radius;
			target.sceneId= source.sceneId;
			if(source.description != null){
				target.description= source.description;
			}
			target.propsId= source.propsId;
			target.applyCount= source.applyCount;
		}
	}
}
