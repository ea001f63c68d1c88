/*
 * Converts player data and DTO objects to and from their message-side counterparts, one pair of
 * methods per type. Each fillFrom copies a message object into an existing player-side object, and
 * each fillInto copies a player-side object into an existing message object. Message types keep
 * inherited fields in a nested parent object, and the converters handle that by calling the base
 * type's converter on it, which can chain more than one level deep. List fields are copied entry
 * by entry. Title unlock conditions travel as a typed message that ProtobufUtilsNet unpacks and
 * packs.
 */
using System;
using System.IO;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data.props;
using com.obrevel.xy.modules.player.data.skill;
using com.obrevel.xy.modules.player.data.talent;
using com.obrevel.xy.modules.player.data.title;
using com.obrevel.xy.modules.player.data.trick;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.proto ;

namespace com.obrevel.xy.proto {
    public partial class ProtobufConverterNet {
        /// <summary>
        /// Fills a player-side PropsParam_8 from a message. Inherited fields come through
        /// PropsParamConverter_fillFrom, which accepts the derived target as its base type, and
        /// then rate, round and buffId are copied.
        /// </summary>
        public void PropsParam_8Converter_fillFrom ( com.obrevel.xy.modules.player.data.props.PropsParam_8 target, PropsParam_8 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // When the message carries no parent object, the inherited fields on the target are
            // left as they were rather than reset. So a reused target can keep base values from an
            // earlier fill.
            if (source.parentPropsParam_8 != null) {
                PropsParamConverter_fillFrom(target, source.parentPropsParam_8) ;
            }
            target.rate = source.rate ;
            target.round = source.round ;
            target.buffId = source.buffId ;
        }
        /// <summary>
        /// The reverse of the method above. The message keeps inherited fields in
        /// parentPropsParam_8, so that object must exist before PropsParamConverter_fillInto can
        /// write into it.
        /// </summary>
        public void PropsParam_8Converter_fillInto ( com.obrevel.xy.modules.player.data.props.PropsParam_8 source, PropsParam_8 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // An existing parent object is reused and written over field by field. A new
            // PropsParam is created only when none is attached, so the base converter is always
            // called in this direction.
            if (target.parentPropsParam_8 == null) {
                target.parentPropsParam_8 = new PropsParam() ;
            }
            PropsParamConverter_fillInto(source, target.parentPropsParam_8) ;
            target.rate = source.rate ;
            target.round = source.round ;
            target.buffId = source.buffId ;
        }
        /// <summary>
        /// Same shape as the PropsParam_8 converter, but through parentPropsParam_9. The three own
        /// fields are copied after the base fields, so a base field of the same name could not
        /// overwrite them.
        /// </summary>
        public void PropsParam_9Converter_fillFrom ( com.obrevel.xy.modules.player.data.props.PropsParam_9 target, PropsParam_9 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentPropsParam_9 != null) {
                PropsParamConverter_fillFrom(target, source.parentPropsParam_9) ;
            }
            target.rate = source.rate ;
            target.round = source.round ;
            target.buffId = source.buffId ;
        }
        /// <summary>
        /// Ensures parentPropsParam_9 exists, fills it from the inherited fields, and then copies
        /// rate, round and buffId onto the message itself.
        /// </summary>
        public void PropsParam_9Converter_fillInto ( com.obrevel.xy.modules.player.data.props.PropsParam_9 source, PropsParam_9 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentPropsParam_9 == null) {
                target.parentPropsParam_9 = new PropsParam() ;
            }
            PropsParamConverter_fillInto(source, target.parentPropsParam_9) ;
            target.rate = source.rate ;
            target.round = source.round ;
            target.buffId = source.buffId ;
        }
        /// <summary>
        /// SkillParam_1 adds no fields of its own, so the whole conversion is the inherited part. A
        /// message with no parentSkillParam_1 leaves the target unchanged.
        /// </summary>
        public void SkillParam_1Converter_fillFrom ( com.obrevel.xy.modules.player.data.skill.SkillParam_1 target, SkillParam_1 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentSkillParam_1 != null) {
                SkillParamConverter_fillFrom(target, source.parentSkillParam_1) ;
            }
        }
        /// <summary>
        /// Creates parentSkillParam_1 when absent so that the base fields always reach the message,
        /// even though the derived type carries nothing else.
        /// </summary>
        public void SkillParam_1Converter_fillInto ( com.obrevel.xy.modules.player.data.skill.SkillParam_1 source, SkillParam_1 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentSkillParam_1 == null) {
                target.parentSkillParam_1 = new SkillParam() ;
            }
            SkillParamConverter_fillInto(source, target.parentSkillParam_1) ;
        }
        /// <summary>
        /// Fills a player-side SkillParam_2. Base fields come first when a parent is present, and
        /// then two lists are rebuilt from the message.
        /// </summary>
        public void SkillParam_2Converter_fillFrom ( com.obrevel.xy.modules.player.data.skill.SkillParam_2 target, SkillParam_2 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentSkillParam_2 != null) {
                SkillParamConverter_fillFrom(target, source.parentSkillParam_2) ;
            }
            // The target gets a new list filled entry by entry, so it never shares a list instance
            // with the message. For example, a source propertyId of 3, 7 gives a fresh target list
            // 3, 7, and any list the target held before is dropped.
            if (source.propertyId != null) {
                List<int> ss = new List<int>() ;
                target.propertyId = ss ;
                foreach (int i in source.propertyId) {
                    ss.Add(i) ;
                }
            } else {
                // A null source list still gives an empty list rather than null, so after this
                // method target.propertyId can be enumerated without a null check.
                List<int> ss = new List<int>() ;
                target.propertyId = ss ;
            }
            // effect is handled the same way as propertyId, but with string entries. A null source
            // gives an empty list, and otherwise a copy in the same order.
            if (source.effect != null) {
                List<string> ss = new List<string>() ;
                target.effect = ss ;
                foreach (string s in source.effect) {
                    ss.Add(s) ;
                }
            } else {
                List<string> ss = new List<string>() ;
                target.effect = ss ;
            }
        }
        /// <summary>
        /// Copies SkillParam_2 into a message. The base fields go into parentSkillParam_2, which is
        /// created if missing, and then both lists are appended.
        /// </summary>
        public void SkillParam_2Converter_fillInto ( com.obrevel.xy.modules.player.data.skill.SkillParam_2 source, SkillParam_2 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentSkillParam_2 == null) {
                target.parentSkillParam_2 = new SkillParam() ;
            }
            SkillParamConverter_fillInto(source, target.parentSkillParam_2) ;
            // The entries are added to whatever target.propertyId already holds, and nothing is
            // cleared first. The target list must already exist, and it should be empty if an
            // exact copy is wanted. With source 3, 7 and a target that already holds 5, the result
            // is 5, 3, 7.
            if (source.propertyId != null) {
                foreach (int i in source.propertyId) {
                    target.propertyId.Add(i) ;
                }
            }
            // effect strings are appended the same way. A null source list leaves the target list
            // untouched rather than emptying it.
            if (source.effect != null) {
                foreach (string s in source.effect) {
                    target.effect.Add(s) ;
                }
            }
        }
        /// <summary>
        /// Only the inherited part is converted, so the target's base fields are updated just when
        /// parentSkillParam_3 is present.
        /// </summary>
        public void SkillParam_3Converter_fillFrom ( com.obrevel.xy.modules.player.data.skill.SkillParam_3 target, SkillParam_3 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentSkillParam_3 != null) {
                SkillParamConverter_fillFrom(target, source.parentSkillParam_3) ;
            }
        }
        /// <summary>
        /// Guarantees parentSkillParam_3 exists and hands it to SkillParamConverter_fillInto, which
        /// does all the work for this type.
        /// </summary>
        public void SkillParam_3Converter_fillInto ( com.obrevel.xy.modules.player.data.skill.SkillParam_3 source, SkillParam_3 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentSkillParam_3 == null) {
                target.parentSkillParam_3 = new SkillParam() ;
            }
            SkillParamConverter_fillInto(source, target.parentSkillParam_3) ;
        }
        /// <summary>
        /// TalentGradeParam_0 has no own fields here, so only the base fields are filled through
        /// TalentGradeParamConverter_fillFrom, and only when the message holds them.
        /// </summary>
        public void TalentGradeParam_0Converter_fillFrom ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_0 target, TalentGradeParam_0 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTalentGradeParam_0 != null) {
                TalentGradeParamConverter_fillFrom(target, source.parentTalentGradeParam_0) ;
            }
        }
        /// <summary>
        /// Creates parentTalentGradeParam_0 on demand and writes the base fields into it.
        /// </summary>
        public void TalentGradeParam_0Converter_fillInto ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_0 source, TalentGradeParam_0 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTalentGradeParam_0 == null) {
                target.parentTalentGradeParam_0 = new TalentGradeParam() ;
            }
            TalentGradeParamConverter_fillInto(source, target.parentTalentGradeParam_0) ;
        }
        /// <summary>
        /// Same pattern for TalentGradeParam_1, with parentTalentGradeParam_1 as the nested base
        /// object.
        /// </summary>
        public void TalentGradeParam_1Converter_fillFrom ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_1 target, TalentGradeParam_1 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTalentGradeParam_1 != null) {
                TalentGradeParamConverter_fillFrom(target, source.parentTalentGradeParam_1) ;
            }
        }
        /// <summary>
        /// A target that already has parentTalentGradeParam_1 keeps that instance, which is
        /// overwritten field by field by the base converter.
        /// </summary>
        public void TalentGradeParam_1Converter_fillInto ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_1 source, TalentGradeParam_1 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTalentGradeParam_1 == null) {
                target.parentTalentGradeParam_1 = new TalentGradeParam() ;
            }
            TalentGradeParamConverter_fillInto(source, target.parentTalentGradeParam_1) ;
        }
        /// <summary>
        /// Fills TalentGradeParam_2 with base fields first and then two rebuilt lists. Unlike
        /// SkillParam_2, effect here holds ints, not strings.
        /// </summary>
        public void TalentGradeParam_2Converter_fillFrom ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_2 target, TalentGradeParam_2 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTalentGradeParam_2 != null) {
                TalentGradeParamConverter_fillFrom(target, source.parentTalentGradeParam_2) ;
            }
            // Copies propertyId into a new list, or sets an empty list when the message has none,
            // so the target list is never null afterwards.
            if (source.propertyId != null) {
                List<int> ss = new List<int>() ;
                target.propertyId = ss ;
                foreach (int i in source.propertyId) {
                    ss.Add(i) ;
                }
            } else {
                List<int> ss = new List<int>() ;
                target.propertyId = ss ;
            }
            // Same rebuild for effect. A source of 1, 2 gives a new target list 1, 2, and a null
            // source gives an empty list.
            if (source.effect != null) {
                List<int> ss = new List<int>() ;
                target.effect = ss ;
                foreach (int i in source.effect) {
                    ss.Add(i) ;
                }
            } else {
                List<int> ss = new List<int>() ;
                target.effect = ss ;
            }
        }
        /// <summary>
        /// Writes TalentGradeParam_2 into a message. The nested base object is created as needed,
        /// and then both lists are appended to the lists the message already has.
        /// </summary>
        public void TalentGradeParam_2Converter_fillInto ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_2 source, TalentGradeParam_2 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTalentGradeParam_2 == null) {
                target.parentTalentGradeParam_2 = new TalentGradeParam() ;
            }
            TalentGradeParamConverter_fillInto(source, target.parentTalentGradeParam_2) ;
            // Appends without clearing, so the message lists need to start empty for the result to
            // match the source. Null source lists add nothing.
            if (source.propertyId != null) {
                foreach (int i in source.propertyId) {
                    target.propertyId.Add(i) ;
                }
            }
            if (source.effect != null) {
                foreach (int i in source.effect) {
                    target.effect.Add(i) ;
                }
            }
        }
        /// <summary>
        /// Fills TalentGradeParam_3 with base fields when present, and then five own fields by
        /// plain assignment.
        /// </summary>
        public void TalentGradeParam_3Converter_fillFrom ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_3 target, TalentGradeParam_3 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTalentGradeParam_3 != null) {
                TalentGradeParamConverter_fillFrom(target, source.parentTalentGradeParam_3) ;
            }
            target.buffId = source.buffId ;
            target.round = source.round ;
            target.probability = source.probability ;
            // effect and failedEffect are assigned directly with no null check and no
            // entry-by-entry copy, unlike the list fields elsewhere in this class. A null in the
            // message becomes a null on the target.
            target.effect = source.effect ;
            target.failedEffect = source.failedEffect ;
        }
        /// <summary>
        /// Mirror of the method above. The nested base object is ensured and filled, and then the
        /// five fields are assigned as they are.
        /// </summary>
        public void TalentGradeParam_3Converter_fillInto ( com.obrevel.xy.modules.player.data.talent.TalentGradeParam_3 source, TalentGradeParam_3 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTalentGradeParam_3 == null) {
                target.parentTalentGradeParam_3 = new TalentGradeParam() ;
            }
            TalentGradeParamConverter_fillInto(source, target.parentTalentGradeParam_3) ;
            target.buffId = source.buffId ;
            target.round = source.round ;
            target.probability = source.probability ;
            target.effect = source.effect ;
            target.failedEffect = source.failedEffect ;
        }
        /// <summary>
        /// Fills a player-side Title. The scalar and string fields are copied directly, so null
        /// strings in the message pass through. The unlock condition is unpacked from a typed
        /// message into a concrete player-side object.
        /// </summary>
        public void TitleConverter_fillFrom ( com.obrevel.xy.modules.player.data.title.Title target, Title source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.id = source.id ;
            target.name = source.name ;
            target.description = source.description ;
            target.orderNo = source.orderNo ;
            target.logicId = source.logicId ;
            // The unlock condition is converted only when it is a GameObjectTypedMessage. When it
            // is null, target.titleUnlockCondition keeps its previous value.
            if (source.titleUnlockCondition != null && source.titleUnlockCondition is GameObjectTypedMessage) {
                GameObjectTypedMessage typedMessage = source.titleUnlockCondition ;
                // ProtobufUtilsNet.parseFrom takes the message type id and the raw message data
                // and returns a decoded object of that type, which lets one field carry any of the
                // unlock condition variants.
                object o = ProtobufUtilsNet.parseFrom( typedMessage.message_type_id, typedMessage.message_data ) ;
                // A failed decode is reported as an IOException rather than leaving the target
                // half filled. Fields assigned before this point have already changed, and
                // titleType has not.
                if (o == null) {
                    throw new System.IO.IOException("parse data error") ;
                }
                // The cast succeeds only if the decoded object is some TitleUnlockCondition. A
                // type id that decodes to another kind of object throws InvalidCastException here.
                target.titleUnlockCondition = (com.obrevel.xy.modules.player.data.title.TitleUnlockCondition) o ;
            }
            // titleType is copied after the condition, so it is not reached when unpacking throws.
            target.titleType = source.titleType ;
        }
        /// <summary>
        /// Writes a Title into a message. Unlike fillFrom, null name and description are skipped,
        /// so the message keeps whatever strings it already had.
        /// </summary>
        public void TitleConverter_fillInto ( com.obrevel.xy.modules.player.data.title.Title source, Title target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.id = source.id ;
            // Only non-null strings are written. For example, a source name of null leaves
            // target.name as it was, and an empty string is still copied.
            if (source.name != null) {
                target.name = source.name ;
            }
            if (source.description != null) {
                target.description = source.description ;
            }
            target.orderNo = source.orderNo ;
            target.logicId = source.logicId ;
            // A null condition is skipped and leaves the message's existing typed message in
            // place.
            if (source.titleUnlockCondition != null) {
                // packInto wraps the concrete condition object as a typed message that carries its
                // type id and data, the form parseFrom expects when reading it back.
                GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(source.titleUnlockCondition) ;
                // A null result from packing is turned into an IOException, so the message never
                // gets a null condition from a failed pack.
                if (typedMessage == null) {
                    throw new System.IO.IOException("pack data error") ;
                }
                target.titleUnlockCondition = typedMessage ;
            }
            target.titleType = source.titleType ;
        }
        /// <summary>
        /// Base converter for the Title unlock conditions. Its own inherited fields come through
        /// LogicParamAdapterConverter_fillFrom, and then id is copied.
        /// </summary>
        public void TitleUnlockConditionConverter_fillFrom ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition target, TitleUnlockCondition source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTitleUnlockCondition != null) {
                LogicParamAdapterConverter_fillFrom(target, source.parentTitleUnlockCondition) ;
            }
            target.id = source.id ;
        }
        /// <summary>
        /// Ensures parentTitleUnlockCondition exists as a LogicParamAdapter and fills it before
        /// setting id. The numbered condition converters below call this method, which gives them a
        /// two-level nesting.
        /// </summary>
        public void TitleUnlockConditionConverter_fillInto ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition source, TitleUnlockCondition target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTitleUnlockCondition == null) {
                target.parentTitleUnlockCondition = new LogicParamAdapter() ;
            }
            LogicParamAdapterConverter_fillInto(source, target.parentTitleUnlockCondition) ;
            target.id = source.id ;
        }
        /// <summary>
        /// Fills TitleUnlockCondition_1. The condition fields, including id and the adapter fields
        /// beneath them, come through TitleUnlockConditionConverter_fillFrom, and playerGrade is
        /// copied after.
        /// </summary>
        public void TitleUnlockCondition_1Converter_fillFrom ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_1 target, TitleUnlockCondition_1 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTitleUnlockCondition_1 != null) {
                TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_1) ;
            }
            target.playerGrade = source.playerGrade ;
        }
        /// <summary>
        /// Builds the nesting top down. The message gets parentTitleUnlockCondition_1, that object
        /// gets parentTitleUnlockCondition from the inner call, each is created only if missing,
        /// and playerGrade stays on the outer message.
        /// </summary>
        public void TitleUnlockCondition_1Converter_fillInto ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_1 source, TitleUnlockCondition_1 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTitleUnlockCondition_1 == null) {
                target.parentTitleUnlockCondition_1 = new TitleUnlockCondition() ;
            }
            TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_1) ;
            target.playerGrade = source.playerGrade ;
        }
        /// <summary>
        /// Same as TitleUnlockCondition_1 but with deposit as the own field, read from the outer
        /// message after the nested base fields.
        /// </summary>
        public void TitleUnlockCondition_2Converter_fillFrom ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_2 target, TitleUnlockCondition_2 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTitleUnlockCondition_2 != null) {
                TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_2) ;
            }
            target.deposit = source.deposit ;
        }
        /// <summary>
        /// Creates and fills parentTitleUnlockCondition_2 through the shared condition converter,
        /// and then sets deposit on the outer message.
        /// </summary>
        public void TitleUnlockCondition_2Converter_fillInto ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_2 source, TitleUnlockCondition_2 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTitleUnlockCondition_2 == null) {
                target.parentTitleUnlockCondition_2 = new TitleUnlockCondition() ;
            }
            TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_2) ;
            target.deposit = source.deposit ;
        }
        /// <summary>
        /// Variant whose own field is petsTotal. A missing parentTitleUnlockCondition_3 leaves the
        /// target's id and adapter fields untouched.
        /// </summary>
        public void TitleUnlockCondition_3Converter_fillFrom ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_3 target, TitleUnlockCondition_3 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTitleUnlockCondition_3 != null) {
                TitleUnlockConditionConverter_fillFrom(target, source.parentTitleUnlockCondition_3) ;
            }
            target.petsTotal = source.petsTotal ;
        }
        /// <summary>
        /// Ensures parentTitleUnlockCondition_3 exists, fills the condition and adapter levels
        /// through it, and then copies petsTotal.
        /// </summary>
        public void TitleUnlockCondition_3Converter_fillInto ( com.obrevel.xy.modules.player.data.title.TitleUnlockCondition_3 source, TitleUnlockCondition_3 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTitleUnlockCondition_3 == null) {
                target.parentTitleUnlockCondition_3 = new TitleUnlockCondition() ;
            }
            TitleUnlockConditionConverter_fillInto(source, target.parentTitleUnlockCondition_3) ;
            target.petsTotal = source.petsTotal ;
        }
        /// <summary>
        /// TrickParam_1 converts only through its nested parent, filling the base fields when
        /// parentTrickParam_1 is present.
        /// </summary>
        public void TrickParam_1Converter_fillFrom ( com.obrevel.xy.modules.player.data.trick.TrickParam_1 target, TrickParam_1 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.parentTrickParam_1 != null) {
                TrickParamConverter_fillFrom(target, source.parentTrickParam_1) ;
            }
        }
        /// <summary>
        /// Creates parentTrickParam_1 when absent and fills it, so the message always carries the
        /// base fields.
        /// </summary>
        public void TrickParam_1Converter_fillInto ( com.obrevel.xy.modules.player.data.trick.TrickParam_1 source, TrickParam_1 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (target.parentTrickParam_1 == null) {
                target.parentTrickParam_1 = new TrickParam() ;
            }
            TrickParamConverter_fillInto(source, target.parentTrickParam_1) ;
        }
        /// <summary>
        /// This TrickParam variant has no parent object handling here. Only buffId is converted, as
        /// a list of ints rebuilt on the target.
        /// </summary>
        public void TrickParam_2Converter_fillFrom ( com.obrevel.xy.modules.player.data.trick.TrickParam_2 target, TrickParam_2 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // The target always ends with its own list: a copy of the source entries, or empty
            // when the message list is null.
            if (source.buffId != null) {
                List<int> ss = new List<int>() ;
                target.buffId = ss ;
                foreach (int i in source.buffId) {
                    ss.Add(i) ;
                }
            } else {
                List<int> ss = new List<int>() ;
                target.buffId = ss ;
            }
        }
        /// <summary>
        /// Appends buffId entries onto the message's existing list. The target list must be
        /// non-null, and it should start empty to avoid keeping older entries.
        /// </summary>
        public void TrickParam_2Converter_fillInto ( com.obrevel.xy.modules.player.data.trick.TrickParam_2 source, TrickParam_2 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.buffId != null) {
                foreach (int i in source.buffId) {
                    target.buffId.Add(i) ;
                }
            }
        }
        /// <summary>
        /// Rebuilds two lists, effect with strings and propertyId with ints. Each gets a fresh list
        /// and an empty list when the source is null.
        /// </summary>
        public void TrickParam_3Converter_fillFrom ( com.obrevel.xy.modules.player.data.trick.TrickParam_3 target, TrickParam_3 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.effect != null) {
                List<string> ss = new List<string>() ;
                target.effect = ss ;
                foreach (string s in source.effect) {
                    ss.Add(s) ;
                }
            } else {
                List<string> ss = new List<string>() ;
                target.effect = ss ;
            }
            if (source.propertyId != null) {
                List<int> ss = new List<int>() ;
                target.propertyId = ss ;
                foreach (int i in source.propertyId) {
                    ss.Add(i) ;
                }
            } else {
                List<int> ss = new List<int>() ;
                target.propertyId = ss ;
            }
        }
        /// <summary>
        /// Both lists are appended in place onto the message, effect first, and a null source list
        /// contributes nothing.
        /// </summary>
        public void TrickParam_3Converter_fillInto ( com.obrevel.xy.modules.player.data.trick.TrickParam_3 source, TrickParam_3 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.effect != null) {
                foreach (string s in source.effect) {
                    target.effect.Add(s) ;
                }
            }
            if (source.propertyId != null) {
                foreach (int i in source.propertyId) {
                    target.propertyId.Add(i) ;
                }
            }
        }
        /// <summary>
        /// Only skillAiType is converted, as a fresh int list or an empty one when the message has
        /// none.
        /// </summary>
        public void TrickParam_4Converter_fillFrom ( com.obrevel.xy.modules.player.data.trick.TrickParam_4 target, TrickParam_4 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.skillAiType != null) {
                List<int> ss = new List<int>() ;
                target.skillAiType = ss ;
                foreach (int i in source.skillAiType) {
                    ss.Add(i) ;
                }
            } else {
                List<int> ss = new List<int>() ;
                target.skillAiType = ss ;
            }
        }
        /// <summary>
        /// Appends skillAiType entries to the message's existing list. Nothing is removed, so two
        /// calls would leave each entry there twice.
        /// </summary>
        public void TrickParam_4Converter_fillInto ( com.obrevel.xy.modules.player.data.trick.TrickParam_4 source, TrickParam_4 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            if (source.skillAiType != null) {
                foreach (int i in source.skillAiType) {
                    target.skillAiType.Add(i) ;
                }
            }
        }
        /// <summary>
        /// A single-field conversion of skillId with no nested parent and no list handling.
        /// </summary>
        public void TrickParam_6Converter_fillFrom ( com.obrevel.xy.modules.player.data.trick.TrickParam_6 target, TrickParam_6 source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.skillId = source.skillId ;
        }
        /// <summary>
        /// Mirror of the fillFrom above. Only skillId is set.
        /// </summary>
        public void TrickParam_6Converter_fillInto ( com.obrevel.xy.modules.player.data.trick.TrickParam_6 source, TrickParam_6 target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.skillId = source.skillId ;
        }
        /// <summary>
        /// Copies the battle properties from a message field by field, with no conditions. Both
        /// directions assign the same fields in the same order, so a new property has to be added
        /// to both methods to survive a round trip.
        /// </summary>
        public void BattlePropertiesDtoConverter_fillFrom ( com.obrevel.xy.modules.player.dto.BattlePropertiesDto target, BattlePropertiesDto source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.hp = source.hp ;
            target.maxHp = source.maxHp ;
            target.mp = source.mp ;
            target.maxMp = source.maxMp ;
            target.weapon = source.weapon ;
            target.phyAttack = source.phyAttack ;
            target.phyDefense = source.phyDefense ;
            target.phyCritRate = source.phyCritRate ;
            target.phyHitRate = source.phyHitRate ;
            target.phyDodgeRate = source.phyDodgeRate ;
            target.magicAttack = source.magicAttack ;
            target.magicDefense = source.magicDefense ;
            target.magicCritRate = source.magicCritRate ;
            target.magicHitRate = source.magicHitRate ;
            target.magicDodgeRate = source.magicDodgeRate ;
            target.batterRate = source.batterRate ;
            target.treatment = source.treatment ;
            target.blockRate = source.blockRate ;
            target.parryRate = source.parryRate ;
            target.actionSpeed = source.actionSpeed ;
            target.squelchRate = source.squelchRate ;
            target.squelchStrengthen = source.squelchStrengthen ;
            target.reoundPercent = source.reoundPercent ;
            target.absorbPercent = source.absorbPercent ;
            target.ice = source.ice ;
            target.iceDeepen = source.iceDeepen ;
            target.iceDefense = source.iceDefense ;
            target.fire = source.fire ;
            target.fireDeepen = source.fireDeepen ;
            target.fireDefense = source.fireDefense ;
            target.thunder = source.thunder ;
            target.thunderDeepen = source.thunderDeepen ;
            target.thunderDefense = source.thunderDefense ;
            target.toxin = source.toxin ;
            target.toxinDeepen = source.toxinDeepen ;
            target.toxinDefense = source.toxinDefense ;
            target.phy = source.phy ;
            target.chaos = source.chaos ;
            target.lethargy = source.lethargy ;
            target.frantic = source.frantic ;
            target.petrifaction = source.petrifaction ;
            target.demon = source.demon ;
            target.batter = source.batter ;
        }
        /// <summary>
        /// Exact reverse of the fillFrom above. Every field is assigned unconditionally, so any
        /// null reference field in the source replaces the message's value.
        /// </summary>
        public void BattlePropertiesDtoConverter_fillInto ( com.obrevel.xy.modules.player.dto.BattlePropertiesDto source, BattlePropertiesDto target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.hp = source.hp ;
            target.maxHp = source.maxHp ;
            target.mp = source.mp ;
            target.maxMp = source.maxMp ;
            target.weapon = source.weapon ;
            target.phyAttack = source.phyAttack ;
            target.phyDefense = source.phyDefense ;
            target.phyCritRate = source.phyCritRate ;
            target.phyHitRate = source.phyHitRate ;
            target.phyDodgeRate = source.phyDodgeRate ;
            target.magicAttack = source.magicAttack ;
            target.magicDefense = source.magicDefense ;
            target.magicCritRate = source.magicCritRate ;
            target.magicHitRate = source.magicHitRate ;
            target.magicDodgeRate = source.magicDodgeRate ;
            target.batterRate = source.batterRate ;
            target.treatment = source.treatment ;
            target.blockRate = source.blockRate ;
            target.parryRate = source.parryRate ;
            target.actionSpeed = source.actionSpeed ;
            target.squelchRate = source.squelchRate ;
            target.squelchStrengthen = source.squelchStrengthen ;
            target.reoundPercent = source.reoundPercent ;
            target.absorbPercent = source.absorbPercent ;
            target.ice = source.ice ;
            target.iceDeepen = source.iceDeepen ;
            target.iceDefense = source.iceDefense ;
            target.fire = source.fire ;
            target.fireDeepen = source.fireDeepen ;
            target.fireDefense = source.fireDefense ;
            target.thunder = source.thunder ;
            target.thunderDeepen = source.thunderDeepen ;
            target.thunderDefense = source.thunderDefense ;
            target.toxin = source.toxin ;
            target.toxinDeepen = source.toxinDeepen ;
            target.toxinDefense = source.toxinDefense ;
            target.phy = source.phy ;
            target.chaos = source.chaos ;
            target.lethargy = source.lethargy ;
            target.frantic = source.frantic ;
            target.petrifaction = source.petrifaction ;
            target.demon = source.demon ;
            target.batter = source.batter ;
        }
        /// <summary>
        /// Copies a chat record from a message, including the sayer and listener identities and
        /// flags. Strings are assigned as they are, so nulls pass through to the target.
        /// </summary>
        public void ChannelTalkConverter_fillFrom ( com.obrevel.xy.modules.player.dto.ChannelTalk target, ChannelTalk source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.sayerId = source.sayerId ;
            target.sayerName = source.sayerName ;
            target.message = source.message ;
            target.channelType = source.channelType ;
            target.listenerId = source.listenerId ;
            target.listenerName = source.listenerName ;
            target.sayerVipId = source.sayerVipId ;
            target.listenerVipId = source.listenerVipId ;
            target.sayerGm = source.sayerGm ;
            target.listenerGm = source.listenerGm ;
            target.sayerGuide = source.sayerGuide ;
            target.listenerGuide = source.listenerGuide ;
        }
        /// <summary>
        /// Writes a chat record into a message. The five string-like fields are written only when
        /// non-null, and the remaining fields are always assigned.
        /// </summary>
        public void ChannelTalkConverter_fillInto ( com.obrevel.xy.modules.player.dto.ChannelTalk source, ChannelTalk target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // A null sayerId leaves the message's existing sayerId, and the same rule holds for
            // sayerName, message, listenerId and listenerName below.
            if (source.sayerId != null) {
                target.sayerId = source.sayerId ;
            }
            if (source.sayerName != null) {
                target.sayerName = source.sayerName ;
            }
            if (source.message != null) {
                target.message = source.message ;
            }
            // channelType and the vip, gm and guide fields are copied without checks, since they
            // are never skipped even when they hold a default value.
            target.channelType = source.channelType ;
            if (source.listenerId != null) {
                target.listenerId = source.listenerId ;
            }
            if (source.listenerName != null) {
                target.listenerName = source.listenerName ;
            }
            target.sayerVipId = source.sayerVipId ;
            target.listenerVipId = source.listenerVipId ;
            target.sayerGm = source.sayerGm ;
            target.listenerGm = source.listenerGm ;
            target.sayerGuide = source.sayerGuide ;
            target.listenerGuide = source.listenerGuide ;
        }
        /// <summary>
        /// Single-field conversion. Only success is copied.
        /// </summary>
        public void CheckInResultDtoConverter_fillFrom ( com.obrevel.xy.modules.player.dto.CheckInResultDto target, CheckInResultDto source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.success = source.success ;
        }
        public void CheckInResultDtoConverter_fillInto ( com.obrevel.xy.modules.player.dto.CheckInResultDto source, CheckInResultDto target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            target.success = source.success ;
        }
        /// <summary>
        /// Fills a gem embedding DTO. A non-null extra property is converted into a newly created
        /// ExtraPropertyDto, and position and gemId are copied.
        /// </summary>
        public void EmbedGemProertyDtoConverter_fillFrom ( com.obrevel.xy.modules.player.dto.EmbedGemProertyDto target, EmbedGemProertyDto source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // A new player-side object is built and filled before it is attached, so the target
            // never shares the nested object with the message. A null source leaves
            // target.extraProperty as it was.
            if (source.extraProperty != null) {
                com.obrevel.xy.modules.player.dto.ExtraPropertyDto newObj = new com.obrevel.xy.modules.player.dto.ExtraPropertyDto() ;
                ExtraPropertyDtoConverter_fillFrom(newObj, source.extraProperty) ;
                target.extraProperty = newObj ;
            }
            target.position = source.position ;
            target.gemId = source.gemId ;
        }
        public void EmbedGemProertyDtoConverter_fillInto ( com.obrevel.xy.modules.player.dto.EmbedGemProertyDto source, EmbedGemProertyDto target ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // In this direction a fresh message ExtraPropertyDto is also created each time and
            // replaces any nested object the target held, instead of being filled in place as the
            // parent objects are.
            if (source.extraProperty != null) {
                ExtraPropertyDto newObj = new ExtraPropertyDto() ;
                ExtraPropertyDtoConverter_fillInto(source.extraProperty, newObj) ;
                target.extraProperty = newObj ;
            }
            target.position = source.position ;
            target.gemId = source.gemId ;
        }
        /// <summary>
        /// Fills an EquipmentDto. Inherited fields come from GeneralResponseConverter_fillFrom when
        /// parentEquipmentDto is present, and then the own fields and a nested extra DTO follow.
        /// </summary>
        public void EquipmentDtoConverter_fillFrom ( com.obrevel.xy.modules.player.dto.EquipmentDto target, EquipmentDto source ) {
            if (source == null) {
                throw new System.ArgumentNullException("source == null") ;
            }
            if (target == null) {
                throw new System.ArgumentNullException("target == null") ;
            }
            // Skipping a null parent keeps the target's inherited GeneralResponse fields unchanged
            // rather than clearing them.
            if (source.parentEquipmentDto != null) {
                GeneralResponseConverter_fillFrom(target, source.parentEquipmentDto) ;
            }
            target.uniqueId = source.uniqueId ;
            // The extra DTO is converted into a new player-side object and then assigned. When the
            // message has none, target.equipmentExtraDto keeps its previous value, and equipmentId
            // and bindType are still copied.
            if (source.equipmentExtraDto != null) {
                com.obrevel.xy.modules.player.dto.EquipmentExtraDto newObj = new com.obrevel.xy.modules.player.dto.EquipmentExtraDto() ;
                EquipmentExtraDtoConverter_fillFrom(newObj, source.equipmentExtraDto) ;
                target.equipmentExtraDto = newObj ;
            }
            target.equipmentId = source.equipmentId ;
            target.bindType = source.bindType ;
        }
    }
}
