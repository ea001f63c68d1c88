using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto
{
    public partial class ProtobufConverterNet
    {
        /// <summary>
        /// Fills a module SystemNoticeNotify_28 from this namespace's object: the parent part
        /// first, then the two nested objects, each rebuilt through its own converter.
        /// </summary>
        public void SystemNoticeNotify_28Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_28 target, SystemNoticeNotify_28 source)
        {
            // Each null guard passes the text "source == null" or "target == null" as the
            // exception's parameter name, so a caller sees which argument was missing.
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentSystemNoticeNotify_28 != null)
                this.SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_28);
            // fillFrom: com.obrevel.xy.modules.player.dto.EquipmentDto::equipmentDto
            // fillFrom  -->  com.obrevel.xy.modules.player.dto.EquipmentDto ~ com.obrevel.xy.proto.EquipmentDto;
            if (source.equipmentDto != null)
            {
                // A fresh module EquipmentDto is built on every call, so the target's earlier
                // equipmentDto is replaced rather than merged into. When source.equipmentDto is
                // null the whole block is skipped and the target keeps whatever value it had.
                var var_com_obrevel_xy_modules_player_dto_EquipmentDto = new com.obrevel.xy.modules.player.dto.EquipmentDto();
                this.EquipmentDtoConverter_fillFrom(var_com_obrevel_xy_modules_player_dto_EquipmentDto, source.equipmentDto);
                // The assignment comes after the nested fill, so if EquipmentDtoConverter_fillFrom
                // throws, target.equipmentDto is left unchanged instead of holding a half-filled
                // object.
                target.equipmentDto = var_com_obrevel_xy_modules_player_dto_EquipmentDto;
            }
            // fillFrom: com.obrevel.xy.modules.notice.dto.PlayerInfoNotify::playerInfo
            // fillFrom  -->  com.obrevel.xy.modules.notice.dto.PlayerInfoNotify ~ com.obrevel.xy.proto.PlayerInfoNotify;
            if (source.playerInfo != null)
            {
                // This follows the same pattern as equipmentDto: a null source.playerInfo leaves
                // target.playerInfo untouched, and a non-null one is replaced with a freshly
                // filled copy.
                var var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify = new com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillFrom(var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify, source.playerInfo);
                target.playerInfo = var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify;
            }
        }

        /// <summary>
        /// This is the reverse of the method above: it writes a module SystemNoticeNotify_28 into
        /// this namespace's object, the parent part included.
        /// </summary>
        public void SystemNoticeNotify_28Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_28 source, SystemNoticeNotify_28 target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentSystemNoticeNotify_28 == null)
                target.parentSystemNoticeNotify_28 = new SystemNotify();
            // The check just above guarantees a parent object exists, so unlike fillFrom this call
            // always runs, and afterwards target.parentSystemNoticeNotify_28 is never null. An
            // existing parent object is reused and overwritten field by field by the parent
            // converter.
            this.SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_28);
            // fillInto  -->  com.obrevel.xy.modules.player.dto.EquipmentDto ~ com.obrevel.xy.proto.EquipmentDto;
            if (source.equipmentDto != null)
            {
                // A new EquipmentDto of this namespace is filled and then attached. A null
                // source.equipmentDto skips the block and leaves the target's current value in
                // place.
                var jtype_0 = new EquipmentDto();
                this.EquipmentDtoConverter_fillInto(source.equipmentDto, jtype_0);
                target.equipmentDto = jtype_0;
            }
            // fillInto  -->  com.obrevel.xy.modules.notice.dto.PlayerInfoNotify ~ com.obrevel.xy.proto.PlayerInfoNotify;
            if (source.playerInfo != null)
            {
                // This builds and attaches a new PlayerInfoNotify only when the module object has
                // one, in the same way as equipmentDto above.
                var jtype_1 = new PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillInto(source.playerInfo, jtype_1);
                target.playerInfo = jtype_1;
            }
        }

        /// <summary>
        /// Fills a module SystemNoticeNotify_29 from this namespace's object, covering the parent
        /// part, playerInfo, the itemIds list and days, in that order.
        /// </summary>
        public void SystemNoticeNotify_29Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_29 target, SystemNoticeNotify_29 source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentSystemNoticeNotify_29 != null)
                this.SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_29);
            // fillFrom: com.obrevel.xy.modules.notice.dto.PlayerInfoNotify::playerInfo
            // fillFrom  -->  com.obrevel.xy.modules.notice.dto.PlayerInfoNotify ~ com.obrevel.xy.proto.PlayerInfoNotify;
            if (source.playerInfo != null)
            {
                var var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify = new com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillFrom(var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify, source.playerInfo);
                target.playerInfo = var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify;
            }
            // The target always ends up with a new list of its own. For example, source itemIds
            // [3, 7] gives target.itemIds = [3, 7], and a null source list gives an empty list,
            // never null.
            if (source.itemIds != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                // The new list is attached before it is filled. Since the elements are plain ints,
                // the loop below cannot throw partway through.
                target.itemIds = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.itemIds;
                // The loop walks by index up to Count, so an empty source list leaves the new
                // target list empty.
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                // In the null case the target still gets an empty list, so code that reads
                // target.itemIds after fillFrom can iterate it without a null check.
                var var_System_Collections_Generic_List_int = new List<int>();
                target.itemIds = var_System_Collections_Generic_List_int;
            }
            // fill
            target.days = source.days;
        }

        /// <summary>
        /// Writes a module SystemNoticeNotify_29 into this namespace's object. The itemIds are
        /// appended to the target's existing list rather than assigned.
        /// </summary>
        public void SystemNoticeNotify_29Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_29 source, SystemNoticeNotify_29 target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentSystemNoticeNotify_29 == null)
                target.parentSystemNoticeNotify_29 = new SystemNotify();
            this.SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_29);
            // fillInto  -->  com.obrevel.xy.modules.notice.dto.PlayerInfoNotify ~ com.obrevel.xy.proto.PlayerInfoNotify;
            if (source.playerInfo != null)
            {
                var jtype_0 = new PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillInto(source.playerInfo, jtype_0);
                target.playerInfo = jtype_0;
            }
            // The target's itemIds list must already exist, because elements are added to it and
            // the list is not replaced. Nothing is cleared first: if target.itemIds holds [5] and
            // source.itemIds is [3, 7], the result is [5, 3, 7]. Filling the same target twice
            // therefore doubles the entries.
            if (source.itemIds != null)
            {
                var jtarr_0 = source.itemIds;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    target.itemIds.Add(jarrvalue_0);
                }
            }
            // fill
            target.days = source.days;
        }

        /// <summary>
        /// Copies the three GradeReward fields by assignment. rewardDesc is copied even when it is
        /// null, which clears any text the target held.
        /// </summary>
        public void GradeRewardConverter_fillFrom(com.obrevel.xy.modules.player.data.GradeReward target, GradeReward source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.itemConfigId = source.itemConfigId;
            target.rewardDesc = source.rewardDesc;
        }

        /// <summary>
        /// Copies GradeReward into this namespace's type. id and itemConfigId are always assigned,
        /// while rewardDesc is only written when present.
        /// </summary>
        public void GradeRewardConverter_fillInto(com.obrevel.xy.modules.player.data.GradeReward source, GradeReward target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.itemConfigId = source.itemConfigId;
            // fillInto string field: com.obrevel.xy.modules.player.data.GradeReward -> com.obrevel.xy.proto.GradeReward
            if (source.rewardDesc != null)  // optional field
            {
                // When source.rewardDesc is null the target keeps its previous text, so a reused
                // target can still carry an old description.
                target.rewardDesc = source.rewardDesc;
            }
        }

        /// <summary>
        /// PlayerGradeRewardDto takes its inherited fields from a GeneralResponse parent. The
        /// target object itself goes to GeneralResponseConverter_fillFrom, so those fields end up
        /// on the same instance as grade.
        /// </summary>
        public void PlayerGradeRewardDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerGradeRewardDto target, PlayerGradeRewardDto source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentPlayerGradeRewardDto != null)
                this.GeneralResponseConverter_fillFrom(target, source.parentPlayerGradeRewardDto);
            // fill
            target.grade = source.grade;
        }

        /// <summary>
        /// Fills the GeneralResponse parent, which is created if absent, before setting grade.
        /// After this method returns, target.parentPlayerGradeRewardDto is always set.
        /// </summary>
        public void PlayerGradeRewardDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerGradeRewardDto source, PlayerGradeRewardDto target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentPlayerGradeRewardDto == null)
                target.parentPlayerGradeRewardDto = new GeneralResponse();
            // The module object is handed whole to the parent converter, which reads only the
            // fields it knows from the inherited part.
            this.GeneralResponseConverter_fillInto(source, target.parentPlayerGradeRewardDto);
            // fill
            target.grade = source.grade;
        }

        /// <summary>
        /// AcceptCondition_8 adds petId and petCount on top of its AcceptCondition parent. When the
        /// parent part of the source is null, the target's inherited fields keep their current
        /// values.
        /// </summary>
        public void AcceptCondition_8Converter_fillFrom(com.obrevel.xy.modules.mission.data.AcceptCondition_8 target, AcceptCondition_8 source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentAcceptCondition_8 != null)
                this.AcceptConditionConverter_fillFrom(target, source.parentAcceptCondition_8);
            // fill
            target.petId = source.petId;
            target.petCount = source.petCount;
        }

        /// <summary>
        /// The AcceptCondition parent object is created on demand, so the target always leaves with
        /// a parent filled from the module object, followed by the two pet fields.
        /// </summary>
        public void AcceptCondition_8Converter_fillInto(com.obrevel.xy.modules.mission.data.AcceptCondition_8 source, AcceptCondition_8 target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentAcceptCondition_8 == null)
                target.parentAcceptCondition_8 = new AcceptCondition();
            // The parent must be filled through its own converter, because the inherited fields
            // live in target.parentAcceptCondition_8 and not on the target directly.
            this.AcceptConditionConverter_fillInto(source, target.parentAcceptCondition_8);
            // fill
            target.petId = source.petId;
            target.petCount = source.petCount;
        }

        /// <summary>
        /// SkillParam_22 carries rate1 and rate2 over a SkillParam parent. The parent is applied
        /// only when source.parentSkillParam_22 is present.
        /// </summary>
        public void SkillParam_22Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_22 target, SkillParam_22 source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentSkillParam_22 != null)
                this.SkillParamConverter_fillFrom(target, source.parentSkillParam_22);
            // fill
            target.rate1 = source.rate1;
            target.rate2 = source.rate2;
        }

        /// <summary>
        /// This mirrors the fillFrom above: it creates the SkillParam parent if needed, fills it
        /// from the module object, then copies rate1 and rate2.
        /// </summary>
        public void SkillParam_22Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_22 source, SkillParam_22 target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentSkillParam_22 == null)
                target.parentSkillParam_22 = new SkillParam();
            // The parent fill runs before the own fields, but the two touch separate objects, so
            // swapping the order would not change the result.
            this.SkillParamConverter_fillInto(source, target.parentSkillParam_22);
            // fill
            target.rate1 = source.rate1;
            target.rate2 = source.rate2;
        }

        /// <summary>
        /// SkillParam_23 has a formula, a rate and two int lists. Each list is rebuilt as a new
        /// list on the target, and a null source list becomes an empty one.
        /// </summary>
        public void SkillParam_23Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_23 target, SkillParam_23 source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentSkillParam_23 != null)
                this.SkillParamConverter_fillFrom(target, source.parentSkillParam_23);
            // fill
            target.formula = source.formula;
            target.rate = source.rate;
            // For example, skillAiType [2, 4] gives a new target list [2, 4], and null gives [].
            // The target never shares the source's list object.
            if (source.skillAiType != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.skillAiType = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.skillAiType;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.skillAiType = var_System_Collections_Generic_List_int;
            }
            // skillType is handled the same way as skillAiType; the reused names jtarr_0 and
            // jindex_0 are fine because each sits in its own block scope.
            if (source.skillType != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.skillType = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.skillType;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.skillType = var_System_Collections_Generic_List_int;
            }
        }

        /// <summary>
        /// Writes SkillParam_23 into this namespace's type. formula is skipped when null, and both
        /// lists are appended to the target's existing lists.
        /// </summary>
        public void SkillParam_23Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_23 source, SkillParam_23 target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentSkillParam_23 == null)
                target.parentSkillParam_23 = new SkillParam();
            this.SkillParamConverter_fillInto(source, target.parentSkillParam_23);
            // fillInto string field: com.obrevel.xy.modules.player.data.skill.SkillParam_23 -> com.obrevel.xy.proto.SkillParam_23
            if (source.formula != null)  // optional field
            {
                // A null module formula leaves the target's formula as it was instead of
                // overwriting it.
                target.formula = source.formula;
            }
            // fill
            target.rate = source.rate;
            // Appending requires target.skillAiType to be non-null already. Existing entries stay,
            // so a target holding [1] and a source holding [2, 4] ends with [1, 2, 4].
            if (source.skillAiType != null)
            {
                var jtarr_0 = source.skillAiType;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    target.skillAiType.Add(jarrvalue_0);
                }
            }
            // skillType is appended in the same way, and the separate index names jtarr_1 and
            // jindex_1 keep it apart from the first loop.
            if (source.skillType != null)
            {
                var jtarr_1 = source.skillType;
                for (int jindex_1 = 0; jindex_1 < jtarr_1.Count; jindex_1 += 1)
                {
                    var jarrvalue_1 = jtarr_1[jindex_1];
                    target.skillType.Add(jarrvalue_1);
                }
            }
        }

        /// <summary>
        /// SystemNoticeNotify_30 carries a playerInfo and a single itemId over the SystemNotify
        /// parent. Each part is filled only when the source has it, except itemId, which is always
        /// assigned.
        /// </summary>
        public void SystemNoticeNotify_30Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_30 target, SystemNoticeNotify_30 source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentSystemNoticeNotify_30 != null)
                this.SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_30);
            // fillFrom: com.obrevel.xy.modules.notice.dto.PlayerInfoNotify::playerInfo
            // fillFrom  -->  com.obrevel.xy.modules.notice.dto.PlayerInfoNotify ~ com.obrevel.xy.proto.PlayerInfoNotify;
            if (source.playerInfo != null)
            {
                var var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify = new com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillFrom(var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify, source.playerInfo);
                // Like the other nested objects here, playerInfo is attached only after its
                // converter has finished, so a throw leaves the target's old value in place.
                target.playerInfo = var_com_obrevel_xy_modules_notice_dto_PlayerInfoNotify;
            }
            // fill
            target.itemId = source.itemId;
        }

        /// <summary>
        /// Writes SystemNoticeNotify_30 into this namespace's object. The SystemNotify parent is
        /// always present afterwards, and playerInfo is set only when the module object has one.
        /// </summary>
        public void SystemNoticeNotify_30Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_30 source, SystemNoticeNotify_30 target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentSystemNoticeNotify_30 == null)
                target.parentSystemNoticeNotify_30 = new SystemNotify();
            // This call fills the parent that the two lines above made sure exists. It is shared
            // in form with SystemNoticeNotify_28 and _29, which use the same SystemNotify parent
            // converter.
            this.SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_30);
            // fillInto  -->  com.obrevel.xy.modules.notice.dto.PlayerInfoNotify ~ com.obrevel.xy.proto.PlayerInfoNotify;
            if (source.playerInfo != null)
            {
                var jtype_0 = new PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillInto(source.playerInfo, jtype_0);
                target.playerInfo = jtype_0;
            }
            // fill
            target.itemId = source.itemId;
        }

        /// <summary>
        /// Nature is a flat record: the id and seven stat fields are copied one by one, and nothing
        /// is checked or derived.
        /// </summary>
        public void NatureConverter_fillFrom(com.obrevel.xy.modules.pet.data.Nature target, Nature source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.phyAttack = source.phyAttack;
            target.phyDefense = source.phyDefense;
            target.magicAttack = source.magicAttack;
            target.magicDefense = source.magicDefense;
            target.treat = source.treat;
            target.hp = source.hp;
            target.speed = source.speed;
        }

        /// <summary>
        /// This is the exact mirror of NatureConverter_fillFrom. A new stat field has to be added
        /// to both methods, or the two directions will drift apart.
        /// </summary>
        public void NatureConverter_fillInto(com.obrevel.xy.modules.pet.data.Nature source, Nature target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.phyAttack = source.phyAttack;
            target.phyDefense = source.phyDefense;
            target.magicAttack = source.magicAttack;
            target.magicDefense = source.magicDefense;
            target.treat = source.treat;
            target.hp = source.hp;
            target.speed = source.speed;
        }

        /// <summary>
        /// ItemDrawPrize has no parent and no lists, so the six fields are assigned directly.
        /// </summary>
        public void ItemDrawPrizeConverter_fillFrom(com.obrevel.xy.modules.player.data.ItemDrawPrize target, ItemDrawPrize source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.goodsId = source.goodsId;
            target.countLimit = source.countLimit;
            target.rate = source.rate;
            target.type = source.type;
            target.enable = source.enable;
        }

        /// <summary>
        /// This copies the same six ItemDrawPrize fields in the opposite direction; there are no
        /// null checks because no field goes through a guard here.
        /// </summary>
        public void ItemDrawPrizeConverter_fillInto(com.obrevel.xy.modules.player.data.ItemDrawPrize source, ItemDrawPrize target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.goodsId = source.goodsId;
            target.countLimit = source.countLimit;
            target.rate = source.rate;
            target.type = source.type;
            target.enable = source.enable;
        }

        /// <summary>
        /// Achievement fields are assigned unconditionally in this direction, so null name or desc
        /// values overwrite the target.
        /// </summary>
        public void AchievementConverter_fillFrom(com.obrevel.xy.modules.achievement.data.Achievement target, Achievement source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.name = source.name;
            target.desc = source.desc;
            target.points = source.points;
            target.logicId = source.logicId;
            target.param = source.param;
        }

        /// <summary>
        /// In this direction name and desc are guarded and written only when non-null, while id,
        /// points, logicId and param are always assigned.
        /// </summary>
        public void AchievementConverter_fillInto(com.obrevel.xy.modules.achievement.data.Achievement source, Achievement target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            // fillInto string field: com.obrevel.xy.modules.achievement.data.Achievement -> com.obrevel.xy.proto.Achievement
            if (source.name != null)  // optional field
            {
                // A null module name keeps the target's previous name. The same rule holds for
                // desc below.
                target.name = source.name;
            }
            // fillInto string field: com.obrevel.xy.modules.achievement.data.Achievement -> com.obrevel.xy.proto.Achievement
            if (source.desc != null)  // optional field
            {
                target.desc = source.desc;
            }
            // fill
            target.points = source.points;
            target.logicId = source.logicId;
            target.param = source.param;
        }

        /// <summary>
        /// AchievementReward is copied field by field, and codeKey and name are assigned even when
        /// null.
        /// </summary>
        public void AchievementRewardConverter_fillFrom(com.obrevel.xy.modules.achievement.data.AchievementReward target, AchievementReward source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.points = source.points;
            target.codeKey = source.codeKey;
            target.name = source.name;
            target.codeId = source.codeId;
        }

        /// <summary>
        /// codeKey and name are written only when non-null. id, points and codeId are always
        /// copied.
        /// </summary>
        public void AchievementRewardConverter_fillInto(com.obrevel.xy.modules.achievement.data.AchievementReward source, AchievementReward target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.points = source.points;
            // fillInto string field: com.obrevel.xy.modules.achievement.data.AchievementReward -> com.obrevel.xy.proto.AchievementReward
            if (source.codeKey != null)  // optional field
            {
                // Skipping a null codeKey means a reused target keeps its previous codeKey.
                target.codeKey = source.codeKey;
            }
            // fillInto string field: com.obrevel.xy.modules.achievement.data.AchievementReward -> com.obrevel.xy.proto.AchievementReward
            if (source.name != null)  // optional field
            {
                target.name = source.name;
            }
            // fill
            target.codeId = source.codeId;
        }

        /// <summary>
        /// AchievementRewardDto carries three int lists over a GeneralResponse parent. Each list on
        /// the target is replaced with a new list, which is empty if the source list is null.
        /// </summary>
        public void AchievementRewardDtoConverter_fillFrom(com.obrevel.xy.modules.achievement.dto.AchievementRewardDto target, AchievementRewardDto source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentAchievementRewardDto != null)
                this.GeneralResponseConverter_fillFrom(target, source.parentAchievementRewardDto);
            // For example, rewardeds [10, 11] becomes a new target list [10, 11], while a null
            // rewardeds still yields an empty list so the target field is always set.
            if (source.rewardeds != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.rewardeds = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.rewardeds;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.rewardeds = var_System_Collections_Generic_List_int;
            }
            // rewardables follows the same replace-or-empty rule as rewardeds.
            if (source.rewardables != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.rewardables = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.rewardables;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.rewardables = var_System_Collections_Generic_List_int;
            }
            // unreward is handled like the two lists above. After this method all three target
            // lists are non-null.
            if (source.unreward != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.unreward = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.unreward;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.unreward = var_System_Collections_Generic_List_int;
            }
        }

        /// <summary>
        /// Writes AchievementRewardDto into this namespace's type: the GeneralResponse parent
        /// first, then three appends into the lists the target already holds.
        /// </summary>
        public void AchievementRewardDtoConverter_fillInto(com.obrevel.xy.modules.achievement.dto.AchievementRewardDto source, AchievementRewardDto target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentAchievementRewardDto == null)
                target.parentAchievementRewardDto = new GeneralResponse();
            this.GeneralResponseConverter_fillInto(source, target.parentAchievementRewardDto);
            // The existing target.rewardeds list must already exist, and its entries are kept: a
            // target with [1] and a source with [10, 11] ends up with [1, 10, 11].
            if (source.rewardeds != null)
            {
                var jtarr_0 = source.rewardeds;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    target.rewardeds.Add(jarrvalue_0);
                }
            }
            // rewardables is appended with its own index variables, jtarr_1 and jindex_1.
            if (source.rewardables != null)
            {
                var jtarr_1 = source.rewardables;
                for (int jindex_1 = 0; jindex_1 < jtarr_1.Count; jindex_1 += 1)
                {
                    var jarrvalue_1 = jtarr_1[jindex_1];
                    target.rewardables.Add(jarrvalue_1);
                }
            }
            // unreward is appended last. A null source list leaves the target list exactly as it
            // was.
            if (source.unreward != null)
            {
                var jtarr_2 = source.unreward;
                for (int jindex_2 = 0; jindex_2 < jtarr_2.Count; jindex_2 += 1)
                {
                    var jarrvalue_2 = jtarr_2[jindex_2];
                    target.unreward.Add(jarrvalue_2);
                }
            }
        }

        /// <summary>
        /// Fills PlayerAchievementDto: the parent and points come first, then each
        /// PlayerAchievement element is converted into a new module object and collected into a new
        /// list.
        /// </summary>
        public void PlayerAchievementDtoConverter_fillFrom(com.obrevel.xy.modules.achievement.dto.PlayerAchievementDto target, PlayerAchievementDto source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentPlayerAchievementDto != null)
                this.GeneralResponseConverter_fillFrom(target, source.parentPlayerAchievementDto);
            // fill
            target.points = source.points;
            // A null source list gives an empty target list. Otherwise each element is converted
            // in order, so positions match: the element at index 0 becomes index 0.
            if (source.playerAchievements != null)
            {
                var var_System_Collections_Generic_List_com_obrevel_xy_modules_achievement_model_PlayerAchievement = new List<com.obrevel.xy.modules.achievement.model.PlayerAchievement>();
                // The list is attached before the loop runs, so if an element's conversion throws,
                // the target already holds the elements converted up to that point.
                target.playerAchievements = var_System_Collections_Generic_List_com_obrevel_xy_modules_achievement_model_PlayerAchievement;
                var jtarr_0 = source.playerAchievements;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    // A null element makes PlayerAchievementConverter_fillFrom throw
                    // ArgumentNullException.
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    // Every element gets a new module object, so the target list shares no element
                    // instances with the source.
                    var var_com_obrevel_xy_modules_achievement_model_PlayerAchievement = new com.obrevel.xy.modules.achievement.model.PlayerAchievement();
                    this.PlayerAchievementConverter_fillFrom(var_com_obrevel_xy_modules_achievement_model_PlayerAchievement, jarrvalue_0);
                    var_System_Collections_Generic_List_com_obrevel_xy_modules_achievement_model_PlayerAchievement.Add(var_com_obrevel_xy_modules_achievement_model_PlayerAchievement);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_com_obrevel_xy_modules_achievement_model_PlayerAchievement = new List<com.obrevel.xy.modules.achievement.model.PlayerAchievement>();
                target.playerAchievements = var_System_Collections_Generic_List_com_obrevel_xy_modules_achievement_model_PlayerAchievement;
            }
        }

        /// <summary>
        /// Writes PlayerAchievementDto into this namespace's type. Each converted element is
        /// appended to the target's existing playerAchievements list.
        /// </summary>
        public void PlayerAchievementDtoConverter_fillInto(com.obrevel.xy.modules.achievement.dto.PlayerAchievementDto source, PlayerAchievementDto target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentPlayerAchievementDto == null)
                target.parentPlayerAchievementDto = new GeneralResponse();
            this.GeneralResponseConverter_fillInto(source, target.parentPlayerAchievementDto);
            // fill
            target.points = source.points;
            // A null element makes PlayerAchievementConverter_fillInto throw
            // ArgumentNullException. Elements appended before that point stay in
            // target.playerAchievements.
            if (source.playerAchievements != null)
            {
                var jtarr_0 = source.playerAchievements;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    // Each module element is converted into a freshly created PlayerAchievement
                    // before it is appended.
                    var jtype_1 = new PlayerAchievement();
                    this.PlayerAchievementConverter_fillInto(jarrvalue_0, jtype_1);
                    target.playerAchievements.Add(jtype_1);
                }
            }
        }

        /// <summary>
        /// PlayerAchievement is the element type used by the two PlayerAchievementDto converters
        /// above; its id, count and status are copied directly.
        /// </summary>
        public void PlayerAchievementConverter_fillFrom(com.obrevel.xy.modules.achievement.model.PlayerAchievement target, PlayerAchievement source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.count = source.count;
            target.status = source.status;
        }

        /// <summary>
        /// This mirrors the fillFrom above and is called once per list element by
        /// PlayerAchievementDtoConverter_fillInto.
        /// </summary>
        public void PlayerAchievementConverter_fillInto(com.obrevel.xy.modules.achievement.model.PlayerAchievement source, PlayerAchievement target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.count = source.count;
            target.status = source.status;
        }

        /// <summary>
        /// Fairyland is a flat record of eight fields, all assigned unconditionally in this
        /// direction, desc included.
        /// </summary>
        public void FairylandConverter_fillFrom(com.obrevel.xy.modules.active.data.Fairyland target, Fairyland source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.desc = source.desc;
            target.minVIPGrade = source.minVIPGrade;
            target.gold = source.gold;
            target.minGold = source.minGold;
            target.maxGold = source.maxGold;
            target.itemRate = source.itemRate;
            target.fallItemId = source.fallItemId;
        }

        /// <summary>
        /// Only desc is guarded against null here; minVIPGrade and the gold and item fields are
        /// always copied.
        /// </summary>
        public void FairylandConverter_fillInto(com.obrevel.xy.modules.active.data.Fairyland source, Fairyland target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            // fillInto string field: com.obrevel.xy.modules.active.data.Fairyland -> com.obrevel.xy.proto.Fairyland
            if (source.desc != null)  // optional field
            {
                // A null module desc keeps the target's earlier desc.
                target.desc = source.desc;
            }
            // fill
            target.minVIPGrade = source.minVIPGrade;
            target.gold = source.gold;
            target.minGold = source.minGold;
            target.maxGold = source.maxGold;
            target.itemRate = source.itemRate;
            target.fallItemId = source.fallItemId;
        }

        /// <summary>
        /// GoldWelfare copies five scalar fields, then rebuilds pondId as a new list, which is
        /// empty when the source has none.
        /// </summary>
        public void GoldWelfareConverter_fillFrom(com.obrevel.xy.modules.active.data.GoldWelfare target, GoldWelfare source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.logic = source.logic;
            target.gradeId = source.gradeId;
            target.minLimit = source.minLimit;
            target.mark = source.mark;
            // For example, pondId [6, 9] becomes a new target list [6, 9], and null becomes [].
            // target.pondId is never left null.
            if (source.pondId != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.pondId = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.pondId;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.pondId = var_System_Collections_Generic_List_int;
            }
        }

        /// <summary>
        /// Writes GoldWelfare into this namespace's type. pondId entries are appended to the
        /// target's existing list.
        /// </summary>
        public void GoldWelfareConverter_fillInto(com.obrevel.xy.modules.active.data.GoldWelfare source, GoldWelfare target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.logic = source.logic;
            target.gradeId = source.gradeId;
            target.minLimit = source.minLimit;
            target.mark = source.mark;
            // target.pondId must already exist, and its current entries are kept ahead of the
            // appended ones.
            if (source.pondId != null)
            {
                var jtarr_0 = source.pondId;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    target.pondId.Add(jarrvalue_0);
                }
            }
        }

        /// <summary>
        /// MonthCard fields, name and desc included, are assigned unconditionally in this
        /// direction.
        /// </summary>
        public void MonthCardConverter_fillFrom(com.obrevel.xy.modules.active.data.MonthCard target, MonthCard source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.name = source.name;
            target.desc = source.desc;
            target.validDay = source.validDay;
            target.oneGain = source.oneGain;
            target.everyGain = source.everyGain;
        }

        /// <summary>
        /// name and desc are written only when non-null. id, validDay, oneGain and everyGain are
        /// always copied.
        /// </summary>
        public void MonthCardConverter_fillInto(com.obrevel.xy.modules.active.data.MonthCard source, MonthCard target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            // fillInto string field: com.obrevel.xy.modules.active.data.MonthCard -> com.obrevel.xy.proto.MonthCard
            if (source.name != null)  // optional field
            {
                // A null module name leaves the target's name unchanged, and desc below follows
                // the same rule.
                target.name = source.name;
            }
            // fillInto string field: com.obrevel.xy.modules.active.data.MonthCard -> com.obrevel.xy.proto.MonthCard
            if (source.desc != null)  // optional field
            {
                target.desc = source.desc;
            }
            // fill
            target.validDay = source.validDay;
            target.oneGain = source.oneGain;
            target.everyGain = source.everyGain;
        }

        /// <summary>
        /// WelfareGrade has four plain fields copied directly. minGrade and maxGrade are not
        /// checked against each other.
        /// </summary>
        public void WelfareGradeConverter_fillFrom(com.obrevel.xy.modules.active.data.WelfareGrade target, WelfareGrade source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.minGrade = source.minGrade;
            target.maxGrade = source.maxGrade;
            target.maxActivity = source.maxActivity;
        }

        /// <summary>
        /// This mirrors WelfareGradeConverter_fillFrom field for field.
        /// </summary>
        public void WelfareGradeConverter_fillInto(com.obrevel.xy.modules.active.data.WelfareGrade source, WelfareGrade target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            target.minGrade = source.minGrade;
            target.maxGrade = source.maxGrade;
            target.maxActivity = source.maxActivity;
        }

        /// <summary>
        /// WelfarePond has an id and three parallel-looking int lists: itemId, itemCount and rate.
        /// Each is rebuilt on its own, and no check ties their lengths together.
        /// </summary>
        public void WelfarePondConverter_fillFrom(com.obrevel.xy.modules.active.data.WelfarePond target, WelfarePond source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            // For example, source itemId [100, 200] becomes a new target list [100, 200], and null
            // becomes an empty list.
            if (source.itemId != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.itemId = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.itemId;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.itemId = var_System_Collections_Generic_List_int;
            }
            // itemCount is copied with the same replace-or-empty rule. Its length is taken from
            // its own source list, not from itemId.
            if (source.itemCount != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.itemCount = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.itemCount;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.itemCount = var_System_Collections_Generic_List_int;
            }
            // rate finishes the three lists. After this method every list on the target is
            // non-null.
            if (source.rate != null)
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.rate = var_System_Collections_Generic_List_int;
                var jtarr_0 = source.rate;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    var_System_Collections_Generic_List_int.Add(jarrvalue_0);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_int = new List<int>();
                target.rate = var_System_Collections_Generic_List_int;
            }
        }

        /// <summary>
        /// Writes WelfarePond into this namespace's type. All three lists are appended to the
        /// target's existing lists, none of them cleared.
        /// </summary>
        public void WelfarePondConverter_fillInto(com.obrevel.xy.modules.active.data.WelfarePond source, WelfarePond target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill
            target.id = source.id;
            // The target's itemId list must already exist. With [1] already in it and source [100,
            // 200], the result is [1, 100, 200].
            if (source.itemId != null)
            {
                var jtarr_0 = source.itemId;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    target.itemId.Add(jarrvalue_0);
                }
            }
            // itemCount is appended independently. If the target lists started with different
            // lengths, they stay offset by the same amount.
            if (source.itemCount != null)
            {
                var jtarr_1 = source.itemCount;
                for (int jindex_1 = 0; jindex_1 < jtarr_1.Count; jindex_1 += 1)
                {
                    var jarrvalue_1 = jtarr_1[jindex_1];
                    target.itemCount.Add(jarrvalue_1);
                }
            }
            // rate is appended last, with its own index variables.
            if (source.rate != null)
            {
                var jtarr_2 = source.rate;
                for (int jindex_2 = 0; jindex_2 < jtarr_2.Count; jindex_2 += 1)
                {
                    var jarrvalue_2 = jtarr_2[jindex_2];
                    target.rate.Add(jarrvalue_2);
                }
            }
        }

        /// <summary>
        /// FairylandDto sets id and remainTimes after the optional GeneralResponse parent, which is
        /// skipped when the source has no parent part.
        /// </summary>
        public void FairylandDtoConverter_fillFrom(com.obrevel.xy.modules.active.dto.FairylandDto target, FairylandDto source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentFairylandDto != null)
                this.GeneralResponseConverter_fillFrom(target, source.parentFairylandDto);
            // fill
            target.id = source.id;
            target.remainTimes = source.remainTimes;
        }

        /// <summary>
        /// The GeneralResponse parent is created if missing, so it is always filled before id and
        /// remainTimes are copied.
        /// </summary>
        public void FairylandDtoConverter_fillInto(com.obrevel.xy.modules.active.dto.FairylandDto source, FairylandDto target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentFairylandDto == null)
                target.parentFairylandDto = new GeneralResponse();
            // The module FairylandDto is passed whole, and the parent converter picks out the
            // inherited response fields from it.
            this.GeneralResponseConverter_fillInto(source, target.parentFairylandDto);
            // fill
            target.id = source.id;
            target.remainTimes = source.remainTimes;
        }

        /// <summary>
        /// GoldWelfareDto copies the parent and four scalars, then converts each ItemDto element
        /// into a new module ItemDto in a fresh list.
        /// </summary>
        public void GoldWelfareDtoConverter_fillFrom(com.obrevel.xy.modules.active.dto.GoldWelfareDto target, GoldWelfareDto source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentGoldWelfareDto != null)
                this.GeneralResponseConverter_fillFrom(target, source.parentGoldWelfareDto);
            // fill
            target.id = source.id;
            target.logicId = source.logicId;
            target.stat = source.stat;
            target.minLimit = source.minLimit;
            // A null items list gives the target an empty list. Otherwise elements are converted
            // one by one, keeping their order.
            if (source.items != null)
            {
                var var_System_Collections_Generic_List_com_obrevel_xy_modules_player_dto_ItemDto = new List<com.obrevel.xy.modules.player.dto.ItemDto>();
                // The list is attached before the loop, so a failing element leaves the target
                // holding only the items converted before it.
                target.items = var_System_Collections_Generic_List_com_obrevel_xy_modules_player_dto_ItemDto;
                var jtarr_0 = source.items;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    // A null element makes ItemDtoConverter_fillFrom throw ArgumentNullException,
                    // which stops the whole conversion partway through.
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    // A fresh module ItemDto per element means later changes to the target list's
                    // items do not reach the source objects.
                    var var_com_obrevel_xy_modules_player_dto_ItemDto = new com.obrevel.xy.modules.player.dto.ItemDto();
                    this.ItemDtoConverter_fillFrom(var_com_obrevel_xy_modules_player_dto_ItemDto, jarrvalue_0);
                    var_System_Collections_Generic_List_com_obrevel_xy_modules_player_dto_ItemDto.Add(var_com_obrevel_xy_modules_player_dto_ItemDto);
                }
            }
            else
            {
                var var_System_Collections_Generic_List_com_obrevel_xy_modules_player_dto_ItemDto = new List<com.obrevel.xy.modules.player.dto.ItemDto>();
                target.items = var_System_Collections_Generic_List_com_obrevel_xy_modules_player_dto_ItemDto;
            }
        }

        /// <summary>
        /// Writes GoldWelfareDto into this namespace's type. Converted ItemDto elements are
        /// appended to the target's existing items list.
        /// </summary>
        public void GoldWelfareDtoConverter_fillInto(com.obrevel.xy.modules.active.dto.GoldWelfareDto source, GoldWelfareDto target)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (target.parentGoldWelfareDto == null)
                target.parentGoldWelfareDto = new GeneralResponse();
            this.GeneralResponseConverter_fillInto(source, target.parentGoldWelfareDto);
            // fill
            target.id = source.id;
            target.logicId = source.logicId;
            target.stat = source.stat;
            target.minLimit = source.minLimit;
            // A null element in source.items makes ItemDtoConverter_fillInto throw
            // ArgumentNullException, and the elements appended before it stay in target.items.
            if (source.items != null)
            {
                var jtarr_0 = source.items;
                for (int jindex_0 = 0; jindex_0 < jtarr_0.Count; jindex_0 += 1)
                {
                    var jarrvalue_0 = jtarr_0[jindex_0];
                    // Each element is converted into a new ItemDto of this namespace before it is
                    // appended.
                    var jtype_1 = new ItemDto();
                    this.ItemDtoConverter_fillInto(jarrvalue_0, jtype_1);
                    target.items.Add(jtype_1);
                }
            }
        }

        /// <summary>
        /// MonthCardDto fills the GeneralResponse parent when present, then copies id, millis and
        /// reward directly.
        /// </summary>
        public void MonthCardDtoConverter_fillFrom(com.obrevel.xy.modules.active.dto.MonthCardDto target, MonthCardDto source)
        {
            if (source == null)
                throw new ArgumentNullException("source == null");
            if (target == null)
                throw new ArgumentNullException("target == null");
            // fill _parentContent_
            if (source.parentMonthCardDto != null)
                this.GeneralResponseConverter_fillFrom(target, source.parentMonthCardDto);
            // fill
            target.id = source.id;
            // millis and reward are assigned as they are, with no null check or conversion in
            // between.
            target.millis = source.millis;
            target.reward = source.reward;
        }
    }
}
