/*
 * Copies field values between the game's module objects and the matching objects of this proto
 * namespace, with one pair of methods per type. A fillInto method reads a module object and writes
 * its proto counterpart, while a fillFrom method reads a proto object and writes the module
 * object, taking the target as its first parameter. Fields a type inherits are carried on the
 * proto side by a separate parent object, which the base type's converter fills or reads:
 * SystemNotify, SceneDto, GeneralResponse, PropsParam or TitleUnlockCondition. Nested objects are
 * converted by building a fresh instance and passing it to that type's own converter. The methods
 * shown touch only their arguments, so calls need no particular order.
 */
using System;

namespace com.obrevel.xy.proto
{
    public partial class ProtobufConverterNet
    {
        /// <summary>
        /// Writes a module SystemNoticeNotify_12 into its proto form in two steps. The inherited
        /// notice fields go into the proto's parent SystemNotify object through the base converter,
        /// then npcMonsterId is copied onto the proto object itself.
        /// </summary>
        public void SystemNoticeNotify_12Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_12 source, SystemNoticeNotify_12 target)
        {
            // Both arguments are checked before any field is written, so a call that throws leaves
            // the other argument exactly as it was. The same pair of checks opens every converter
            // below that has a body.
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The parent is created only when it is missing. A target that already has one keeps
            // that same instance, and the base converter overwrites its fields in place, so a
            // proto object can be refilled repeatedly without replacing its parent.
            if (target.parentSystemNoticeNotify_12 == null)
            {
                target.parentSystemNoticeNotify_12 = new global::com.obrevel.xy.proto.SystemNotify();
            }
            // The module object itself is passed as the source, because its inherited fields are
            // the ones the base converter reads. This call must come after the parent check above;
            // otherwise the base converter would receive a null target on a freshly constructed
            // proto.
            this.SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_12);
            target.npcMonsterId = source.npcMonsterId;
        }

        /// <summary>
        /// Reads a proto SystemNoticeNotify_13 into a module object. The target comes first and the
        /// source second here, the reverse of fillInto, so swapping the arguments still compiles
        /// only where the types happen to allow it.
        /// </summary>
        public void SystemNoticeNotify_13Converter_fillFrom(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_13 target, com.obrevel.xy.proto.SystemNoticeNotify_13 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // When the proto carries no parent, the base converter is skipped and the target's
            // inherited fields keep whatever values they already held; they are not reset. For
            // example, a module object that was filled earlier and then receives a parentless
            // proto keeps its old notice fields.
            if (source.parentSystemNoticeNotify_13 != null)
            {
                this.SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_13);
            }
            // This is copied whether or not the parent was present, so the subtype field is always
            // refreshed even when the inherited ones are not.
            target.npcMonsterId = source.npcMonsterId;
            // A proto playerInfo becomes a new module PlayerInfoNotify that is filled by its own
            // converter and then assigned. When the proto has no playerInfo, target.playerInfo is
            // not cleared and any earlier value survives.
            if (source.playerInfo != null)
            {
                global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify value = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillFrom(value, source.playerInfo);
                target.playerInfo = value;
            }
        }

        /// <summary>
        /// Mirror of the fillFrom above: the inherited notice fields go into the parent
        /// SystemNotify, npcMonsterId is copied directly, and playerInfo is converted only when
        /// present.
        /// </summary>
        public void SystemNoticeNotify_13Converter_fillInto(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_13 source, SystemNoticeNotify_13 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Same create-if-missing rule as for _12: an existing parent is reused and
            // overwritten, and a new one is made only for a fresh proto.
            if (target.parentSystemNoticeNotify_13 == null)
            {
                target.parentSystemNoticeNotify_13 = new global::com.obrevel.xy.proto.SystemNotify();
            }
            this.SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_13);
            target.npcMonsterId = source.npcMonsterId;
            // A new proto PlayerInfoNotify is built on every call instead of refilling the one
            // already on the target, so no field from an earlier playerInfo can leak into the new
            // one. A null source playerInfo leaves the target's current value untouched.
            if (source.playerInfo != null)
            {
                global::com.obrevel.xy.proto.PlayerInfoNotify value = new global::com.obrevel.xy.proto.PlayerInfoNotify();
                this.PlayerInfoNotifyConverter_fillInto(source.playerInfo, value);
                target.playerInfo = value;
            }
        }

        public void FirstDepositDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.FirstDepositDto target, global::com.obrevel.xy.proto.FirstDepositDto source)
        {
        }

        public void FirstDepositDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.FirstDepositDto source, global::com.obrevel.xy.proto.FirstDepositDto target)
        {
        }

        /// <summary>
        /// Reads a proto MazeSceneDto into the module object. The scene fields come from
        /// parentMazeSceneDto through the SceneDto converter, and the four maze fields are then
        /// copied straight across.
        /// </summary>
        public void MazeSceneDtoConverter_fillFrom(com.obrevel.xy.modules.maze.dto.MazeSceneDto target, com.obrevel.xy.proto.MazeSceneDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Without a parent on the proto, the module object's scene fields stay as they were;
            // only the four maze fields below change.
            if (source.parentMazeSceneDto != null)
            {
                this.SceneDtoConverter_fillFrom(target, source.parentMazeSceneDto);
            }
            // These four assignments have no conditions, so whatever the proto holds replaces the
            // module's values, even when the parent was absent.
            target.expireAt = source.expireAt;
            target.delayTimes = source.delayTimes;
            target.currentLayer = source.currentLayer;
            target.maxLayer = source.maxLayer;
        }

        /// <summary>
        /// Writes a module MazeSceneDto into proto form. The scene part is routed into a SceneDto
        /// parent and the maze part stays on the proto object itself.
        /// </summary>
        public void MazeSceneDtoConverter_fillInto(com.obrevel.xy.modules.maze.dto.MazeSceneDto source, MazeSceneDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The SceneDto parent is created on first use and reused afterwards. The base
            // converter then reads the module object as a scene and writes into that parent.
            if (target.parentMazeSceneDto == null)
            {
                target.parentMazeSceneDto = new global::com.obrevel.xy.proto.SceneDto();
            }
            this.SceneDtoConverter_fillInto(source, target.parentMazeSceneDto);
            // The maze fields are written after the parent is filled, although neither step
            // depends on the other's result.
            target.expireAt = source.expireAt;
            target.delayTimes = source.delayTimes;
            target.currentLayer = source.currentLayer;
            target.maxLayer = source.maxLayer;
        }

        /// <summary>
        /// Reads a proto ActivityPlayerRankDto: rank is copied directly, and the player entry is
        /// converted through the ShortXYPlayerDto converter.
        /// </summary>
        public void ActivityPlayerRankDtoConverter_fillFrom(com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto target, com.obrevel.xy.proto.ActivityPlayerRankDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.rank = source.rank;
            // A missing proto player leaves target.player as it was. When the proto does have a
            // player, a newly built module object replaces the previous one rather than being
            // merged with it.
            if (source.player != null)
            {
                global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto value = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillFrom(value, source.player);
                target.player = value;
            }
        }

        /// <summary>
        /// Writes a module ActivityPlayerRankDto into proto form. There is no parent object here,
        /// so every field sits on the proto itself.
        /// </summary>
        public void ActivityPlayerRankDtoConverter_fillInto(com.obrevel.xy.modules.receive.dto.ActivityPlayerRankDto source, ActivityPlayerRankDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.rank = source.rank;
            // The nested player is converted into a fresh proto ShortXYPlayerDto. With a null
            // source player, the target keeps any player it already had, so a reused proto can
            // still report an earlier player alongside a new rank.
            if (source.player != null)
            {
                global::com.obrevel.xy.proto.ShortXYPlayerDto value = new global::com.obrevel.xy.proto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillInto(source.player, value);
                target.player = value;
            }
        }

        /// <summary>
        /// Reads a proto ChallengeInviteNotify: the inviter becomes a module ShortXYPlayerDto, and
        /// remainTime is copied as it is.
        /// </summary>
        public void ChallengeInviteNotifyConverter_fillFrom(com.obrevel.xy.modules.challenge.dto.ChallengeInviteNotify target, com.obrevel.xy.proto.ChallengeInviteNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The inviter is converted only when present; otherwise target.inviter keeps its old
            // value instead of being cleared.
            if (source.inviter != null)
            {
                global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto value = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillFrom(value, source.inviter);
                target.inviter = value;
            }
            // remainTime is copied whether or not the inviter was present; the two fields are
            // handled independently.
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Writes a module ChallengeInviteNotify into proto form, following the same two steps in
        /// the opposite direction.
        /// </summary>
        public void ChallengeInviteNotifyConverter_fillInto(com.obrevel.xy.modules.challenge.dto.ChallengeInviteNotify source, ChallengeInviteNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A fresh proto ShortXYPlayerDto is filled from source.inviter and assigned only when
            // the source has an inviter.
            if (source.inviter != null)
            {
                global::com.obrevel.xy.proto.ShortXYPlayerDto value = new global::com.obrevel.xy.proto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillInto(source.inviter, value);
                target.inviter = value;
            }
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Reads a proto ChallengeInviteResultDto into the module object. The GeneralResponse
        /// fields come from the parent, followed by remainTime, code and targetId.
        /// </summary>
        public void ChallengeInviteResultDtoConverter_fillFrom(com.obrevel.xy.modules.challenge.dto.ChallengeInviteResultDto target, com.obrevel.xy.proto.ChallengeInviteResultDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // With no parent on the proto, the module's GeneralResponse fields keep their previous
            // values.
            if (source.parentChallengeInviteResultDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentChallengeInviteResultDto);
            }
            // All three fields are copied unconditionally in this direction, so a null targetId
            // from the proto overwrites the module's value. The fillInto below, by contrast, skips
            // a null.
            target.remainTime = source.remainTime;
            target.code = source.code;
            target.targetId = source.targetId;
        }

        /// <summary>
        /// Writes a module ChallengeInviteResultDto into proto form. The GeneralResponse fields go
        /// into parentChallengeInviteResultDto, which is created when missing.
        /// </summary>
        public void ChallengeInviteResultDtoConverter_fillInto(com.obrevel.xy.modules.challenge.dto.ChallengeInviteResultDto source, ChallengeInviteResultDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The parent is created here so the base converter has an object to write into. An
            // existing parent is reused and overwritten in place.
            if (target.parentChallengeInviteResultDto == null)
            {
                target.parentChallengeInviteResultDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentChallengeInviteResultDto);
            target.remainTime = source.remainTime;
            target.code = source.code;
            // A null targetId is not written, so the proto keeps whatever it held before. For
            // example, a proto reused after an earlier result with targetId set still carries that
            // id when the new source has none. remainTime and code, by contrast, are copied
            // regardless.
            if (source.targetId != null)
            {
                target.targetId = source.targetId;
            }
        }

        /// <summary>
        /// Reads a proto PlayerConfigDto into the module object. The inherited GeneralResponse
        /// fields come through the parent, and six settings fields are copied directly.
        /// </summary>
        public void PlayerConfigDtoConverter_fillFrom(com.obrevel.xy.modules.config.dto.PlayerConfigDto target, com.obrevel.xy.proto.PlayerConfigDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The base converter runs only when the proto has a parent; otherwise the module's
            // GeneralResponse fields are left unchanged.
            if (source.parentPlayerConfigDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentPlayerConfigDto);
            }
            // The six settings fields are copied without checks, so each one on the module takes
            // the proto's value, including the two remaining-seconds counters.
            target.challengeInviteEnable = source.challengeInviteEnable;
            target.followPetVisible = source.followPetVisible;
            target.pvpInviteEnable = source.pvpInviteEnable;
            target.surrenderMonster = source.surrenderMonster;
            target.banAccountRemainSeconds = source.banAccountRemainSeconds;
            target.disableTalkRemainSeconds = source.disableTalkRemainSeconds;
        }

        /// <summary>
        /// Writes a module PlayerConfigDto into proto form. The response fields are routed into a
        /// GeneralResponse parent, and the settings fields are placed on the proto itself.
        /// </summary>
        public void PlayerConfigDtoConverter_fillInto(com.obrevel.xy.modules.config.dto.PlayerConfigDto source, PlayerConfigDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The parent is created on demand; the base converter then reads the module object as
            // a GeneralResponse and writes into that parent.
            if (target.parentPlayerConfigDto == null)
            {
                target.parentPlayerConfigDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentPlayerConfigDto);
            target.challengeInviteEnable = source.challengeInviteEnable;
            target.followPetVisible = source.followPetVisible;
            target.pvpInviteEnable = source.pvpInviteEnable;
            target.surrenderMonster = source.surrenderMonster;
            target.banAccountRemainSeconds = source.banAccountRemainSeconds;
            target.disableTalkRemainSeconds = source.disableTalkRemainSeconds;
        }

        /// <summary>
        /// Reads a proto HelpDesc into the module type of the same name from the pet data
        /// namespace, copying id, name and desc with no conditions.
        /// </summary>
        public void HelpDescConverter_fillFrom(com.obrevel.xy.modules.pet.data.HelpDesc target, global::com.obrevel.xy.proto.HelpDesc source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // There is no nesting or parent here; all three fields are plain assignments, so a
            // null name or desc in the proto replaces the module's value.
            target.id = source.id;
            target.name = source.name;
            target.desc = source.desc;
        }

        /// <summary>
        /// Writes a module HelpDesc into proto form. id is always copied, while name and desc are
        /// written only when they are not null.
        /// </summary>
        public void HelpDescConverter_fillInto(com.obrevel.xy.modules.pet.data.HelpDesc source, HelpDesc target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.id = source.id;
            // name and desc are checked separately. For example, a source with name "x" and a null
            // desc gives the target name "x" while leaving its earlier desc in place.
            if (source.name != null)
            {
                target.name = source.name;
            }
            if (source.desc != null)
            {
                target.desc = source.desc;
            }
        }

        /// <summary>
        /// Reads a proto PropsParam_37 into the module object. The base PropsParam fields come from
        /// parentPropsParam_37, and point is copied directly.
        /// </summary>
        public void PropsParam_37Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_37 target, com.obrevel.xy.proto.PropsParam_37 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // When the proto has no parent, the base PropsParam fields on the module are left
            // untouched and only point changes.
            if (source.parentPropsParam_37 != null)
            {
                this.PropsParamConverter_fillFrom(target, source.parentPropsParam_37);
            }
            target.point = source.point;
        }

        /// <summary>
        /// Writes a module PropsParam_37 into proto form, splitting the base PropsParam fields into
        /// a parent object and keeping point on the proto.
        /// </summary>
        public void PropsParam_37Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_37 source, PropsParam_37 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A missing parent is created before the base converter writes into it; an existing
            // one is reused.
            if (target.parentPropsParam_37 == null)
            {
                target.parentPropsParam_37 = new global::com.obrevel.xy.proto.PropsParam();
            }
            this.PropsParamConverter_fillInto(source, target.parentPropsParam_37);
            target.point = source.point;
        }

        /// <summary>
        /// Reads a proto PetFollowNotify, copying playerId and petId without any checks.
        /// </summary>
        public void PetFollowNotifyConverter_fillFrom(com.obrevel.xy.modules.pet.dto.PetFollowNotify target, com.obrevel.xy.proto.PetFollowNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A null playerId on the proto is copied through as null, unlike in fillInto, which
            // skips it.
            target.playerId = source.playerId;
            target.petId = source.petId;
        }

        /// <summary>
        /// Writes a module PetFollowNotify into proto form. petId is always copied, while playerId
        /// is copied only when it is not null.
        /// </summary>
        public void PetFollowNotifyConverter_fillInto(com.obrevel.xy.modules.pet.dto.PetFollowNotify source, PetFollowNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // When source.playerId is null, the proto's existing playerId stays as it was, so a
            // reused proto can still carry an earlier player's id beside a new petId.
            if (source.playerId != null)
            {
                target.playerId = source.playerId;
            }
            target.petId = source.petId;
        }

        /// <summary>
        /// Reads a proto ChannelShowEquipment, which holds two nested objects: an EquipmentDto and
        /// a ChannelTalk. Each is converted through its own converter into a fresh module object.
        /// </summary>
        public void ChannelShowEquipmentConverter_fillFrom(com.obrevel.xy.modules.player.dto.ChannelShowEquipment target, com.obrevel.xy.proto.ChannelShowEquipment source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The equipment is converted only when present. If it is absent, target.equipmentDto
            // keeps its previous value.
            if (source.equipmentDto != null)
            {
                global::com.obrevel.xy.modules.player.dto.EquipmentDto value = new global::com.obrevel.xy.modules.player.dto.EquipmentDto();
                this.EquipmentDtoConverter_fillFrom(value, source.equipmentDto);
                target.equipmentDto = value;
            }
            // The ChannelTalk is handled independently of the equipment, so either one, both or
            // neither may be replaced in a single call.
            if (source.channelTalk != null)
            {
                global::com.obrevel.xy.modules.player.dto.ChannelTalk value2 = new global::com.obrevel.xy.modules.player.dto.ChannelTalk();
                this.ChannelTalkConverter_fillFrom(value2, source.channelTalk);
                target.channelTalk = value2;
            }
        }

        /// <summary>
        /// Writes a module ChannelShowEquipment into proto form, building new proto EquipmentDto
        /// and ChannelTalk objects for whichever of the two the source has.
        /// </summary>
        public void ChannelShowEquipmentConverter_fillInto(com.obrevel.xy.modules.player.dto.ChannelShowEquipment source, ChannelShowEquipment target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A fresh proto EquipmentDto is filled and then assigned, replacing any earlier one on
            // the target. A null source equipment leaves the target's value in place.
            if (source.equipmentDto != null)
            {
                global::com.obrevel.xy.proto.EquipmentDto value = new global::com.obrevel.xy.proto.EquipmentDto();
                this.EquipmentDtoConverter_fillInto(source.equipmentDto, value);
                target.equipmentDto = value;
            }
            // The talk part follows the same rule as the equipment: it is converted into a new
            // proto ChannelTalk only when the source has one.
            if (source.channelTalk != null)
            {
                global::com.obrevel.xy.proto.ChannelTalk value2 = new global::com.obrevel.xy.proto.ChannelTalk();
                this.ChannelTalkConverter_fillInto(source.channelTalk, value2);
                target.channelTalk = value2;
            }
        }

        /// <summary>
        /// Reads a proto ChannelShowPet: five fields are copied directly, and the ct object is
        /// converted through the ChannelTalk converter.
        /// </summary>
        public void ChannelShowPetConverter_fillFrom(com.obrevel.xy.modules.player.dto.ChannelShowPet target, com.obrevel.xy.proto.ChannelShowPet source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.fighting = source.fighting;
            target.petId = source.petId;
            // ct is rebuilt as a new module ChannelTalk only when the proto carries one; otherwise
            // the target's ct is kept.
            if (source.ct != null)
            {
                global::com.obrevel.xy.modules.player.dto.ChannelTalk value = new global::com.obrevel.xy.modules.player.dto.ChannelTalk();
                this.ChannelTalkConverter_fillFrom(value, source.ct);
                target.ct = value;
            }
            // playerPetId is copied unconditionally here, whereas fillInto skips a null value.
            target.playerPetId = source.playerPetId;
            target.petGrade = source.petGrade;
            target.cultivationId = source.cultivationId;
        }

        /// <summary>
        /// Writes a module ChannelShowPet into proto form. The field order matches the fillFrom,
        /// but this direction adds a null check on playerPetId.
        /// </summary>
        public void ChannelShowPetConverter_fillInto(com.obrevel.xy.modules.player.dto.ChannelShowPet source, ChannelShowPet target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.fighting = source.fighting;
            target.petId = source.petId;
            // A new proto ChannelTalk is built from source.ct each time; a null ct leaves the
            // proto's current one.
            if (source.ct != null)
            {
                global::com.obrevel.xy.proto.ChannelTalk value = new global::com.obrevel.xy.proto.ChannelTalk();
                this.ChannelTalkConverter_fillInto(source.ct, value);
                target.ct = value;
            }
            // When playerPetId is null, the proto keeps its earlier value, so a proto reused for a
            // different pet can still hold the previous playerPetId.
            if (source.playerPetId != null)
            {
                target.playerPetId = source.playerPetId;
            }
            target.petGrade = source.petGrade;
            target.cultivationId = source.cultivationId;
        }

        /// <summary>
        /// Reads a proto ChannelShowProp: propId is copied directly, and ct is converted into a
        /// module ChannelTalk when present.
        /// </summary>
        public void ChannelShowPropConverter_fillFrom(com.obrevel.xy.modules.player.dto.ChannelShowProp target, com.obrevel.xy.proto.ChannelShowProp source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.propId = source.propId;
            // A missing ct leaves target.ct unchanged instead of clearing it.
            if (source.ct != null)
            {
                global::com.obrevel.xy.modules.player.dto.ChannelTalk value = new global::com.obrevel.xy.modules.player.dto.ChannelTalk();
                this.ChannelTalkConverter_fillFrom(value, source.ct);
                target.ct = value;
            }
        }

        /// <summary>
        /// Writes a module ChannelShowProp into proto form, with the same two steps as the fillFrom
        /// in the opposite direction.
        /// </summary>
        public void ChannelShowPropConverter_fillInto(com.obrevel.xy.modules.player.dto.ChannelShowProp source, ChannelShowProp target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.propId = source.propId;
            // A new proto ChannelTalk is created, filled from source.ct and assigned; a null
            // source ct keeps the target's existing value.
            if (source.ct != null)
            {
                global::com.obrevel.xy.proto.ChannelTalk value = new global::com.obrevel.xy.proto.ChannelTalk();
                this.ChannelTalkConverter_fillInto(source.ct, value);
                target.ct = value;
            }
        }

        /// <summary>
        /// Reads a proto PropsParam_38 into the module object. The base PropsParam fields come from
        /// parentPropsParam_38, and fallItemId is copied directly.
        /// </summary>
        public void PropsParam_38Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_38 target, com.obrevel.xy.proto.PropsParam_38 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Without a parent on the proto, the module's base PropsParam fields keep their
            // previous values.
            if (source.parentPropsParam_38 != null)
            {
                this.PropsParamConverter_fillFrom(target, source.parentPropsParam_38);
            }
            target.fallItemId = source.fallItemId;
        }

        /// <summary>
        /// Writes a module PropsParam_38 into proto form. The base fields go into a PropsParam
        /// parent created on demand, and fallItemId stays on the proto itself.
        /// </summary>
        public void PropsParam_38Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_38 source, PropsParam_38 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The parent is created only when absent; an existing parent is overwritten in place
            // by the base converter.
            if (target.parentPropsParam_38 == null)
            {
                target.parentPropsParam_38 = new global::com.obrevel.xy.proto.PropsParam();
            }
            this.PropsParamConverter_fillInto(source, target.parentPropsParam_38);
            target.fallItemId = source.fallItemId;
        }

        /// <summary>
        /// Reads a proto PlayerUpdateNicknameNotify. Both playerId and newNickname are copied
        /// unconditionally, so nulls from the proto pass through.
        /// </summary>
        public void PlayerUpdateNicknameNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerUpdateNicknameNotify target, com.obrevel.xy.proto.PlayerUpdateNicknameNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.playerId = source.playerId;
            target.newNickname = source.newNickname;
        }

        /// <summary>
        /// Writes a module PlayerUpdateNicknameNotify into proto form. Each of the two fields is
        /// written only when it is not null.
        /// </summary>
        public void PlayerUpdateNicknameNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerUpdateNicknameNotify source, PlayerUpdateNicknameNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The two checks are independent. For example, a source with a new nickname but a null
            // playerId updates the nickname and leaves the proto's old playerId in place.
            if (source.playerId != null)
            {
                target.playerId = source.playerId;
            }
            if (source.newNickname != null)
            {
                target.newNickname = source.newNickname;
            }
        }

        /// <summary>
        /// Reads a proto NewGuyBenefitGoldConfig, copying id and gold.
        /// </summary>
        public void NewGuyBenefitGoldConfigConverter_fillFrom(com.obrevel.xy.modules.player.data.NewGuyBenefitGoldConfig target, com.obrevel.xy.proto.NewGuyBenefitGoldConfig source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Neither field is null-checked in either direction, so this pair maps both fields the
            // same way both ways.
            target.id = source.id;
            target.gold = source.gold;
        }

        /// <summary>
        /// Writes a module NewGuyBenefitGoldConfig into proto form; like the fillFrom, it copies id
        /// and gold without conditions.
        /// </summary>
        public void NewGuyBenefitGoldConfigConverter_fillInto(com.obrevel.xy.modules.player.data.NewGuyBenefitGoldConfig source, NewGuyBenefitGoldConfig target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.id = source.id;
            target.gold = source.gold;
        }

        /// <summary>
        /// Reads a proto NewGuyBenefitDto into the module object. The GeneralResponse fields come
        /// from the parent, and six counters are copied directly.
        /// </summary>
        public void NewGuyBenefitDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.NewGuyBenefitDto target, com.obrevel.xy.proto.NewGuyBenefitDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // When the proto has no parent, the module's GeneralResponse fields stay as they were.
            if (source.parentNewGuyBenefitDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentNewGuyBenefitDto);
            }
            // The six fields are assigned without checks, so each takes the proto's value even
            // when the parent was absent.
            target.remainTime = source.remainTime;
            target.remainPointTimes = source.remainPointTimes;
            target.pointCd = source.pointCd;
            target.goldTimes = source.goldTimes;
            target.goldCd = source.goldCd;
            target.maxGoldTimes = source.maxGoldTimes;
        }

        /// <summary>
        /// Writes a module NewGuyBenefitDto into proto form. The response part goes into a
        /// GeneralResponse parent, and the six counter fields are set on the proto.
        /// </summary>
        public void NewGuyBenefitDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.NewGuyBenefitDto source, NewGuyBenefitDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The parent is created when missing so the base converter always has an object to
            // fill; an existing parent is reused.
            if (target.parentNewGuyBenefitDto == null)
            {
                target.parentNewGuyBenefitDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentNewGuyBenefitDto);
            target.remainTime = source.remainTime;
            target.remainPointTimes = source.remainPointTimes;
            target.pointCd = source.pointCd;
            target.goldTimes = source.goldTimes;
            target.goldCd = source.goldCd;
            target.maxGoldTimes = source.maxGoldTimes;
        }

        /// <summary>
        /// Reads a proto LogonNotify, whose only field here is challengeRankReward, copied as it
        /// is.
        /// </summary>
        public void LogonNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.LogonNotify target, com.obrevel.xy.proto.LogonNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.challengeRankReward = source.challengeRankReward;
        }

        /// <summary>
        /// Writes a module LogonNotify into proto form. challengeRankReward is copied without a
        /// null check, matching the fillFrom above.
        /// </summary>
        public void LogonNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.LogonNotify source, LogonNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.challengeRankReward = source.challengeRankReward;
        }

        /// <summary>
        /// Reads a proto GuildPlayerContributionNotify, copying the three contribution totals and
        /// playerId with no conditions.
        /// </summary>
        public void GuildPlayerContributionNotifyConverter_fillFrom(com.obrevel.xy.modules.guild.dto.GuildPlayerContributionNotify target, com.obrevel.xy.proto.GuildPlayerContributionNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.dayContribution = source.dayContribution;
            target.weekContribution = source.weekContribution;
            target.contributionTotal = source.contributionTotal;
            // playerId is copied even when null in this direction, while fillInto below skips a
            // null.
            target.playerId = source.playerId;
        }

        /// <summary>
        /// Writes a module GuildPlayerContributionNotify into proto form. The three totals are
        /// always copied, and playerId is copied only when it is not null.
        /// </summary>
        public void GuildPlayerContributionNotifyConverter_fillInto(com.obrevel.xy.modules.guild.dto.GuildPlayerContributionNotify source, GuildPlayerContributionNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.dayContribution = source.dayContribution;
            target.weekContribution = source.weekContribution;
            target.contributionTotal = source.contributionTotal;
            // A null playerId leaves the proto's previous value, so a reused proto can pair new
            // totals with an earlier player's id.
            if (source.playerId != null)
            {
                target.playerId = source.playerId;
            }
        }

        /// <summary>
        /// Reads a proto PlayerLogonNotify, copying logonPlayerId unconditionally.
        /// </summary>
        public void PlayerLogonNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerLogonNotify target, com.obrevel.xy.proto.PlayerLogonNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.logonPlayerId = source.logonPlayerId;
        }

        /// <summary>
        /// Writes a module PlayerLogonNotify into proto form. logonPlayerId is its only field, and
        /// it is skipped when null, in which case the proto is left exactly as it was.
        /// </summary>
        public void PlayerLogonNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerLogonNotify source, PlayerLogonNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.logonPlayerId != null)
            {
                target.logonPlayerId = source.logonPlayerId;
            }
        }

        /// <summary>
        /// Reads a proto PlayerLogoutNotify, copying logoutPlayerId unconditionally.
        /// </summary>
        public void PlayerLogoutNotifyConverter_fillFrom(com.obrevel.xy.modules.player.dto.PlayerLogoutNotify target, com.obrevel.xy.proto.PlayerLogoutNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.logoutPlayerId = source.logoutPlayerId;
        }

        /// <summary>
        /// Writes a module PlayerLogoutNotify into proto form. As with logon, a null logoutPlayerId
        /// means nothing on the target changes.
        /// </summary>
        public void PlayerLogoutNotifyConverter_fillInto(com.obrevel.xy.modules.player.dto.PlayerLogoutNotify source, PlayerLogoutNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.logoutPlayerId != null)
            {
                target.logoutPlayerId = source.logoutPlayerId;
            }
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_10. The shared condition fields come through the
        /// TitleUnlockCondition converter from the parent, and propId is copied directly. The _4 to
        /// _9 variants below follow the same pattern, each differing only in its one extra field.
        /// </summary>
        public void TitleUnlockCondition_10Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_10 target, com.obrevel.xy.proto.TitleUnlockCondition_10 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // With no parent on the proto, the module's shared condition fields keep their
            // previous values and only propId changes.
            if (source.parentTitleUnlockCondition_10 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_10);
            }
            target.propId = source.propId;
        }

        /// <summary>
        /// Writes a module TitleUnlockCondition_10 into proto form. The shared condition fields go
        /// into a TitleUnlockCondition parent, and propId is set on the proto.
        /// </summary>
        public void TitleUnlockCondition_10Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_10 source, TitleUnlockCondition_10 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The parent is created only when missing, so each call after the first reuses and
            // overwrites the same parent object.
            if (target.parentTitleUnlockCondition_10 == null)
            {
                target.parentTitleUnlockCondition_10 = new global::com.obrevel.xy.proto.TitleUnlockCondition();
            }
            this.TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_10);
            target.propId = source.propId;
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_4: the shared condition fields come via the parent,
        /// then missionId is copied.
        /// </summary>
        public void TitleUnlockCondition_4Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_4 target, com.obrevel.xy.proto.TitleUnlockCondition_4 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentTitleUnlockCondition_4 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_4);
            }
            target.missionId = source.missionId;
        }

        /// <summary>
        /// Writes a module TitleUnlockCondition_4 into proto form, creating the
        /// TitleUnlockCondition parent on demand before copying missionId.
        /// </summary>
        public void TitleUnlockCondition_4Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_4 source, TitleUnlockCondition_4 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (target.parentTitleUnlockCondition_4 == null)
            {
                target.parentTitleUnlockCondition_4 = new global::com.obrevel.xy.proto.TitleUnlockCondition();
            }
            this.TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_4);
            target.missionId = source.missionId;
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_5: the shared fields come via the parent, and
        /// winStreak is copied directly.
        /// </summary>
        public void TitleUnlockCondition_5Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_5 target, com.obrevel.xy.proto.TitleUnlockCondition_5 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentTitleUnlockCondition_5 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_5);
            }
            target.winStreak = source.winStreak;
        }

        /// <summary>
        /// Writes a module TitleUnlockCondition_5 into proto form; the parent is created if absent,
        /// then winStreak is copied.
        /// </summary>
        public void TitleUnlockCondition_5Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_5 source, TitleUnlockCondition_5 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (target.parentTitleUnlockCondition_5 == null)
            {
                target.parentTitleUnlockCondition_5 = new global::com.obrevel.xy.proto.TitleUnlockCondition();
            }
            this.TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_5);
            target.winStreak = source.winStreak;
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_6, whose one extra field is winTimes; the shared
        /// fields are read only when the parent is present.
        /// </summary>
        public void TitleUnlockCondition_6Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_6 target, com.obrevel.xy.proto.TitleUnlockCondition_6 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentTitleUnlockCondition_6 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_6);
            }
            target.winTimes = source.winTimes;
        }

        /// <summary>
        /// Writes a module TitleUnlockCondition_6 into proto form, reusing or creating the parent
        /// before copying winTimes.
        /// </summary>
        public void TitleUnlockCondition_6Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_6 source, TitleUnlockCondition_6 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (target.parentTitleUnlockCondition_6 == null)
            {
                target.parentTitleUnlockCondition_6 = new global::com.obrevel.xy.proto.TitleUnlockCondition();
            }
            this.TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_6);
            target.winTimes = source.winTimes;
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_7, whose one extra field is times.
        /// </summary>
        public void TitleUnlockCondition_7Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_7 target, com.obrevel.xy.proto.TitleUnlockCondition_7 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentTitleUnlockCondition_7 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_7);
            }
            target.times = source.times;
        }

        /// <summary>
        /// Writes a module TitleUnlockCondition_7 into proto form; the parent is filled first, then
        /// times is copied.
        /// </summary>
        public void TitleUnlockCondition_7Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_7 source, TitleUnlockCondition_7 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (target.parentTitleUnlockCondition_7 == null)
            {
                target.parentTitleUnlockCondition_7 = new global::com.obrevel.xy.proto.TitleUnlockCondition();
            }
            this.TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_7);
            target.times = source.times;
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_8, whose one extra field is continueCheckInTimes.
        /// </summary>
        public void TitleUnlockCondition_8Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_8 target, com.obrevel.xy.proto.TitleUnlockCondition_8 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentTitleUnlockCondition_8 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_8);
            }
            target.continueCheckInTimes = source.continueCheckInTimes;
        }

        /// <summary>
        /// Writes a module TitleUnlockCondition_8 into proto form, with the same parent handling as
        /// the other condition variants.
        /// </summary>
        public void TitleUnlockCondition_8Converter_fillInto(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_8 source, TitleUnlockCondition_8 target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (target.parentTitleUnlockCondition_8 == null)
            {
                target.parentTitleUnlockCondition_8 = new global::com.obrevel.xy.proto.TitleUnlockCondition();
            }
            this.TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_8);
            target.continueCheckInTimes = source.continueCheckInTimes;
        }

        /// <summary>
        /// Reads a proto TitleUnlockCondition_9, whose one extra field is level; a missing parent
        /// leaves the shared condition fields unchanged.
        /// </summary>
        public void TitleUnlockCondition_9Converter_fillFrom(com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_9 target, com.obrevel.xy.proto.TitleUnlockCondition_9 source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentTitleUnlockCondition_9 != null)
            {
                this.TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_9);
            }
            target.level = source.level;
        }
    }
}
