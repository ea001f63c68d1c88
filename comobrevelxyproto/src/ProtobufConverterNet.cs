/*
 * Converts player game data between the message types of this namespace and the matching types in
 * com.obrevel.xy.modules.player.data, with one pair of methods per type. Each fillFrom method
 * copies a message into an existing data object and builds fresh lists, so a null message list
 * becomes an empty one. Each fillInto method copies a data object into an existing message: it
 * appends list items to the message's own lists and leaves null-checked fields alone when the data
 * value is null. Inherited fields live in a parentXxx sub-message that is passed to the base
 * type's converter, and polymorphic parameters travel as GameObjectTypedMessage values decoded or
 * encoded by ProtobufUtilsNet. Every method first rejects a null source, then a null target, with
 * ArgumentNullException.
 */
namespace com.obrevel.xy.proto
{
    public partial class ProtobufConverterNet {
        /// <summary>
        /// Copies a Suit message into an existing data Suit. Each of the four int lists is rebuilt
        /// as a new List&lt;int&gt; on the target, so the target never shares a list with the
        /// message and later edits to one do not show in the other. For example, equipmentId [3, 5]
        /// gives a new target list [3, 5]. A null message list gives an empty one, so the four
        /// target lists are never null after a successful call.
        /// </summary>
        public void SuitConverter_fillFrom(com.obrevel.xy.modules.player.data.Suit target, Suit source)
        {
            // source is checked before target, so a call with both null reports the source.
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            // The new list is attached to the target before it is filled, so if enumeration fails
            // partway, the target keeps a partly filled list rather than its previous one.
            if (null != source.equipmentId) {
                System.Collections.Generic.List<int> equipmentId = new System.Collections.Generic.List<int>();
                target.equipmentId = equipmentId;
                foreach (int curItem in source.equipmentId) {
                    equipmentId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> equipmentId = new System.Collections.Generic.List<int>();
                target.equipmentId = equipmentId;
            }
            // id and name are assigned directly, so a null name on the message clears the target's
            // name; SuitConverter_fillInto instead skips a null name.
            target.id = source.id;
            target.name = source.name;
            if (null != source.needCount) {
                System.Collections.Generic.List<int> needCount = new System.Collections.Generic.List<int>();
                target.needCount = needCount;
                foreach (int curItem in source.needCount) {
                    needCount.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> needCount = new System.Collections.Generic.List<int>();
                target.needCount = needCount;
            }
            if (null != source.propertyId) {
                System.Collections.Generic.List<int> propertyId = new System.Collections.Generic.List<int>();
                target.propertyId = propertyId;
                foreach (int curItem in source.propertyId) {
                    propertyId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> propertyId = new System.Collections.Generic.List<int>();
                target.propertyId = propertyId;
            }
            if (null != source.propertyEffect) {
                System.Collections.Generic.List<int> propertyEffect = new System.Collections.Generic.List<int>();
                target.propertyEffect = propertyEffect;
                foreach (int curItem in source.propertyEffect) {
                    propertyEffect.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> propertyEffect = new System.Collections.Generic.List<int>();
                target.propertyEffect = propertyEffect;
            }
        }

        /// <summary>
        /// Copies a data Suit into an existing Suit message, the reverse direction of
        /// SuitConverter_fillFrom. Items are appended to the message's existing lists rather than
        /// replacing them: if target.equipmentId already holds [1] and source.equipmentId is [3,
        /// 5], it ends as [1, 3, 5], and calling twice on the same pair adds every item twice. The
        /// four message lists must be non-null, since Add on a null list throws
        /// NullReferenceException.
        /// </summary>
        public void SuitConverter_fillInto(com.obrevel.xy.modules.player.data.Suit source, Suit target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            // A null data list adds nothing and leaves the message list as it is.
            if (null != source.equipmentId) {
                foreach (int curItem in source.equipmentId) {
                    target.equipmentId.Add(curItem);
                }
            }
            target.id = source.id;
            // name is copied only when set, so a null data name keeps the message's current name
            // instead of clearing it.
            if (null != source.name) {
                target.name = source.name;
            }
            if (null != source.needCount) {
                foreach (int curItem in source.needCount) {
                    target.needCount.Add(curItem);
                }
            }
            if (null != source.propertyId) {
                foreach (int curItem in source.propertyId) {
                    target.propertyId.Add(curItem);
                }
            }
            if (null != source.propertyEffect) {
                foreach (int curItem in source.propertyEffect) {
                    target.propertyEffect.Add(curItem);
                }
            }
        }

        /// <summary>
        /// Copies the six Tab fields straight across with no null checks, so a null name or key on
        /// the message becomes null on the data object.
        /// </summary>
        public void TabConverter_fillFrom(com.obrevel.xy.modules.player.data.Tab target, Tab source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.tagId = source.tagId;
            target.name = source.name;
            target.type = source.type;
            target.order = source.order;
            target.key = source.key;
        }

        /// <summary>
        /// id, tagId, type and order always overwrite the message. name and key overwrite only when
        /// non-null, so a null in the data object keeps the message's previous string.
        /// </summary>
        public void TabConverter_fillInto(com.obrevel.xy.modules.player.data.Tab source, Tab target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.tagId = source.tagId;
            if (null != source.name) {
                target.name = source.name;
            }
            target.type = source.type;
            target.order = source.order;
            if (null != source.key) {
                target.key = source.key;
            }
        }

        /// <summary>
        /// Copies all eight Talent fields one to one. Strings such as name, description and icon
        /// are taken as they are, nulls included.
        /// </summary>
        public void TalentConverter_fillFrom(com.obrevel.xy.modules.player.data.Talent target, Talent source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.name = source.name;
            target.description = source.description;
            target.icon = source.icon;
            target.type = source.type;
            target.playerGarde = source.playerGarde;
            target.gradeId = source.gradeId;
            target.raceId = source.raceId;
        }

        /// <summary>
        /// Writes a data Talent into a message. id, type, playerGarde, gradeId and raceId always
        /// overwrite. name, description and icon are written only when non-null, so a null leaves
        /// the message's existing text.
        /// </summary>
        public void TalentConverter_fillInto(com.obrevel.xy.modules.player.data.Talent source, Talent target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            if (null != source.name) {
                target.name = source.name;
            }
            if (null != source.description) {
                target.description = source.description;
            }
            if (null != source.icon) {
                target.icon = source.icon;
            }
            target.type = source.type;
            target.playerGarde = source.playerGarde;
            target.gradeId = source.gradeId;
            target.raceId = source.raceId;
        }

        /// <summary>
        /// Copies a TalentGrade message into a data TalentGrade. Plain fields are assigned
        /// directly, talentParam is decoded from a GameObjectTypedMessage into a data
        /// TalentGradeParam, and each of the six buff lists is rebuilt as a new list, empty when
        /// the message list is null. The steps run in field order and stop at the first exception,
        /// so a talentParam failure leaves the earlier fields already written and the later ones
        /// untouched.
        /// </summary>
        public void TalentGradeConverter_fillFrom(com.obrevel.xy.modules.player.data.TalentGrade target, TalentGrade source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.nextId = source.nextId;
            target.needPoint = source.needPoint;
            target.logicId = source.logicId;
            target.talentId = source.talentId;
            target.grade = source.grade;
            target.talentGradeType = source.talentGradeType;
            target.targetCount = source.targetCount;
            target.targetSelectType = source.targetSelectType;
            target.targetType = source.targetType;
            // When the message carries no talentParam, the target's existing talentParam is left
            // as it was rather than being cleared.
            if (null != source.talentParam && source.talentParam is GameObjectTypedMessage) {
                GameObjectTypedMessage typedMessage = source.talentParam;
                // The message's type id and data bytes are handed to ProtobufUtilsNet.parseFrom;
                // the next check treats a null result as a parse failure.
                object data = ProtobufUtilsNet.parseFrom(typedMessage.message_type_id, typedMessage.message_data);
                if (null == data)
                    throw new System.IO.IOException("parse data error");
                // The cast expects a data TalentGradeParam or a subtype; a decoded object of any
                // other type makes it throw InvalidCastException.
                target.talentParam = (com.obrevel.xy.modules.player.data.TalentGradeParam) data;
            }
            target.triggerHpRate = source.triggerHpRate;
            target.triggerHp = source.triggerHp;
            target.triggerMpRate = source.triggerMpRate;
            target.triggerMp = source.triggerMp;
            target.triggerBuffRate = source.triggerBuffRate;
            // Each buff list is replaced by a fresh list, so values the target held from an
            // earlier fill are dropped. For example, a target triggerBuffId of [9] and a message
            // list [4] leave the target with [4].
            if (null != source.triggerBuffId) {
                System.Collections.Generic.List<int> triggerBuffId = new System.Collections.Generic.List<int>();
                target.triggerBuffId = triggerBuffId;
                foreach (int curItem in source.triggerBuffId) {
                    triggerBuffId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> triggerBuffId = new System.Collections.Generic.List<int>();
                target.triggerBuffId = triggerBuffId;
            }
            if (null != source.triggerBuffEffect) {
                // The effect lists hold strings, unlike the int id and round lists, so they are
                // copied as List<string>. The string items themselves are shared references, not
                // cloned.
                System.Collections.Generic.List<string> triggerBuffEffect = new System.Collections.Generic.List<string>();
                target.triggerBuffEffect = triggerBuffEffect;
                foreach (string curItem in source.triggerBuffEffect) {
                    triggerBuffEffect.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<string> triggerBuffEffect = new System.Collections.Generic.List<string>();
                target.triggerBuffEffect = triggerBuffEffect;
            }
            if (null != source.triggerBuffRound) {
                System.Collections.Generic.List<int> triggerBuffRound = new System.Collections.Generic.List<int>();
                target.triggerBuffRound = triggerBuffRound;
                foreach (int curItem in source.triggerBuffRound) {
                    triggerBuffRound.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> triggerBuffRound = new System.Collections.Generic.List<int>();
                target.triggerBuffRound = triggerBuffRound;
            }
            target.targetHpRate = source.targetHpRate;
            target.targetHp = source.targetHp;
            target.targetMpRate = source.targetMpRate;
            target.targetMp = source.targetMp;
            target.targetBuffRate = source.targetBuffRate;
            if (null != source.targetBuffId) {
                System.Collections.Generic.List<int> targetBuffId = new System.Collections.Generic.List<int>();
                target.targetBuffId = targetBuffId;
                foreach (int curItem in source.targetBuffId) {
                    targetBuffId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> targetBuffId = new System.Collections.Generic.List<int>();
                target.targetBuffId = targetBuffId;
            }
            if (null != source.targetBuffEffect) {
                System.Collections.Generic.List<string> targetBuffEffect = new System.Collections.Generic.List<string>();
                target.targetBuffEffect = targetBuffEffect;
                foreach (string curItem in source.targetBuffEffect) {
                    targetBuffEffect.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<string> targetBuffEffect = new System.Collections.Generic.List<string>();
                target.targetBuffEffect = targetBuffEffect;
            }
            if (null != source.targetBuffRound) {
                System.Collections.Generic.List<int> targetBuffRound = new System.Collections.Generic.List<int>();
                target.targetBuffRound = targetBuffRound;
                foreach (int curItem in source.targetBuffRound) {
                    targetBuffRound.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> targetBuffRound = new System.Collections.Generic.List<int>();
                target.targetBuffRound = targetBuffRound;
            }
            target.targetSelectId = source.targetSelectId;
            target.description = source.description;
            target.selfType = source.selfType;
        }

        /// <summary>
        /// Writes a data TalentGrade into a message. talentParam is encoded into a
        /// GameObjectTypedMessage through ProtobufUtilsNet.packInto; a null result raises
        /// IOException after the fields before it are already written. The six buff lists are
        /// appended to the message's existing lists, which must be non-null. For example, a message
        /// targetBuffRound of [2] plus a data list [1, 3] gives [2, 1, 3].
        /// </summary>
        public void TalentGradeConverter_fillInto(com.obrevel.xy.modules.player.data.TalentGrade source, TalentGrade target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.nextId = source.nextId;
            target.needPoint = source.needPoint;
            target.logicId = source.logicId;
            target.talentId = source.talentId;
            target.grade = source.grade;
            target.talentGradeType = source.talentGradeType;
            target.targetCount = source.targetCount;
            target.targetSelectType = source.targetSelectType;
            target.targetType = source.targetType;
            // A null data talentParam leaves the message's current talentParam in place.
            if (null != source.talentParam) {
                GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(source.talentParam);
                if (null == typedMessage)
                    throw new System.IO.IOException("pack data error");
                target.talentParam = typedMessage;
            }
            target.triggerHpRate = source.triggerHpRate;
            // triggerHp, triggerMp and triggerBuffRate are written only when non-null, whereas
            // triggerHpRate and triggerMpRate are assigned unconditionally. The target fields
            // further down follow the same pattern.
            if (null != source.triggerHp) {
                target.triggerHp = source.triggerHp;
            }
            target.triggerMpRate = source.triggerMpRate;
            if (null != source.triggerMp) {
                target.triggerMp = source.triggerMp;
            }
            if (null != source.triggerBuffRate) {
                target.triggerBuffRate = source.triggerBuffRate;
            }
            // Buff lists are appended, not replaced. Calling twice with the same data object
            // therefore repeats every id, effect and round in the message.
            if (null != source.triggerBuffId) {
                foreach (int curItem in source.triggerBuffId) {
                    target.triggerBuffId.Add(curItem);
                }
            }
            if (null != source.triggerBuffEffect) {
                foreach (string curItem in source.triggerBuffEffect) {
                    target.triggerBuffEffect.Add(curItem);
                }
            }
            if (null != source.triggerBuffRound) {
                foreach (int curItem in source.triggerBuffRound) {
                    target.triggerBuffRound.Add(curItem);
                }
            }
            target.targetHpRate = source.targetHpRate;
            if (null != source.targetHp) {
                target.targetHp = source.targetHp;
            }
            target.targetMpRate = source.targetMpRate;
            if (null != source.targetMp) {
                target.targetMp = source.targetMp;
            }
            if (null != source.targetBuffRate) {
                target.targetBuffRate = source.targetBuffRate;
            }
            if (null != source.targetBuffId) {
                foreach (int curItem in source.targetBuffId) {
                    target.targetBuffId.Add(curItem);
                }
            }
            if (null != source.targetBuffEffect) {
                foreach (string curItem in source.targetBuffEffect) {
                    target.targetBuffEffect.Add(curItem);
                }
            }
            if (null != source.targetBuffRound) {
                foreach (int curItem in source.targetBuffRound) {
                    target.targetBuffRound.Add(curItem);
                }
            }
            target.targetSelectId = source.targetSelectId;
            // description is null-checked like the other strings, so a null keeps the message's
            // current text.
            if (null != source.description) {
                target.description = source.description;
            }
            target.selfType = source.selfType;
        }

        /// <summary>
        /// Fills a data TalentGradeParam whose inherited fields sit in the message's
        /// parentTalentGradeParam. The whole conversion is delegated to
        /// LogicParamAdapterConverter_fillFrom, passing the same target object. If the parent
        /// sub-message is missing, the target is left unchanged and no error is raised.
        /// </summary>
        public void TalentGradeParamConverter_fillFrom(com.obrevel.xy.modules.player.data.TalentGradeParam target, TalentGradeParam source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentTalentGradeParam) {
                LogicParamAdapterConverter_fillFrom(target, source.parentTalentGradeParam);
            }
        }

        /// <summary>
        /// Writes a data TalentGradeParam into a message. It creates parentTalentGradeParam when
        /// that is missing and lets LogicParamAdapterConverter_fillInto fill it. An existing parent
        /// sub-message is reused, not replaced, so any field the adapter converter does not write
        /// keeps its earlier value.
        /// </summary>
        public void TalentGradeParamConverter_fillInto(com.obrevel.xy.modules.player.data.TalentGradeParam source, TalentGradeParam target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentTalentGradeParam) {
                target.parentTalentGradeParam = new LogicParamAdapter();
            }
            LogicParamAdapterConverter_fillInto(source, target.parentTalentGradeParam);
        }

        /// <summary>
        /// Copies a Trick message into a data Trick in field order. trickParam is decoded from its
        /// GameObjectTypedMessage as in TalentGradeConverter_fillFrom. The seven int lists
        /// (carryId, skillTypeId, skillId, triggerRace, targetRace, triggerPetId, targetPetId) are
        /// rebuilt as new lists that are empty when the message list is null. All other fields are
        /// assigned directly, nulls included.
        /// </summary>
        public void TrickConverter_fillFrom(com.obrevel.xy.modules.player.data.Trick target, Trick source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.name = source.name;
            target.description = source.description;
            target.logicId = source.logicId;
            // A missing trickParam keeps the target's current value. A failed parse throws
            // IOException after id, name, description and logicId are already set.
            if (null != source.trickParam && source.trickParam is GameObjectTypedMessage) {
                GameObjectTypedMessage typedMessage = source.trickParam;
                object data = ProtobufUtilsNet.parseFrom(typedMessage.message_type_id, typedMessage.message_data);
                if (null == data)
                    throw new System.IO.IOException("parse data error");
                // The decoded object must be a data TrickParam or a subtype, or the cast throws
                // InvalidCastException.
                target.trickParam = (com.obrevel.xy.modules.player.data.TrickParam) data;
            }
            target.trickType = source.trickType;
            target.targetSelectType = source.targetSelectType;
            target.icon = source.icon;
            // The target gets a new list each time, so values from an earlier fill of the same
            // target are discarded rather than merged.
            if (null != source.carryId) {
                System.Collections.Generic.List<int> carryId = new System.Collections.Generic.List<int>();
                target.carryId = carryId;
                foreach (int curItem in source.carryId) {
                    carryId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> carryId = new System.Collections.Generic.List<int>();
                target.carryId = carryId;
            }
            if (null != source.skillTypeId) {
                System.Collections.Generic.List<int> skillTypeId = new System.Collections.Generic.List<int>();
                target.skillTypeId = skillTypeId;
                foreach (int curItem in source.skillTypeId) {
                    skillTypeId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> skillTypeId = new System.Collections.Generic.List<int>();
                target.skillTypeId = skillTypeId;
            }
            if (null != source.skillId) {
                System.Collections.Generic.List<int> skillId = new System.Collections.Generic.List<int>();
                target.skillId = skillId;
                foreach (int curItem in source.skillId) {
                    skillId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> skillId = new System.Collections.Generic.List<int>();
                target.skillId = skillId;
            }
            // These fields pass across unchanged with no null checks, unlike in
            // TrickConverter_fillInto where several of them are skipped when null.
            target.probability = source.probability;
            target.triggerConditionParam = source.triggerConditionParam;
            target.buffId = source.buffId;
            target.buffRound = source.buffRound;
            target.buffEffect = source.buffEffect;
            target.propertyId = source.propertyId;
            target.propertyEffect = source.propertyEffect;
            target.specialEffectType = source.specialEffectType;
            target.specialEffect = source.specialEffect;
            if (null != source.triggerRace) {
                System.Collections.Generic.List<int> triggerRace = new System.Collections.Generic.List<int>();
                target.triggerRace = triggerRace;
                foreach (int curItem in source.triggerRace) {
                    triggerRace.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> triggerRace = new System.Collections.Generic.List<int>();
                target.triggerRace = triggerRace;
            }
            target.triggerType = source.triggerType;
            if (null != source.targetRace) {
                System.Collections.Generic.List<int> targetRace = new System.Collections.Generic.List<int>();
                target.targetRace = targetRace;
                foreach (int curItem in source.targetRace) {
                    targetRace.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> targetRace = new System.Collections.Generic.List<int>();
                target.targetRace = targetRace;
            }
            target.hpEffect = source.hpEffect;
            target.mpEffect = source.mpEffect;
            if (null != source.triggerPetId) {
                System.Collections.Generic.List<int> triggerPetId = new System.Collections.Generic.List<int>();
                target.triggerPetId = triggerPetId;
                foreach (int curItem in source.triggerPetId) {
                    triggerPetId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> triggerPetId = new System.Collections.Generic.List<int>();
                target.triggerPetId = triggerPetId;
            }
            if (null != source.targetPetId) {
                System.Collections.Generic.List<int> targetPetId = new System.Collections.Generic.List<int>();
                target.targetPetId = targetPetId;
                foreach (int curItem in source.targetPetId) {
                    targetPetId.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<int> targetPetId = new System.Collections.Generic.List<int>();
                target.targetPetId = targetPetId;
            }
            target.triggerTip = source.triggerTip;
            target.targetExistenceType = source.targetExistenceType;
        }

        /// <summary>
        /// Writes a data Trick into a message. trickParam is encoded through
        /// ProtobufUtilsNet.packInto, and a null result throws IOException. The seven int lists are
        /// appended to the message's existing lists, which must be non-null, so repeating the call
        /// duplicates their items. Fields wrapped in a null check keep the message's previous value
        /// when the data value is null.
        /// </summary>
        public void TrickConverter_fillInto(com.obrevel.xy.modules.player.data.Trick source, Trick target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            if (null != source.name) {
                target.name = source.name;
            }
            if (null != source.description) {
                target.description = source.description;
            }
            target.logicId = source.logicId;
            // A null data trickParam leaves the message's trickParam as it was.
            if (null != source.trickParam) {
                GameObjectTypedMessage typedMessage = ProtobufUtilsNet.packInto(source.trickParam);
                if (null == typedMessage)
                    throw new System.IO.IOException("pack data error");
                target.trickParam = typedMessage;
            }
            target.trickType = source.trickType;
            target.targetSelectType = source.targetSelectType;
            if (null != source.icon) {
                target.icon = source.icon;
            }
            // Each list is appended to the message's existing list. For example, message carryId
            // [10] plus data carryId [20, 30] gives [10, 20, 30].
            if (null != source.carryId) {
                foreach (int curItem in source.carryId) {
                    target.carryId.Add(curItem);
                }
            }
            if (null != source.skillTypeId) {
                foreach (int curItem in source.skillTypeId) {
                    target.skillTypeId.Add(curItem);
                }
            }
            if (null != source.skillId) {
                foreach (int curItem in source.skillId) {
                    target.skillId.Add(curItem);
                }
            }
            // probability, triggerConditionParam, buffEffect, propertyEffect, specialEffect,
            // hpEffect and mpEffect are written only when non-null. buffId, buffRound, propertyId,
            // specialEffectType, triggerType, triggerTip and targetExistenceType always overwrite.
            if (null != source.probability) {
                target.probability = source.probability;
            }
            if (null != source.triggerConditionParam) {
                target.triggerConditionParam = source.triggerConditionParam;
            }
            target.buffId = source.buffId;
            target.buffRound = source.buffRound;
            if (null != source.buffEffect) {
                target.buffEffect = source.buffEffect;
            }
            target.propertyId = source.propertyId;
            if (null != source.propertyEffect) {
                target.propertyEffect = source.propertyEffect;
            }
            target.specialEffectType = source.specialEffectType;
            if (null != source.specialEffect) {
                target.specialEffect = source.specialEffect;
            }
            if (null != source.triggerRace) {
                foreach (int curItem in source.triggerRace) {
                    target.triggerRace.Add(curItem);
                }
            }
            target.triggerType = source.triggerType;
            if (null != source.targetRace) {
                foreach (int curItem in source.targetRace) {
                    target.targetRace.Add(curItem);
                }
            }
            if (null != source.hpEffect) {
                target.hpEffect = source.hpEffect;
            }
            if (null != source.mpEffect) {
                target.mpEffect = source.mpEffect;
            }
            if (null != source.triggerPetId) {
                foreach (int curItem in source.triggerPetId) {
                    target.triggerPetId.Add(curItem);
                }
            }
            if (null != source.targetPetId) {
                foreach (int curItem in source.targetPetId) {
                    target.targetPetId.Add(curItem);
                }
            }
            target.triggerTip = source.triggerTip;
            target.targetExistenceType = source.targetExistenceType;
        }

        /// <summary>
        /// Fills a data TrickParam by passing the message's parentTrickParam, with the same target,
        /// to LogicParamAdapterConverter_fillFrom. Without that sub-message, nothing is copied and
        /// no error is raised.
        /// </summary>
        public void TrickParamConverter_fillFrom(com.obrevel.xy.modules.player.data.TrickParam target, TrickParam source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentTrickParam) {
                LogicParamAdapterConverter_fillFrom(target, source.parentTrickParam);
            }
        }

        /// <summary>
        /// Makes sure the message has a parentTrickParam, creating an empty LogicParamAdapter only
        /// when it is null. It then lets LogicParamAdapterConverter_fillInto write the data object
        /// into it, so a later call reuses the same sub-message.
        /// </summary>
        public void TrickParamConverter_fillInto(com.obrevel.xy.modules.player.data.TrickParam source, TrickParam target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentTrickParam) {
                target.parentTrickParam = new LogicParamAdapter();
            }
            LogicParamAdapterConverter_fillInto(source, target.parentTrickParam);
        }

        /// <summary>
        /// Copies a Vip message into a data Vip. Every field except cornucopia is assigned
        /// directly, so name and description may arrive as null. cornucopia is rebuilt as a new
        /// List&lt;bool&gt;, empty when the message list is null.
        /// </summary>
        public void VipConverter_fillFrom(com.obrevel.xy.modules.player.data.Vip target, Vip source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.name = source.name;
            target.gold = source.gold;
            target.appendPlayerPoint = source.appendPlayerPoint;
            target.buyCopyChallengeTime = source.buyCopyChallengeTime;
            target.buyPointTime = source.buyPointTime;
            target.buyAddPoint = source.buyAddPoint;
            target.buyTowerChallengeTime = source.buyTowerChallengeTime;
            target.challengeCd = source.challengeCd;
            target.pvePlayerExpRate = source.pvePlayerExpRate;
            target.pvePetExpRate = source.pvePetExpRate;
            target.freeTransmitTimes = source.freeTransmitTimes;
            target.gameOnHookTime = source.gameOnHookTime;
            target.gameOverTime = source.gameOverTime;
            target.description = source.description;
            target.towerChallengeTime = source.towerChallengeTime;
            target.catchPetRate = source.catchPetRate;
            target.gemMixRate = source.gemMixRate;
            target.openVipHole = source.openVipHole;
            target.pact = source.pact;
            target.extraRewardTaskCount = source.extraRewardTaskCount;
            // For example, a message cornucopia of [true, false] gives the target a new list
            // [true, false] that shares no storage with the message.
            if (null != source.cornucopia) {
                System.Collections.Generic.List<bool> cornucopia = new System.Collections.Generic.List<bool>();
                target.cornucopia = cornucopia;
                foreach (bool curItem in source.cornucopia) {
                    cornucopia.Add(curItem);
                }
            } else {
                System.Collections.Generic.List<bool> cornucopia = new System.Collections.Generic.List<bool>();
                target.cornucopia = cornucopia;
            }
            target.openVipMall = source.openVipMall;
            target.openTowerGlod = source.openTowerGlod;
            target.ingoreStair = source.ingoreStair;
            target.refineCritRate = source.refineCritRate;
            target.maxStarId = source.maxStarId;
            target.maxRefineCount = source.maxRefineCount;
            target.maxWaterCount = source.maxWaterCount;
            target.restoreWaterCount = source.restoreWaterCount;
            target.saleCount = source.saleCount;
        }

        /// <summary>
        /// Writes a data Vip into a message. Only name and description are null-checked, keeping
        /// the message's text when the data value is null. cornucopia items are appended to the
        /// message's existing list, which must be non-null, and all other fields always overwrite.
        /// </summary>
        public void VipConverter_fillInto(com.obrevel.xy.modules.player.data.Vip source, Vip target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            if (null != source.name) {
                target.name = source.name;
            }
            target.gold = source.gold;
            target.appendPlayerPoint = source.appendPlayerPoint;
            target.buyCopyChallengeTime = source.buyCopyChallengeTime;
            target.buyPointTime = source.buyPointTime;
            target.buyAddPoint = source.buyAddPoint;
            target.buyTowerChallengeTime = source.buyTowerChallengeTime;
            target.challengeCd = source.challengeCd;
            target.pvePlayerExpRate = source.pvePlayerExpRate;
            target.pvePetExpRate = source.pvePetExpRate;
            target.freeTransmitTimes = source.freeTransmitTimes;
            target.gameOnHookTime = source.gameOnHookTime;
            target.gameOverTime = source.gameOverTime;
            if (null != source.description) {
                target.description = source.description;
            }
            target.towerChallengeTime = source.towerChallengeTime;
            target.catchPetRate = source.catchPetRate;
            target.gemMixRate = source.gemMixRate;
            target.openVipHole = source.openVipHole;
            target.pact = source.pact;
            target.extraRewardTaskCount = source.extraRewardTaskCount;
            // Appending means a message cornucopia of [true] plus a data list [false, false] ends
            // as [true, false, false]. Getting an exact copy needs an empty message list first.
            if (null != source.cornucopia) {
                foreach (bool curItem in source.cornucopia) {
                    target.cornucopia.Add(curItem);
                }
            }
            target.openVipMall = source.openVipMall;
            target.openTowerGlod = source.openTowerGlod;
            target.ingoreStair = source.ingoreStair;
            target.refineCritRate = source.refineCritRate;
            target.maxStarId = source.maxStarId;
            target.maxRefineCount = source.maxRefineCount;
            target.maxWaterCount = source.maxWaterCount;
            target.restoreWaterCount = source.restoreWaterCount;
            target.saleCount = source.saleCount;
        }

        /// <summary>
        /// Copies an XYItem message into a data XYItem. Inherited fields come from parentXYItem
        /// through RealItemConverter_fillFrom, which runs on the same target, and then the six
        /// XYItem fields are assigned directly. Without parentXYItem, only those six fields change.
        /// </summary>
        public void XYItemConverter_fillFrom(com.obrevel.xy.modules.player.data.XYItem target, XYItem source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            // The base-type converter runs first, so the six fields below are written after it on
            // the same object.
            if (null != source.parentXYItem) {
                RealItemConverter_fillFrom(target, source.parentXYItem);
            }
            target.tabType = source.tabType;
            target.useScope = source.useScope;
            target.batchUseable = source.batchUseable;
            target.quality = source.quality;
            target.levelLowerLimit = source.levelLowerLimit;
            target.levelUpperLimit = source.levelUpperLimit;
        }

        /// <summary>
        /// Writes a data XYItem into a message. parentXYItem is created as an empty RealItem when
        /// missing and filled through RealItemConverter_fillInto before the six own fields are
        /// copied. When the call returns normally, the message therefore always has a parentXYItem.
        /// </summary>
        public void XYItemConverter_fillInto(com.obrevel.xy.modules.player.data.XYItem source, XYItem target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentXYItem) {
                target.parentXYItem = new RealItem();
            }
            // Reusing an existing parentXYItem keeps any base fields that
            // RealItemConverter_fillInto does not write. An exception here leaves tabType and the
            // other own fields unchanged.
            RealItemConverter_fillInto(source, target.parentXYItem);
            target.tabType = source.tabType;
            target.useScope = source.useScope;
            target.batchUseable = source.batchUseable;
            target.quality = source.quality;
            target.levelLowerLimit = source.levelLowerLimit;
            target.levelUpperLimit = source.levelUpperLimit;
        }

        /// <summary>
        /// Copies the five XYProperty fields one to one, nulls included.
        /// </summary>
        public void XYPropertyConverter_fillFrom(com.obrevel.xy.modules.player.data.XYProperty target, XYProperty source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            target.name = source.name;
            target.description = source.description;
            target.type = source.type;
            target.percent = source.percent;
        }

        /// <summary>
        /// Writes a data XYProperty into a message. name and description are skipped when null, so
        /// the message keeps its old text, while id, type and percent always overwrite.
        /// </summary>
        public void XYPropertyConverter_fillInto(com.obrevel.xy.modules.player.data.XYProperty source, XYProperty target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            target.id = source.id;
            if (null != source.name) {
                target.name = source.name;
            }
            if (null != source.description) {
                target.description = source.description;
            }
            target.type = source.type;
            target.percent = source.percent;
        }

        /// <summary>
        /// Fills a data XYVirtualItem only from the message's parentXYVirtualItem, using
        /// VirtualItemConverter_fillFrom. No fields of its own are copied here, and a missing
        /// parent leaves the target unchanged.
        /// </summary>
        public void XYVirtualItemConverter_fillFrom(com.obrevel.xy.modules.player.data.XYVirtualItem target, XYVirtualItem source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentXYVirtualItem) {
                VirtualItemConverter_fillFrom(target, source.parentXYVirtualItem);
            }
        }

        /// <summary>
        /// Creates parentXYVirtualItem as an empty VirtualItem when the message lacks one, then
        /// writes the data object into it with VirtualItemConverter_fillInto.
        /// </summary>
        public void XYVirtualItemConverter_fillInto(com.obrevel.xy.modules.player.data.XYVirtualItem source, XYVirtualItem target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentXYVirtualItem) {
                target.parentXYVirtualItem = new VirtualItem();
            }
            VirtualItemConverter_fillInto(source, target.parentXYVirtualItem);
        }

        /// <summary>
        /// Copies a PropsParam_1 message. Base fields come from parentPropsParam_1 through
        /// PropsParamConverter_fillFrom when it is present; hp is then assigned whether or not the
        /// parent sub-message exists.
        /// </summary>
        public void PropsParam_1Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_1 target, PropsParam_1 source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentPropsParam_1) {
                PropsParamConverter_fillFrom(target, source.parentPropsParam_1);
            }
            target.hp = source.hp;
        }

        /// <summary>
        /// Writes a data PropsParam_1 into a message. parentPropsParam_1 is created as an empty
        /// PropsParam only when it is null, so PropsParamConverter_fillInto always has a
        /// sub-message to fill, and hp is copied after that.
        /// </summary>
        public void PropsParam_1Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_1 source, PropsParam_1 target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentPropsParam_1) {
                target.parentPropsParam_1 = new PropsParam();
            }
            // The base part is written before hp, so an exception from
            // PropsParamConverter_fillInto leaves the message's hp unchanged.
            PropsParamConverter_fillInto(source, target.parentPropsParam_1);
            target.hp = source.hp;
        }

        /// <summary>
        /// Copies a PropsParam_10 message. Base fields come from parentPropsParam_10 through
        /// PropsParamConverter_fillFrom when that sub-message exists; rate, round and buffId are
        /// then copied whether or not it does.
        /// </summary>
        public void PropsParam_10Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_10 target, PropsParam_10 source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentPropsParam_10) {
                PropsParamConverter_fillFrom(target, source.parentPropsParam_10);
            }
            target.rate = source.rate;
            target.round = source.round;
            target.buffId = source.buffId;
        }

        /// <summary>
        /// Writes a data PropsParam_10 into a message, creating parentPropsParam_10 as an empty
        /// PropsParam when it is null and reusing it otherwise. The base part is filled first, then
        /// rate, round and buffId overwrite the message's values.
        /// </summary>
        public void PropsParam_10Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_10 source, PropsParam_10 target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentPropsParam_10) {
                target.parentPropsParam_10 = new PropsParam();
            }
            PropsParamConverter_fillInto(source, target.parentPropsParam_10);
            target.rate = source.rate;
            target.round = source.round;
            target.buffId = source.buffId;
        }

        /// <summary>
        /// Same steps as the PropsParam_10 reader, with parentPropsParam_11 as the sub-message that
        /// holds the base fields.
        /// </summary>
        public void PropsParam_11Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_11 target, PropsParam_11 source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentPropsParam_11) {
                PropsParamConverter_fillFrom(target, source.parentPropsParam_11);
            }
            target.rate = source.rate;
            target.round = source.round;
            target.buffId = source.buffId;
        }

        /// <summary>
        /// Writes a data PropsParam_11 into a message, creating parentPropsParam_11 on demand
        /// before PropsParamConverter_fillInto fills it, then copying rate, round and buffId.
        /// </summary>
        public void PropsParam_11Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_11 source, PropsParam_11 target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentPropsParam_11) {
                target.parentPropsParam_11 = new PropsParam();
            }
            PropsParamConverter_fillInto(source, target.parentPropsParam_11);
            target.rate = source.rate;
            target.round = source.round;
            target.buffId = source.buffId;
        }

        /// <summary>
        /// Same steps as the PropsParam_10 and PropsParam_11 readers, with parentPropsParam_12
        /// holding the base fields. A missing parent still lets rate, round and buffId be copied.
        /// </summary>
        public void PropsParam_12Converter_fillFrom(com.obrevel.xy.modules.player.data.props.PropsParam_12 target, PropsParam_12 source)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null != source.parentPropsParam_12) {
                PropsParamConverter_fillFrom(target, source.parentPropsParam_12);
            }
            target.rate = source.rate;
            target.round = source.round;
            target.buffId = source.buffId;
        }

        /// <summary>
        /// Writes a data PropsParam_12 into a message, creating parentPropsParam_12 only when it is
        /// null so an existing sub-message and its unwritten fields are kept.
        /// </summary>
        public void PropsParam_12Converter_fillInto(com.obrevel.xy.modules.player.data.props.PropsParam_12 source, PropsParam_12 target)
        {
            if (source == null)
                throw new System.ArgumentNullException("source == null");
            if (target == null)
                throw new System.ArgumentNullException("target == null");

            if (null == target.parentPropsParam_12) {
                target.parentPropsParam_12 = new PropsParam();
            }
            // The parent sub-message is filled before rate, round and buffId, so an exception from
            // PropsParamConverter_fillInto leaves those three message fields unchanged.
            PropsParamConverter_fillInto(source, target.parentPropsParam_12);
            target.rate = source.rate;
            target.round = source.round;
            target.buffId = source.buffId;
        }
    }
}
