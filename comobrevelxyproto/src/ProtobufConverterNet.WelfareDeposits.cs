/*
 * Converts game data objects between the domain DTO types under com.obrevel.xy.modules and the
 * protobuf message types of this namespace that share their short names. Each type has a fillInto
 * method (domain to message) and a fillFrom method (message to domain), and both write into a
 * target the caller supplies. Each method throws ArgumentNullException when either argument is
 * null. Fields a domain type inherits travel in a nested parent message: fillInto creates that
 * parent when it is absent and hands it to the base type's converter, while fillFrom calls that
 * converter only when the parent is present. List fields are rebuilt from scratch by fillFrom but
 * appended to by fillInto, with each element passed through the matching element converter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto {
    public partial class ProtobufConverterNet {

		//com.obrevel.xy.modules.active.dto.MonthCardDto
		public void MonthCardDtoConverter_fillInto(com.obrevel.xy.modules.active.dto.MonthCardDto source, 
			MonthCardDto target)
		{
			// The text is passed as the exception's parameter name, so the reported argument name
			// reads "source == null" rather than "source".
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// The message keeps the GeneralResponse part in a nested parent message, which is
			// created here so that GeneralResponseConverter_fillInto always receives a target. An
			// existing parent is reused and overwritten.
			if (target.parentMonthCardDto == null) {
				target.parentMonthCardDto = new GeneralResponse();
			}
			// source itself is passed where the base converter expects its domain type, so only
			// the shared fields go into the parent message.
			GeneralResponseConverter_fillInto(source, 
				target.parentMonthCardDto);
			target.id = source.id;
			target.millis = source.millis;
			target.reward = source.reward;
		}//com.obrevel.xy.modules.active.dto.PlayerGoldWelfareDto
		/// <summary>
		/// Fills a domain PlayerGoldWelfareDto from its message in this order: the GeneralResponse
		/// fields from the parent message, then the two welfare lists.
		/// </summary>
		public void PlayerGoldWelfareDtoConverter_fillFrom(com.obrevel.xy.modules.active.dto.PlayerGoldWelfareDto target, 
			PlayerGoldWelfareDto source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// When the message has no parent part, the inherited fields of target keep their
			// earlier values instead of being cleared. The base converter writes into target
			// directly, because the domain object holds those fields itself.
			if (source.parentPlayerGoldWelfareDto != null) {
				GeneralResponseConverter_fillFrom(target, 
					source.parentPlayerGoldWelfareDto);
			}
			// target.payWelfares is replaced by a new list on both branches, so entries it held
			// before are dropped. Example: three incoming welfare messages give a new list of
			// three newly built domain objects in the same order.
			if (source.payWelfares != null) {
				List<com.obrevel.xy.modules.active.dto.GoldWelfareDto> dtoList = 
					new List<com.obrevel.xy.modules.active.dto.GoldWelfareDto>();
				target.payWelfares = dtoList;
				// Each element gets its own new domain object, filled by
				// GoldWelfareDtoConverter_fillFrom.
				foreach (GoldWelfareDto itemDto in source.payWelfares) {
					com.obrevel.xy.modules.active.dto.GoldWelfareDto result = new com.obrevel.xy.modules.active.dto.GoldWelfareDto();
					GoldWelfareDtoConverter_fillFrom(result, 
						itemDto);
					dtoList.Add(result);
				}
			}else {
				// A null list in the message still yields an empty list, so target.payWelfares is
				// non-null after either branch.
				List<com.obrevel.xy.modules.active.dto.GoldWelfareDto> dtoList = 
					new List<com.obrevel.xy.modules.active.dto.GoldWelfareDto>();
				target.payWelfares = dtoList;
			}
			// consumeWelfares follows the same replace-then-fill rule as payWelfares and is
			// converted separately, so the two lists share no element objects.
			if(source.consumeWelfares != null){
				List<com.obrevel.xy.modules.active.dto.GoldWelfareDto> dtoList = 
					new List<com.obrevel.xy.modules.active.dto.GoldWelfareDto>();
				target.consumeWelfares = dtoList;
				foreach(GoldWelfareDto itemDto in source.consumeWelfares){
					com.obrevel.xy.modules.active.dto.GoldWelfareDto result = new 
						com.obrevel.xy.modules.active.dto.GoldWelfareDto();
					GoldWelfareDtoConverter_fillFrom(result, itemDto);
					dtoList.Add(result);
				}
			}else{
				List<com.obrevel.xy.modules.active.dto.GoldWelfareDto> dtoList = 
					new List<com.obrevel.xy.modules.active.dto.GoldWelfareDto>();
				target.consumeWelfares = dtoList;
			}
		}//com.obrevel.xy.modules.active.dto.PlayerGoldWelfareDto
		/// <summary>
		/// Works in the opposite direction to PlayerGoldWelfareDtoConverter_fillFrom for the same
		/// pair of types, but it merges the lists instead of replacing them.
		/// </summary>
		public void PlayerGoldWelfareDtoConverter_fillInto(com.obrevel.xy.modules.active.dto.PlayerGoldWelfareDto source, 
			PlayerGoldWelfareDto target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (target.parentPlayerGoldWelfareDto == null) {
				target.parentPlayerGoldWelfareDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, 
				target.parentPlayerGoldWelfareDto);
			// Elements are appended to target.payWelfares, which must already be a non-null list,
			// and nothing is cleared first. Example: a target holding 2 entries, filled from a
			// source with 3, ends with 5. Filling the same message twice therefore repeats every
			// element.
			if(source.payWelfares != null){
				foreach(com.obrevel.xy.modules.active.dto.GoldWelfareDto itemDto in source.payWelfares){
					GoldWelfareDto result = new GoldWelfareDto();
					GoldWelfareDtoConverter_fillInto(itemDto, result);
					target.payWelfares.Add(result);
				}
			}
			// A null source list leaves target.consumeWelfares as it was, whereas the fillFrom
			// direction would reset it to an empty list.
			if(source.consumeWelfares != null){
				foreach(com.obrevel.xy.modules.active.dto.GoldWelfareDto itemDto in source.consumeWelfares){
					GoldWelfareDto result = new GoldWelfareDto();
					GoldWelfareDtoConverter_fillInto(itemDto, result);
					target.consumeWelfares.Add(result);
				}
			}
		}//com.obrevel.xy.modules.active.dto.PlayerMonthCardDto
		/// <summary>
		/// Has the same shape as PlayerGoldWelfareDtoConverter_fillFrom but with one list. The
		/// parent message fills the inherited fields, and monthCards is rebuilt through
		/// MonthCardDtoConverter_fillFrom.
		/// </summary>
		public void PlayerMonthCardDtoConverter_fillFrom(com.obrevel.xy.modules.active.dto.PlayerMonthCardDto target, 
			PlayerMonthCardDto source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (source.parentPlayerMonthCardDto != null) {
				GeneralResponseConverter_fillFrom(target, 
					source.parentPlayerMonthCardDto);
			}
			// A fresh list replaces target.monthCards on both branches. It is empty when the
			// message carries no cards, so no earlier cards remain in the domain object.
			if (source.monthCards != null) {
				List<com.obrevel.xy.modules.active.dto.MonthCardDto> dtoList = 
					new List<com.obrevel.xy.modules.active.dto.MonthCardDto>();
				target.monthCards = dtoList;
				foreach (MonthCardDto itemDto in source.monthCards) {
					com.obrevel.xy.modules.active.dto.MonthCardDto result = new com.obrevel.xy.modules.active.dto.MonthCardDto();
					MonthCardDtoConverter_fillFrom(result, 
						itemDto);
					dtoList.Add(result);
				}
			}else {
				List<com.obrevel.xy.modules.active.dto.MonthCardDto> dtoList = 
					new List<com.obrevel.xy.modules.active.dto.MonthCardDto>();
				target.monthCards = dtoList;
			}
		}//com.obrevel.xy.modules.active.dto.PlayerMonthCardDto
		/// <summary>
		/// Month-card counterpart of PlayerGoldWelfareDtoConverter_fillInto, with the single list
		/// monthCards.
		/// </summary>
		public void PlayerMonthCardDtoConverter_fillInto(com.obrevel.xy.modules.active.dto.PlayerMonthCardDto source, 
			PlayerMonthCardDto target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (target.parentPlayerMonthCardDto == null) {
				target.parentPlayerMonthCardDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, 
				target.parentPlayerMonthCardDto);
			// Appends in the same way as the other list copies in fillInto methods:
			// target.monthCards must exist and its earlier cards stay. Each domain card becomes a
			// new message through MonthCardDtoConverter_fillInto, which also builds that card's
			// own GeneralResponse parent.
			if(source.monthCards != null){
				foreach(com.obrevel.xy.modules.active.dto.MonthCardDto itemDto in source.monthCards){
					MonthCardDto result = new MonthCardDto();
					MonthCardDtoConverter_fillInto(itemDto, result);
					target.monthCards.Add(result);
				}
			}
		}//com.obrevel.xy.modules.mission.data.SubmitCondition_42
		/// <summary>
		/// Converter for a SubmitCondition subtype. The shared condition fields pass through
		/// SubmitConditionConverter via the nested parent message, and only the subtype's own
		/// fields are copied here.
		/// </summary>
		public void SubmitCondition_42Converter_fillFrom(com.obrevel.xy.modules.mission.data.SubmitCondition_42 target, 
			SubmitCondition_42 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Without a parent message, the base fields of target keep whatever they held before.
			if (source.parentSubmitCondition_42 != null) {
				SubmitConditionConverter_fillFrom(target, 
					source.parentSubmitCondition_42);
			}
			target.missionId = source.missionId;
			target.missionCount = source.missionCount;
		}//com.obrevel.xy.modules.mission.data.SubmitCondition_42
		public void SubmitCondition_42Converter_fillInto(com.obrevel.xy.modules.mission.data.SubmitCondition_42 source, 
			SubmitCondition_42 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Creating the SubmitCondition parent when it is absent gives the base converter a
			// target. Repeated calls reuse and overwrite that same parent object.
			if (target.parentSubmitCondition_42 == null) {
				target.parentSubmitCondition_42 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, 
				target.parentSubmitCondition_42);
			target.missionId = source.missionId;
			target.missionCount = source.missionCount;
		}//com.obrevel.xy.modules.mission.data.SubmitCondition_43
		public void SubmitCondition_43Converter_fillFrom(com.obrevel.xy.modules.mission.data.SubmitCondition_43 target, 
			SubmitCondition_43 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Differs from the _42 variant only in carrying missionTypeId in place of missionId;
			// the parent step is the same.
			if (source.parentSubmitCondition_43 != null) {
				SubmitConditionConverter_fillFrom(target, 
					source.parentSubmitCondition_43);
			}
			target.missionTypeId = source.missionTypeId;
			target.missionCount = source.missionCount;
		}//com.obrevel.xy.modules.mission.data.SubmitCondition_43
		public void SubmitCondition_43Converter_fillInto(com.obrevel.xy.modules.mission.data.SubmitCondition_43 source, 
			SubmitCondition_43 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (target.parentSubmitCondition_43 == null) {
				target.parentSubmitCondition_43 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, 
				target.parentSubmitCondition_43);
			target.missionTypeId = source.missionTypeId;
			target.missionCount = source.missionCount;
		}//com.obrevel.xy.modules.mission.data.SubmitCondition_44
		public void SubmitCondition_44Converter_fillFrom(com.obrevel.xy.modules.mission.data.SubmitCondition_44 target, 
			SubmitCondition_44 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Copies petId and cultivationId after the same optional parent step as the other
			// SubmitCondition subtypes.
			if (source.parentSubmitCondition_44 != null) {
				SubmitConditionConverter_fillFrom(target, 
					source.parentSubmitCondition_44);
			}
			target.petId = source.petId;
			target.cultivationId = source.cultivationId;
		}//com.obrevel.xy.modules.mission.data.SubmitCondition_44
		public void SubmitCondition_44Converter_fillInto(com.obrevel.xy.modules.mission.data.SubmitCondition_44 source, 
			SubmitCondition_44 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// As with the other subtypes, the parent is created only once and then reused.
			if (target.parentSubmitCondition_44 == null) {
				target.parentSubmitCondition_44 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, 
				target.parentSubmitCondition_44);
			target.petId = source.petId;
			target.cultivationId = source.cultivationId;
		}//com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31
		/// <summary>
		/// The base part here is a SystemNotify message, handled by SystemNotifyConverter_fillFrom.
		/// The nested player info and the item fields follow.
		/// </summary>
		public void SystemNoticeNotify_31Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31 target, 
			SystemNoticeNotify_31 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (source.parentSystemNoticeNotify_31 != null) {
				SystemNotifyConverter_fillFrom(target, 
					source.parentSystemNoticeNotify_31);
			}
			// A present playerInfoNotify is converted into a new domain object that replaces any
			// earlier one. An absent one leaves target.playerInfoNotify unchanged rather than
			// setting it to null.
			if(source.playerInfoNotify != null){
				com.obrevel.xy.modules.notice.dto.PlayerInfoNotify value = new 
					com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(value, 
					source.playerInfoNotify);
				target.playerInfoNotify = value;
			}
			target.itemId = source.itemId;
			target.count = source.count;
		}//com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31
		public void SystemNoticeNotify_31Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31 source, 
			SystemNoticeNotify_31 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// The SystemNotify parent is created on demand so that SystemNotifyConverter_fillInto
			// always has a target.
			if (target.parentSystemNoticeNotify_31 == null) {
				target.parentSystemNoticeNotify_31 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, 
				target.parentSystemNoticeNotify_31);
			// The nested message is always built fresh instead of filling an existing
			// target.playerInfoNotify, so no fields from a previous value carry over.
			if(source.playerInfoNotify != null){
				PlayerInfoNotify value = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfoNotify, 
					value);
				target.playerInfoNotify = value;
			}
			target.itemId = source.itemId;
			target.count = source.count;
		}//com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32
		public void SystemNoticeNotify_32Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32 target, 
			SystemNoticeNotify_32 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Shares the SystemNotify base and the player-info handling with the _31 variant but
			// carries only amount.
			if (source.parentSystemNoticeNotify_32 != null) {
				SystemNotifyConverter_fillFrom(target, 
					source.parentSystemNoticeNotify_32);
			}
			if(source.playerInfoNotify != null){
				com.obrevel.xy.modules.notice.dto.PlayerInfoNotify value = new 
					com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(value, 
					source.playerInfoNotify);
				target.playerInfoNotify = value;
			}
			target.amount = source.amount;
		}//com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32
		public void SystemNoticeNotify_32Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32 source, 
			SystemNoticeNotify_32 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (target.parentSystemNoticeNotify_32 == null) {
				target.parentSystemNoticeNotify_32 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, 
				target.parentSystemNoticeNotify_32);
			// As in the _31 variant, the player-info message is replaced when the source has one
			// and left alone when it does not.
			if(source.playerInfoNotify != null){
				PlayerInfoNotify value = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfoNotify, 
					value);
				target.playerInfoNotify = value;
			}
			target.amount = source.amount;
		}//com.obrevel.xy.modules.player.data.props.PropsParam_43
		/// <summary>
		/// Carries vipId on top of the PropsParam base, whose fields travel in parentPropsParam_43.
		/// </summary>
		public void PropsParam_43Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_43 target, 
			PropsParam_43 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (source.parentPropsParam_43 != null) {
				PropsParamConverter_fillFrom(target, 
					source.parentPropsParam_43);
			}
			target.vipId = source.vipId;
		}//com.obrevel.xy.modules.player.data.props.PropsParam_43
		public void PropsParam_43Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_43 source, 
			PropsParam_43 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// The PropsParam parent is created only when missing, then filled by
			// PropsParamConverter_fillInto.
			if (target.parentPropsParam_43 == null) {
				target.parentPropsParam_43 = new PropsParam();
			}
			PropsParamConverter_fillInto(source, 
				target.parentPropsParam_43);
			target.vipId = source.vipId;
		}//com.obrevel.xy.modules.player.data.skill.SkillParam_24
		/// <summary>
		/// Carries five subtype fields on top of the SkillParam base, which sits in
		/// parentSkillParam_24.
		/// </summary>
		public void SkillParam_24Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_24 target, 
			SkillParam_24 source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (source.parentSkillParam_24 != null) {
				SkillParamConverter_fillFrom(target, 
					source.parentSkillParam_24);
			}
			// In this direction formula is copied without a check, so a null formula in the
			// message becomes null in the domain object.
			target.formula = source.formula;
			target.count = source.count;
			target.buffId = source.buffId;
			target.round = source.round;
			target.type = source.type;
		}//com.obrevel.xy.modules.player.data.skill.SkillParam_24
		public void SkillParam_24Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_24 source, 
			SkillParam_24 target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			if (target.parentSkillParam_24 == null) {
				target.parentSkillParam_24 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, 
				target.parentSkillParam_24);
			// Only a non-null formula is written, so a domain object without one leaves the
			// message's current formula in place. The other four fields are copied on every call.
			if(source.formula != null){
				target.formula = source.formula;
			}
			target.count = source.count;
			target.buffId = source.buffId;
			target.round = source.round;
			target.type = source.type;
		}//com.obrevel.xy.modules.player.dto.InnerBuyDto
		/// <summary>
		/// Unlike the welfare and month card DTOs, InnerBuyDto has no parent message, so only list
		/// is converted.
		/// </summary>
		public void InnerBuyDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.InnerBuyDto target, 
			InnerBuyDto source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Rebuilds target.list from scratch. Two incoming notifies give a new two-element list
			// of new domain objects, and a null list gives an empty list rather than null.
			if (source.list != null) {
				List<com.obrevel.xy.modules.player.dto.InnerBuyNotify> dtoList = 
					new List<com.obrevel.xy.modules.player.dto.InnerBuyNotify>();
				target.list = dtoList;
				foreach (InnerBuyNotify itemDto in source.list) {
					com.obrevel.xy.modules.player.dto.InnerBuyNotify result = new com.obrevel.xy.modules.player.dto.InnerBuyNotify();
					InnerBuyNotifyConverter_fillFrom(result, 
						itemDto);
					dtoList.Add(result);
				}
			}else {
				List<com.obrevel.xy.modules.player.dto.InnerBuyNotify> dtoList = 
					new List<com.obrevel.xy.modules.player.dto.InnerBuyNotify>();
				target.list = dtoList;
			}
		}//com.obrevel.xy.modules.player.dto.InnerBuyDto
		public void InnerBuyDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.InnerBuyDto source, 
			InnerBuyDto target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Appends to target.list, which must already exist. Earlier entries are kept, and a
			// null source list changes nothing.
			if(source.list != null){
				foreach(com.obrevel.xy.modules.player.dto.InnerBuyNotify itemDto in source.list){
					InnerBuyNotify result = new InnerBuyNotify();
					InnerBuyNotifyConverter_fillInto(itemDto, result);
					target.list.Add(result);
				}
			}
		}//com.obrevel.xy.modules.player.dto.InnerBuyNotify
		/// <summary>
		/// Copies all thirteen fields one to one with no null checks, so a null title or describe
		/// in the message stays null in the domain object.
		/// </summary>
		public void InnerBuyNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.InnerBuyNotify target, 
			InnerBuyNotify source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.effect = source.effect;
			target.remainTime = source.remainTime;
			target.itemId = source.itemId;
			target.count = source.count;
			target.value = source.value;
			target.price = source.price;
			target.limitCount = source.limitCount;
			target.limitType = source.limitType;
			target.type = source.type;
			target.title = source.title;
			target.describe = source.describe;
			target.buyCount = source.buyCount;
		}//com.obrevel.xy.modules.player.dto.InnerBuyNotify
		public void InnerBuyNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.InnerBuyNotify source, 
			InnerBuyNotify target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.effect = source.effect;
			target.remainTime = source.remainTime;
			target.itemId = source.itemId;
			target.count = source.count;
			target.value = source.value;
			target.price = source.price;
			target.limitCount = source.limitCount;
			target.limitType = source.limitType;
			target.type = source.type;
			// title and describe are the only fields here checked for null. When the domain value
			// is null, the message keeps its previous text.
			if(source.title != null){
				target.title = source.title;
			}
			if(source.describe != null){
				target.describe = source.describe;
			}
			target.buyCount = source.buyCount;
		}//com.obrevel.xy.modules.player.dto.LimitDepositDto
		/// <summary>
		/// productSet holds plain strings, so its elements are copied as they are, with no per-item
		/// converter.
		/// </summary>
		public void LimitDepositDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.LimitDepositDto target, 
			LimitDepositDto source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// target.productSet is replaced by a new list, which is empty when the message has
			// none. The string elements themselves are shared, which links the two objects in no
			// way, because strings are immutable.
			if (source.productSet != null) {
				List<string> dtoList = new List<string>();
				target.productSet = dtoList;
				foreach (string item in source.productSet) {
					dtoList.Add(item);
				}
			}else {
				List<string> dtoList = new List<string>();
				target.productSet = dtoList;
			}
		}//com.obrevel.xy.modules.player.dto.LimitDepositDto
		public void LimitDepositDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.LimitDepositDto source, 
			LimitDepositDto target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Appends every string to target.productSet, which must already exist. Repeated values
			// are added again rather than merged, so filling twice doubles the list.
			if(source.productSet != null){
				foreach(string item in source.productSet){
					target.productSet.Add(item);
				}
			}
		}//com.obrevel.xy.modules.player.dto.PlayerUpdateIconNotify
		public void PlayerUpdateIconNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerUpdateIconNotify target, 
			PlayerUpdateIconNotify source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Both fields are copied without checks, so a null playerId in the message becomes
			// null in the domain object.
			target.playerId = source.playerId;
			target.iconId = source.iconId;
		}//com.obrevel.xy.modules.player.dto.PlayerUpdateIconNotify
		public void PlayerUpdateIconNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerUpdateIconNotify source, 
			PlayerUpdateIconNotify target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// playerId is written only when it is non-null; otherwise the message keeps its
			// current value. iconId is copied every time.
			if(source.playerId != null){
				target.playerId = source.playerId;
			}
			target.iconId = source.iconId;
		}//com.obrevel.xy.modules.scene.data.NpcTalk
		public void NpcTalkConverter_fillFrom(com.obrevel.xy.modules.scene.data.NpcTalk target, 
			NpcTalk source)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			// Copies id, condition and content straight across, including null values.
			target.id = source.id;
			target.condition = source.condition;
			target.content = source.content;
		}//com.obrevel.xy.modules.scene.data.NpcTalk
		public void NpcTalkConverter_fillInto(com.obrevel.xy.modules.scene.data.NpcTalk source, 
			NpcTalk target)
		{
			if(source == null){
				throw new System.ArgumentNullException("source == null");
			}
			if(target == null){
				throw new System.ArgumentNullException("target == null");
			}
			target.id = source.id;
			// condition and content use the same null guard as the other reference fields in
			// fillInto methods: a null domain value keeps the message's current one, and id is
			// always copied.
			if(source.condition != null){
				target.condition = source.condition;
			}
			if(source.content != null){
				target.content = source.content;
			}
		}
    }
}
