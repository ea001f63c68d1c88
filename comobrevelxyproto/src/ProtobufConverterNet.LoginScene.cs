/*
 * Copies messages in both directions between the protobuf classes of com.obrevel.xy.proto and the
 * game's data classes, covering scene events, boss activity, PvP invites, the login queue and the
 * full player with its lineup, pets and skills. Each message has a pair of methods. _fillFrom
 * reads a proto into an existing data object, and _fillInto writes an existing data object into an
 * existing proto; both take the data object as the first argument. Nested messages are handed to
 * the pair for their own type, so one player conversion walks down through the wealth, lineup,
 * pet, skill series and equipment converters. Base GeneralResponse parts go through the
 * GeneralResponse pair, and polymorphic fields travel as typed messages read and built by
 * ProtobufUtilsNet.
 */
namespace com.obrevel.xy.proto
{
    /// <summary>
    /// Converters of the messages that the login (the player of its reply), the world view's
    /// listener and the added server notice listeners take. A typed field is read through
    /// ProtobufUtilsNet by its own type id.
    /// </summary>
    public partial class ProtobufConverterNet
    {
        /// <summary>
        /// Copies nothing in this direction. The method only throws ArgumentNullException when
        /// either argument is null, so a call either fails or returns with the data object
        /// unchanged.
        /// </summary>
        public void DuplicateLoginNotifyConverter_fillFrom(global::cn.gecko.player.msg.DuplicateLoginNotify target, global::com.obrevel.xy.proto.DuplicateLoginNotify source)
        {
            // The source is checked before the target, so when both are null the exception is the
            // one for the source; every converter in this file keeps that order.
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
        }

        /// <summary>
        /// Like its fillFrom partner, this only validates its two arguments and writes no field
        /// into the proto.
        /// </summary>
        public void DuplicateLoginNotifyConverter_fillInto(global::cn.gecko.player.msg.DuplicateLoginNotify source, global::com.obrevel.xy.proto.DuplicateLoginNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
        }

        /// <summary>
        /// Validates both arguments and copies no field, so the data object leaves exactly as it
        /// came in.
        /// </summary>
        public void GameDestroyNotifyConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.GameDestroyNotify target, global::com.obrevel.xy.proto.GameDestroyNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
        }

        /// <summary>
        /// Only the two null checks run; the proto target gets no field from the data object.
        /// </summary>
        public void GameDestroyNotifyConverter_fillInto(global::com.obrevel.xy.modules.game.dto.GameDestroyNotify source, global::com.obrevel.xy.proto.GameDestroyNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
        }

        /// <summary>
        /// Reads the base GeneralResponse part first and then the two fields of the notice itself.
        /// The data object is the same object that receives the base fields, so after the call it
        /// holds both layers.
        /// </summary>
        public void BossActivityEnterNotifyConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityEnterNotify target, global::com.obrevel.xy.proto.BossActivityEnterNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The proto's base part may be missing. In that case the inherited fields of the data
            // object are left at whatever values they already had rather than being reset, so a
            // reused target can keep base values from an earlier fill.
            if (source.parentBossActivityEnterNotify != null)
            {
                // The data object itself is passed as the GeneralResponse target, so the inherited
                // fields are written into it in place and no separate object is created.
                this.GeneralResponseConverter_fillFrom(target, source.parentBossActivityEnterNotify);
            }
            target.sceneId = source.sceneId;
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Writes the data object into the proto, always including a base part. sceneId and
        /// remainTime are copied after the base part.
        /// </summary>
        public void BossActivityEnterNotifyConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityEnterNotify source, global::com.obrevel.xy.proto.BossActivityEnterNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // This direction never leaves the base part out. A missing one is created, and an
            // existing one is reused and overwritten, so the outgoing proto always carries the
            // base fields even when the data object has them at their defaults.
            if (target.parentBossActivityEnterNotify == null)
            {
                target.parentBossActivityEnterNotify = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            // The data object is passed as the GeneralResponse source, so its inherited fields
            // fill the proto's nested base message.
            this.GeneralResponseConverter_fillInto(source, target.parentBossActivityEnterNotify);
            target.sceneId = source.sceneId;
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Copies the single remainTime field by plain assignment; there is no nested message and
        /// no list to handle.
        /// </summary>
        public void BossActivityBeginNotifyConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityBeginNotify target, global::com.obrevel.xy.proto.BossActivityBeginNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Mirror of the fillFrom partner: only remainTime is assigned onto the proto.
        /// </summary>
        public void BossActivityBeginNotifyConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityBeginNotify source, global::com.obrevel.xy.proto.BossActivityBeginNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// The data class has no heros; it is not copied.
        /// </summary>
        public void BossActivityEndNotifyConverter_fillFrom(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityEndNotify target, global::com.obrevel.xy.proto.BossActivityEndNotify source)
        {
            // All three copied values are plain assignments. Once the arguments pass the null
            // checks, nothing after them can fail partway.
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.killed = source.killed;
            target.elapsedTime = source.elapsedTime;
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Writes killed, elapsedTime and remainTime onto the proto. Like the reading side, it
        /// sends nothing for the heros part, so a proto filled here carries no heros.
        /// </summary>
        public void BossActivityEndNotifyConverter_fillInto(global::com.obrevel.xy.modules.activitys.boss.dto.BossActivityEndNotify source, global::com.obrevel.xy.proto.BossActivityEndNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.killed = source.killed;
            target.elapsedTime = source.elapsedTime;
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Converts the short scene form that the enter, leave and kickout notices nest. Only id
        /// and name exist on it, and both are assigned directly.
        /// </summary>
        public void ShortSceneDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.ShortSceneDto target, global::com.obrevel.xy.proto.ShortSceneDto source)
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
            target.name = source.name;
        }

        /// <summary>
        /// Reverse of the reading side for the short scene form; id and name go onto the proto
        /// unchanged.
        /// </summary>
        public void ShortSceneDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.ShortSceneDto source, global::com.obrevel.xy.proto.ShortSceneDto target)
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
            target.name = source.name;
        }

        /// <summary>
        /// Builds the scene and player parts of an enter notice as fresh data objects converted by
        /// their own pairs. A part that is absent on the proto is skipped.
        /// </summary>
        public void EnterSceneNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.EnterSceneNotify target, global::com.obrevel.xy.proto.EnterSceneNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A null scene leaves target.scene as it was. When one data object is filled from
            // several notices, it can therefore keep the scene of an earlier one.
            if (source.scene != null)
            {
                // A new data object is built for each nested message instead of filling
                // target.scene in place, so any scene object the target held before is replaced
                // and not changed.
                global::com.obrevel.xy.modules.scene.dto.ShortSceneDto value = new global::com.obrevel.xy.modules.scene.dto.ShortSceneDto();
                this.ShortSceneDtoConverter_fillFrom(value, source.scene);
                target.scene = value;
            }
            // The enter notice carries the simple player form, while the leave and kickout notices
            // carry the short form. Each form goes through its own converter pair, so the branches
            // are not interchangeable.
            if (source.player != null)
            {
                global::com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto value = new global::com.obrevel.xy.modules.player.dto.SimpleXYPlayerDto();
                this.SimpleXYPlayerDtoConverter_fillFrom(value, source.player);
                target.player = value;
            }
        }

        /// <summary>
        /// Writes the scene and player parts onto the proto as fresh proto objects. Parts that are
        /// null on the data object are skipped and keep the proto's earlier values.
        /// </summary>
        public void EnterSceneNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.EnterSceneNotify source, global::com.obrevel.xy.proto.EnterSceneNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Without a scene on the data object, the proto's scene stays untouched rather than
            // being cleared.
            if (source.scene != null)
            {
                global::com.obrevel.xy.proto.ShortSceneDto value = new global::com.obrevel.xy.proto.ShortSceneDto();
                this.ShortSceneDtoConverter_fillInto(source.scene, value);
                target.scene = value;
            }
            // The simple player form is converted into a newly created proto, which then replaces
            // target.player.
            if (source.player != null)
            {
                global::com.obrevel.xy.proto.SimpleXYPlayerDto value = new global::com.obrevel.xy.proto.SimpleXYPlayerDto();
                this.SimpleXYPlayerDtoConverter_fillInto(source.player, value);
                target.player = value;
            }
        }

        /// <summary>
        /// Same shape as the enter notice, except that the player part is the short form.
        /// </summary>
        public void LeaveSceneNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.LeaveSceneNotify target, global::com.obrevel.xy.proto.LeaveSceneNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // An absent scene on the proto leaves the data object's scene untouched.
            if (source.scene != null)
            {
                global::com.obrevel.xy.modules.scene.dto.ShortSceneDto value = new global::com.obrevel.xy.modules.scene.dto.ShortSceneDto();
                this.ShortSceneDtoConverter_fillFrom(value, source.scene);
                target.scene = value;
            }
            // The short player form is converted into a new data object that then replaces
            // target.player; a null player skips this step.
            if (source.player != null)
            {
                global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto value = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillFrom(value, source.player);
                target.player = value;
            }
        }

        /// <summary>
        /// Writes a leave notice onto the proto. Each present part becomes a newly built proto
        /// object; absent parts keep the proto's prior values.
        /// </summary>
        public void LeaveSceneNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.LeaveSceneNotify source, global::com.obrevel.xy.proto.LeaveSceneNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A fresh proto scene is filled and assigned, so an earlier scene on the target is
            // replaced and not modified.
            if (source.scene != null)
            {
                global::com.obrevel.xy.proto.ShortSceneDto value = new global::com.obrevel.xy.proto.ShortSceneDto();
                this.ShortSceneDtoConverter_fillInto(source.scene, value);
                target.scene = value;
            }
            // The player goes through the short form converter, matching what the reading side
            // expects for this notice.
            if (source.player != null)
            {
                global::com.obrevel.xy.proto.ShortXYPlayerDto value = new global::com.obrevel.xy.proto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillInto(source.player, value);
                target.player = value;
            }
        }

        /// <summary>
        /// Reads a kickout notice. It is built the same way as the leave notice, with a short scene
        /// and a short player, each converted into a new data object when present.
        /// </summary>
        public void KickoutSceneNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.KickoutSceneNotify target, global::com.obrevel.xy.proto.KickoutSceneNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // When the scene part is null, no scene is written and target.scene keeps whatever
            // value it had.
            if (source.scene != null)
            {
                global::com.obrevel.xy.modules.scene.dto.ShortSceneDto value = new global::com.obrevel.xy.modules.scene.dto.ShortSceneDto();
                this.ShortSceneDtoConverter_fillFrom(value, source.scene);
                target.scene = value;
            }
            // Uses the short player converter, just as the leave notice does.
            if (source.player != null)
            {
                global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto value = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillFrom(value, source.player);
                target.player = value;
            }
        }

        /// <summary>
        /// Writes a kickout notice onto the proto by converting each present part into a new proto
        /// object.
        /// </summary>
        public void KickoutSceneNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.KickoutSceneNotify source, global::com.obrevel.xy.proto.KickoutSceneNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Scene and player are handled independently, so a notice with only a player still
            // produces a proto with that player and an untouched scene.
            if (source.scene != null)
            {
                global::com.obrevel.xy.proto.ShortSceneDto value = new global::com.obrevel.xy.proto.ShortSceneDto();
                this.ShortSceneDtoConverter_fillInto(source.scene, value);
                target.scene = value;
            }
            if (source.player != null)
            {
                global::com.obrevel.xy.proto.ShortXYPlayerDto value = new global::com.obrevel.xy.proto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillInto(source.player, value);
                target.player = value;
            }
        }

        /// <summary>
        /// Reads an NPC appearance. sceneId is copied first, and then the NPC state is decoded from
        /// its typed message by the type id it carries.
        /// </summary>
        public void NpcAppearNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.NpcAppearNotify target, global::com.obrevel.xy.proto.NpcAppearNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.sceneId = source.sceneId;
            // The typed message may be missing; then target.npcState keeps its previous value
            // instead of becoming null.
            if (source.npcState != null)
            {
                // parseFrom picks the class by message_type_id, decodes message_data into it and
                // returns an object that is cast to NpcStateDto. If the id names some other class,
                // the cast throws InvalidCastException after sceneId has already been written,
                // leaving the target half filled.
                target.npcState = (global::com.obrevel.xy.modules.scene.dto.NpcStateDto)ProtobufUtilsNet.parseFrom(source.npcState.message_type_id, source.npcState.message_data);
            }
        }

        /// <summary>
        /// Writes an NPC appearance onto the proto. The state is wrapped as a typed message, so its
        /// concrete class travels with it.
        /// </summary>
        public void NpcAppearNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.NpcAppearNotify source, global::com.obrevel.xy.proto.NpcAppearNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.sceneId = source.sceneId;
            if (source.npcState != null)
            {
                // packInto records the state together with its type id, which is what parseFrom on
                // the reading side uses to pick the class. The returned message replaces any
                // earlier npcState on the proto.
                target.npcState = ProtobufUtilsNet.packInto(source.npcState);
            }
        }

        /// <summary>
        /// Copies the two identifiers of a disappearing NPC by plain assignment; there is no nested
        /// part.
        /// </summary>
        public void NpcDisappearNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.NpcDisappearNotify target, global::com.obrevel.xy.proto.NpcDisappearNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.sceneId = source.sceneId;
            target.npcId = source.npcId;
        }

        /// <summary>
        /// Reverse direction of the disappearance notice: sceneId and npcId are assigned onto the
        /// proto.
        /// </summary>
        public void NpcDisappearNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.NpcDisappearNotify source, global::com.obrevel.xy.proto.NpcDisappearNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.sceneId = source.sceneId;
            target.npcId = source.npcId;
        }

        /// <summary>
        /// Copies npcMonsterId and busy directly in this direction.
        /// </summary>
        public void NpcBusyNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.NpcBusyNotify target, global::com.obrevel.xy.proto.NpcBusyNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.npcMonsterId = source.npcMonsterId;
            target.busy = source.busy;
        }

        /// <summary>
        /// Writes npcMonsterId and busy onto the proto as they stand.
        /// </summary>
        public void NpcBusyNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.NpcBusyNotify source, global::com.obrevel.xy.proto.NpcBusyNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.npcMonsterId = source.npcMonsterId;
            target.busy = source.busy;
        }

        /// <summary>
        /// Reads a walk notice. The position, speed and scene are plain assignments, while the
        /// player id list is copied into a new list.
        /// </summary>
        public void PlanWalkPointNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.PlanWalkPointNotify target, global::com.obrevel.xy.proto.PlanWalkPointNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.sceneId = source.sceneId;
            target.x = source.x;
            target.y = source.y;
            target.moveSpeed = source.moveSpeed;
            // A new list replaces target.playerId, so repeated fills never accumulate ids and
            // later changes to the proto's list do not reach the data object. For example, ids [3,
            // 5] give a separate list [3, 5], and an empty proto list gives an empty one.
            target.playerId = new System.Collections.Generic.List<int>(source.playerId);
        }

        /// <summary>
        /// Writes a walk notice onto the proto. The scalar fields are assigned, and the player ids
        /// are appended to the list the proto already has.
        /// </summary>
        public void PlanWalkPointNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.PlanWalkPointNotify source, global::com.obrevel.xy.proto.PlanWalkPointNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.sceneId = source.sceneId;
            target.x = source.x;
            target.y = source.y;
            target.moveSpeed = source.moveSpeed;
            // Ids are appended rather than assigned, so the proto's list must already exist and
            // should start empty. Filling the same proto twice from ids [3, 5] leaves [3, 5, 3,
            // 5]. A null list on the data object simply adds nothing.
            if (source.playerId != null)
            {
                target.playerId.AddRange(source.playerId);
            }
        }

        /// <summary>
        /// Reads a position reset. Unlike the walk notice, playerId here is a single value, so
        /// every field is a plain assignment.
        /// </summary>
        public void PointResetNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.PointResetNotify target, global::com.obrevel.xy.proto.PointResetNotify source)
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
            target.sceneId = source.sceneId;
            target.x = source.x;
            target.y = source.y;
            target.moveSpeed = source.moveSpeed;
        }

        /// <summary>
        /// Writes the five reset fields onto the proto. No list or nested part is involved, so
        /// repeating the call just overwrites the same values.
        /// </summary>
        public void PointResetNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.PointResetNotify source, global::com.obrevel.xy.proto.PointResetNotify target)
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
            target.sceneId = source.sceneId;
            target.x = source.x;
            target.y = source.y;
            target.moveSpeed = source.moveSpeed;
        }

        /// <summary>
        /// Reads a weather change. Both id fields are assigned, the added NPC states are decoded
        /// one typed message at a time, and the removed ones are copied as plain ints.
        /// </summary>
        public void SceneWeatherNotifyConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.SceneWeatherNotify target, global::com.obrevel.xy.proto.SceneWeatherNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.weatherId = source.weatherId;
            target.sceneId = source.sceneId;
            // addNpcStates is rebuilt from scratch, so states from an earlier fill are dropped and
            // the result holds exactly the proto's entries, in the proto's order.
            target.addNpcStates = new System.Collections.Generic.List<global::com.obrevel.xy.modules.scene.dto.NpcStateDto>();
            foreach (GameObjectTypedMessage el in source.addNpcStates)
            {
                // Each entry is decoded by its own type id rather than by one shared type. If any
                // entry resolves to a class that is not an NpcStateDto, the cast throws
                // InvalidCastException. At that point the ids and the entries decoded so far are
                // already set, and removeNpcStates is not yet replaced.
                target.addNpcStates.Add((global::com.obrevel.xy.modules.scene.dto.NpcStateDto)ProtobufUtilsNet.parseFrom(el.message_type_id, el.message_data));
            }
            // The removed states are plain ints, so a list copy is enough and no decoding is
            // needed.
            target.removeNpcStates = new System.Collections.Generic.List<int>(source.removeNpcStates);
        }

        /// <summary>
        /// Writes a weather change onto the proto. Both lists are appended to what the proto
        /// already holds, so the target should arrive with empty lists.
        /// </summary>
        public void SceneWeatherNotifyConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.SceneWeatherNotify source, global::com.obrevel.xy.proto.SceneWeatherNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.weatherId = source.weatherId;
            target.sceneId = source.sceneId;
            // A null addNpcStates on the data object adds nothing; otherwise each state becomes
            // one typed message.
            if (source.addNpcStates != null)
            {
                foreach (global::com.obrevel.xy.modules.scene.dto.NpcStateDto el in source.addNpcStates)
                {
                    // Each state is packed separately with its own type id, so entries of
                    // different concrete classes can sit in the same proto list.
                    target.addNpcStates.Add(ProtobufUtilsNet.packInto(el));
                }
            }
            // The removed ids are appended in order; filling twice from [4] gives [4, 4].
            if (source.removeNpcStates != null)
            {
                target.removeNpcStates.AddRange(source.removeNpcStates);
            }
        }

        /// <summary>
        /// Reads a PvP invite. The inviter is converted into a new short player data object when
        /// present, and remainTime is copied in every case.
        /// </summary>
        public void PvpInviteNotifyConverter_fillFrom(global::com.obrevel.xy.modules.challenge.dto.PvpInviteNotify target, global::com.obrevel.xy.proto.PvpInviteNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Without an inviter on the proto, target.inviter keeps its earlier value, while
            // remainTime below is still overwritten.
            if (source.inviter != null)
            {
                global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto value = new global::com.obrevel.xy.modules.player.dto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillFrom(value, source.inviter);
                target.inviter = value;
            }
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Writes a PvP invite onto the proto. The inviter goes through the short player converter
        /// into a new proto object.
        /// </summary>
        public void PvpInviteNotifyConverter_fillInto(global::com.obrevel.xy.modules.challenge.dto.PvpInviteNotify source, global::com.obrevel.xy.proto.PvpInviteNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A null inviter leaves the proto's inviter as it was; only remainTime is then
            // written.
            if (source.inviter != null)
            {
                global::com.obrevel.xy.proto.ShortXYPlayerDto value = new global::com.obrevel.xy.proto.ShortXYPlayerDto();
                this.ShortXYPlayerDtoConverter_fillInto(source.inviter, value);
                target.inviter = value;
            }
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Reads the video that comes with a PvP logon. The video is stored as a typed message and
        /// decoded by its type id.
        /// </summary>
        public void LogonPvpGameVideoConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.LogonPvpGameVideo target, global::com.obrevel.xy.proto.LogonPvpGameVideo source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // When the typed message is absent, target.gameVideo keeps its previous value.
            if (source.gameVideo != null)
            {
                // parseFrom chooses the class from message_type_id and decodes message_data. Its
                // result is cast to GameVideo, so an id naming another class ends in
                // InvalidCastException.
                target.gameVideo = (global::com.obrevel.xy.modules.game.dto.GameVideo)ProtobufUtilsNet.parseFrom(source.gameVideo.message_type_id, source.gameVideo.message_data);
            }
        }

        /// <summary>
        /// Writes the video onto the proto as a typed message; there are no other fields on this
        /// message to copy.
        /// </summary>
        public void LogonPvpGameVideoConverter_fillInto(global::com.obrevel.xy.modules.game.dto.LogonPvpGameVideo source, global::com.obrevel.xy.proto.LogonPvpGameVideo target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.gameVideo != null)
            {
                // packInto pairs the video with its type id. The result replaces any video already
                // on the proto.
                target.gameVideo = ProtobufUtilsNet.packInto(source.gameVideo);
            }
        }

        /// <summary>
        /// The data class has no mountDto; it is not copied.
        /// </summary>
        public void XYPlayerDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.XYPlayerDto target, global::com.obrevel.xy.proto.XYPlayerDto source)
        {
            // Fills a full player data object from the proto. It goes in declaration order: the
            // base part, then scalars interleaved with nested parts, each nested part converted
            // into a freshly built data object. Nested parts missing on the proto keep the
            // target's earlier values. The lists titleIds, equipmentDtos, buffs and playerPlots
            // are always replaced, so an empty proto list empties them.
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // The base GeneralResponse part is optional; when it is absent, the inherited fields
            // of the player keep their current values.
            if (source.parentXYPlayerDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentXYPlayerDto);
            }
            target.id = source.id;
            target.nickname = source.nickname;
            target.grade = source.grade;
            target.sceneId = source.sceneId;
            target.x = source.x;
            target.y = source.y;
            target.moveSpeed = source.moveSpeed;
            target.titleId = source.titleId;
            // The title ids are copied into a new list, so the data object never shares the
            // proto's list.
            target.titleIds = new System.Collections.Generic.List<int>(source.titleIds);
            target.gender = source.gender;
            // Equipment is rebuilt as a new list. Each entry is converted into its own data
            // object, and order is kept: a proto with three pieces yields three new EquipmentDto
            // objects in the same order.
            target.equipmentDtos = new System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.EquipmentDto>();
            foreach (EquipmentDto el in source.equipmentDtos)
            {
                global::com.obrevel.xy.modules.player.dto.EquipmentDto value = new global::com.obrevel.xy.modules.player.dto.EquipmentDto();
                this.EquipmentDtoConverter_fillFrom(value, el);
                target.equipmentDtos.Add(value);
            }
            // Wealth, vip, lineup, config, dress and on-hook state all follow the same rule:
            // convert into a new data object when present, otherwise keep the target's value.
            if (source.wealth != null)
            {
                global::com.obrevel.xy.modules.player.dto.WealthNotify value = new global::com.obrevel.xy.modules.player.dto.WealthNotify();
                this.WealthNotifyConverter_fillFrom(value, source.wealth);
                target.wealth = value;
            }
            if (source.vip != null)
            {
                global::com.obrevel.xy.modules.player.dto.VipDto value = new global::com.obrevel.xy.modules.player.dto.VipDto();
                this.VipDtoConverter_fillFrom(value, source.vip);
                target.vip = value;
            }
            // The lineup conversion reaches pets, their skills and their equipment, so this one
            // step can build a deep tree of new data objects.
            if (source.lineupDto != null)
            {
                global::com.obrevel.xy.modules.pet.dto.LineupDto value = new global::com.obrevel.xy.modules.pet.dto.LineupDto();
                this.LineupDtoConverter_fillFrom(value, source.lineupDto);
                target.lineupDto = value;
            }
            target.night = source.night;
            target.guildId = source.guildId;
            target.guildName = source.guildName;
            // Buffs are rebuilt as a new list, with each entry converted by the buff converter, so
            // buffs from an earlier fill are dropped.
            target.buffs = new System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.PlayerBuffNotify>();
            foreach (PlayerBuffNotify el in source.buffs)
            {
                global::com.obrevel.xy.modules.player.dto.PlayerBuffNotify value = new global::com.obrevel.xy.modules.player.dto.PlayerBuffNotify();
                this.PlayerBuffNotifyConverter_fillFrom(value, el);
                target.buffs.Add(value);
            }
            // playerPlots holds plain ints and is copied into a new list.
            target.playerPlots = new System.Collections.Generic.List<int>(source.playerPlots);
            target.exp = source.exp;
            target.type = source.type;
            target.heroId = source.heroId;
            target.shotId = source.shotId;
            target.plotId = source.plotId;
            target.boughtPointTime = source.boughtPointTime;
            target.deposit = source.deposit;
            // The config part is converted only when present, like the other nested parts.
            if (source.configDto != null)
            {
                global::com.obrevel.xy.modules.config.dto.PlayerConfigDto value = new global::com.obrevel.xy.modules.config.dto.PlayerConfigDto();
                this.PlayerConfigDtoConverter_fillFrom(value, source.configDto);
                target.configDto = value;
            }
            target.serviceId = source.serviceId;
            target.uid = source.uid;
            // A null dress on the proto leaves target.dress unchanged.
            if (source.dress != null)
            {
                global::com.obrevel.xy.modules.player.dto.PlayerDressDto value = new global::com.obrevel.xy.modules.player.dto.PlayerDressDto();
                this.PlayerDressDtoConverter_fillFrom(value, source.dress);
                target.dress = value;
            }
            target.charm = source.charm;
            target.stairId = source.stairId;
            // The on-hook state is optional as well; a new data object is built only when the
            // proto has one.
            if (source.gameOnHookDto != null)
            {
                global::com.obrevel.xy.modules.gameonhook.dto.PlayerGameOnHookDto value = new global::com.obrevel.xy.modules.gameonhook.dto.PlayerGameOnHookDto();
                this.PlayerGameOnHookDtoConverter_fillFrom(value, source.gameOnHookDto);
                target.gameOnHookDto = value;
            }
            target.gameOverTimes = source.gameOverTimes;
            target.newDepositTotal = source.newDepositTotal;
            target.offlineTime = source.offlineTime;
            target.iconId = source.iconId;
        }

        /// <summary>
        /// Writes a full player onto the proto. The base part is always produced. Nested parts
        /// become new proto objects when present. Every list is appended to the proto's existing
        /// list, so the target proto should start with empty lists or entries will be doubled.
        /// </summary>
        public void XYPlayerDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.XYPlayerDto source, global::com.obrevel.xy.proto.XYPlayerDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A missing base part is created and an existing one is reused, so the outgoing player
            // always carries the base fields.
            if (target.parentXYPlayerDto == null)
            {
                target.parentXYPlayerDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentXYPlayerDto);
            target.id = source.id;
            target.nickname = source.nickname;
            target.grade = source.grade;
            target.sceneId = source.sceneId;
            target.x = source.x;
            target.y = source.y;
            target.moveSpeed = source.moveSpeed;
            target.titleId = source.titleId;
            // Title ids are appended, not assigned; a null list on the data object adds nothing.
            if (source.titleIds != null)
            {
                target.titleIds.AddRange(source.titleIds);
            }
            target.gender = source.gender;
            // Each piece of equipment becomes a new proto object appended in order, so filling a
            // proto twice from two pieces leaves four.
            if (source.equipmentDtos != null)
            {
                foreach (global::com.obrevel.xy.modules.player.dto.EquipmentDto el in source.equipmentDtos)
                {
                    global::com.obrevel.xy.proto.EquipmentDto value = new global::com.obrevel.xy.proto.EquipmentDto();
                    this.EquipmentDtoConverter_fillInto(el, value);
                    target.equipmentDtos.Add(value);
                }
            }
            // A null wealth on the data object keeps the proto's earlier wealth; otherwise a new
            // proto object replaces it.
            if (source.wealth != null)
            {
                global::com.obrevel.xy.proto.WealthNotify value = new global::com.obrevel.xy.proto.WealthNotify();
                this.WealthNotifyConverter_fillInto(source.wealth, value);
                target.wealth = value;
            }
            // The vip part is converted only when present and then replaces the proto's vip.
            if (source.vip != null)
            {
                global::com.obrevel.xy.proto.VipDto value = new global::com.obrevel.xy.proto.VipDto();
                this.VipDtoConverter_fillInto(source.vip, value);
                target.vip = value;
            }
            // Converting the lineup recurses into pets, skills and equipment, each appended into
            // the new proto objects built along the way.
            if (source.lineupDto != null)
            {
                global::com.obrevel.xy.proto.LineupDto value = new global::com.obrevel.xy.proto.LineupDto();
                this.LineupDtoConverter_fillInto(source.lineupDto, value);
                target.lineupDto = value;
            }
            target.night = source.night;
            target.guildId = source.guildId;
            target.guildName = source.guildName;
            // Buffs are appended one converted entry at a time after any buffs the proto already
            // holds.
            if (source.buffs != null)
            {
                foreach (global::com.obrevel.xy.modules.player.dto.PlayerBuffNotify el in source.buffs)
                {
                    global::com.obrevel.xy.proto.PlayerBuffNotify value = new global::com.obrevel.xy.proto.PlayerBuffNotify();
                    this.PlayerBuffNotifyConverter_fillInto(el, value);
                    target.buffs.Add(value);
                }
            }
            // Plot ids are appended as plain ints, without conversion.
            if (source.playerPlots != null)
            {
                target.playerPlots.AddRange(source.playerPlots);
            }
            target.exp = source.exp;
            target.type = source.type;
            target.heroId = source.heroId;
            target.shotId = source.shotId;
            target.plotId = source.plotId;
            target.boughtPointTime = source.boughtPointTime;
            target.deposit = source.deposit;
            // Config, dress and on-hook parts below follow the same pattern: a fresh proto object
            // is built only when the data object has that part.
            if (source.configDto != null)
            {
                global::com.obrevel.xy.proto.PlayerConfigDto value = new global::com.obrevel.xy.proto.PlayerConfigDto();
                this.PlayerConfigDtoConverter_fillInto(source.configDto, value);
                target.configDto = value;
            }
            target.serviceId = source.serviceId;
            target.uid = source.uid;
            if (source.dress != null)
            {
                global::com.obrevel.xy.proto.PlayerDressDto value = new global::com.obrevel.xy.proto.PlayerDressDto();
                this.PlayerDressDtoConverter_fillInto(source.dress, value);
                target.dress = value;
            }
            target.charm = source.charm;
            target.stairId = source.stairId;
            if (source.gameOnHookDto != null)
            {
                global::com.obrevel.xy.proto.PlayerGameOnHookDto value = new global::com.obrevel.xy.proto.PlayerGameOnHookDto();
                this.PlayerGameOnHookDtoConverter_fillInto(source.gameOnHookDto, value);
                target.gameOnHookDto = value;
            }
            target.gameOverTimes = source.gameOverTimes;
            target.newDepositTotal = source.newDepositTotal;
            target.offlineTime = source.offlineTime;
            target.iconId = source.iconId;
        }

        /// <summary>
        /// Copies the seven wealth fields by plain assignment. traceTypeId travels with them and
        /// gets no special handling.
        /// </summary>
        public void WealthNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.WealthNotify target, global::com.obrevel.xy.proto.WealthNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.silver = source.silver;
            target.gold = source.gold;
            target.point = source.point;
            target.traceTypeId = source.traceTypeId;
            target.copper = source.copper;
            target.pact = source.pact;
            target.letter = source.letter;
        }

        /// <summary>
        /// Writes the same seven fields onto the proto; none is checked or converted on the way.
        /// </summary>
        public void WealthNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.WealthNotify source, global::com.obrevel.xy.proto.WealthNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.silver = source.silver;
            target.gold = source.gold;
            target.point = source.point;
            target.traceTypeId = source.traceTypeId;
            target.copper = source.copper;
            target.pact = source.pact;
            target.letter = source.letter;
        }

        /// <summary>
        /// Reads one buff entry as four plain assignments. The player converter calls it once for
        /// each element of its buffs list.
        /// </summary>
        public void PlayerBuffNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PlayerBuffNotify target, global::com.obrevel.xy.proto.PlayerBuffNotify source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.buffId = source.buffId;
            target.opType = source.opType;
            target.effect = source.effect;
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Writes one buff entry onto a proto created by the caller; the player converter appends
        /// the result.
        /// </summary>
        public void PlayerBuffNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PlayerBuffNotify source, global::com.obrevel.xy.proto.PlayerBuffNotify target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.buffId = source.buffId;
            target.opType = source.opType;
            target.effect = source.effect;
            target.remainTime = source.remainTime;
        }

        /// <summary>
        /// Only lastAutoGameTimes exists on this part, and it is assigned directly.
        /// </summary>
        public void PlayerGameOnHookDtoConverter_fillFrom(global::com.obrevel.xy.modules.gameonhook.dto.PlayerGameOnHookDto target, global::com.obrevel.xy.proto.PlayerGameOnHookDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.lastAutoGameTimes = source.lastAutoGameTimes;
        }

        /// <summary>
        /// Writes lastAutoGameTimes onto the proto as it stands.
        /// </summary>
        public void PlayerGameOnHookDtoConverter_fillInto(global::com.obrevel.xy.modules.gameonhook.dto.PlayerGameOnHookDto source, global::com.obrevel.xy.proto.PlayerGameOnHookDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.lastAutoGameTimes = source.lastAutoGameTimes;
        }

        /// <summary>
        /// Reads a lineup: the optional base part, then the first and bench groups, each rebuilt as
        /// a new list of converted pet slots.
        /// </summary>
        public void LineupDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.LineupDto target, global::com.obrevel.xy.proto.LineupDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // An absent base part leaves the lineup's inherited fields as they were.
            if (source.parentLineupDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentLineupDto);
            }
            // first and bench are rebuilt as new lists in the proto's order, and each entry gets
            // its own LineupPetDto. An empty proto bench therefore gives an empty data bench
            // rather than keeping older pets.
            target.first = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.LineupPetDto>();
            foreach (LineupPetDto el in source.first)
            {
                global::com.obrevel.xy.modules.pet.dto.LineupPetDto value = new global::com.obrevel.xy.modules.pet.dto.LineupPetDto();
                this.LineupPetDtoConverter_fillFrom(value, el);
                target.first.Add(value);
            }
            // The bench is handled exactly like first, through the same slot converter.
            target.bench = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.LineupPetDto>();
            foreach (LineupPetDto el in source.bench)
            {
                global::com.obrevel.xy.modules.pet.dto.LineupPetDto value = new global::com.obrevel.xy.modules.pet.dto.LineupPetDto();
                this.LineupPetDtoConverter_fillFrom(value, el);
                target.bench.Add(value);
            }
        }

        /// <summary>
        /// Writes a lineup onto the proto. The base part is always produced, and pet slots are
        /// appended to the proto's first and bench lists, so those lists should start empty.
        /// </summary>
        public void LineupDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.LineupDto source, global::com.obrevel.xy.proto.LineupDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A missing base part is created, so every outgoing lineup carries one.
            if (target.parentLineupDto == null)
            {
                target.parentLineupDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentLineupDto);
            // Each slot in first becomes a new proto slot, appended after whatever the proto's
            // list already holds.
            if (source.first != null)
            {
                foreach (global::com.obrevel.xy.modules.pet.dto.LineupPetDto el in source.first)
                {
                    global::com.obrevel.xy.proto.LineupPetDto value = new global::com.obrevel.xy.proto.LineupPetDto();
                    this.LineupPetDtoConverter_fillInto(el, value);
                    target.first.Add(value);
                }
            }
            // The bench slots go the same way, into the proto's bench list.
            if (source.bench != null)
            {
                foreach (global::com.obrevel.xy.modules.pet.dto.LineupPetDto el in source.bench)
                {
                    global::com.obrevel.xy.proto.LineupPetDto value = new global::com.obrevel.xy.proto.LineupPetDto();
                    this.LineupPetDtoConverter_fillInto(el, value);
                    target.bench.Add(value);
                }
            }
        }

        /// <summary>
        /// Reads one lineup slot. The pet is converted into a new data object when present, and
        /// position and aiId are copied in every case.
        /// </summary>
        public void LineupPetDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.LineupPetDto target, global::com.obrevel.xy.proto.LineupPetDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // Without a pet on the proto, target.petDto keeps its earlier value while position and
            // aiId are still overwritten.
            if (source.petDto != null)
            {
                global::com.obrevel.xy.modules.pet.dto.PetDto value = new global::com.obrevel.xy.modules.pet.dto.PetDto();
                this.PetDtoConverter_fillFrom(value, source.petDto);
                target.petDto = value;
            }
            target.position = source.position;
            target.aiId = source.aiId;
        }

        /// <summary>
        /// Writes one lineup slot onto a proto created by the caller, converting the pet into a new
        /// proto object when present.
        /// </summary>
        public void LineupPetDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.LineupPetDto source, global::com.obrevel.xy.proto.LineupPetDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.petDto != null)
            {
                global::com.obrevel.xy.proto.PetDto value = new global::com.obrevel.xy.proto.PetDto();
                this.PetDtoConverter_fillInto(source.petDto, value);
                target.petDto = value;
            }
            target.position = source.position;
            target.aiId = source.aiId;
        }

        /// <summary>
        /// The data class has no simpleBattlePropertiesDto; it is not copied.
        /// </summary>
        public void PetDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDto target, global::com.obrevel.xy.proto.PetDto source)
        {
            // Fills a pet from the proto: the optional base part, the plain stats, the battle
            // properties and skills as new data objects, and equipment and parent ids as new
            // lists.
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // An absent base part leaves the pet's inherited fields untouched.
            if (source.parentPetDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentPetDto);
            }
            target.id = source.id;
            target.petId = source.petId;
            target.name = source.name;
            target.grade = source.grade;
            target.exp = source.exp;
            target.moodId = source.moodId;
            target.level = source.level;
            target.degree = source.degree;
            // The battle properties are converted into a new data object only when the proto
            // carries them.
            if (source.bpDto != null)
            {
                global::com.obrevel.xy.modules.player.dto.BattlePropertiesDto value = new global::com.obrevel.xy.modules.player.dto.BattlePropertiesDto();
                this.BattlePropertiesDtoConverter_fillFrom(value, source.bpDto);
                target.bpDto = value;
            }
            // Skills go through the skill converter, which brings its own base part, trick ids and
            // skill series.
            if (source.petSkillDto != null)
            {
                global::com.obrevel.xy.modules.pet.dto.PetSkillDto value = new global::com.obrevel.xy.modules.pet.dto.PetSkillDto();
                this.PetSkillDtoConverter_fillFrom(value, source.petSkillDto);
                target.petSkillDto = value;
            }
            // Pet equipment is rebuilt as a new list with one converted object per entry, the same
            // way as player equipment.
            target.equipmentDtos = new System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.EquipmentDto>();
            foreach (EquipmentDto el in source.equipmentDtos)
            {
                global::com.obrevel.xy.modules.player.dto.EquipmentDto value = new global::com.obrevel.xy.modules.player.dto.EquipmentDto();
                this.EquipmentDtoConverter_fillFrom(value, el);
                target.equipmentDtos.Add(value);
            }
            target.variety = source.variety;
            target.skillPoint = source.skillPoint;
            target.raceId = source.raceId;
            target.nature = source.nature;
            target.intimate = source.intimate;
            target.power = source.power;
            target.agility = source.agility;
            target.intelligence = source.intelligence;
            target.endurance = source.endurance;
            target.spirit = source.spirit;
            target.type = source.type;
            target.initPower = source.initPower;
            target.initAgility = source.initAgility;
            target.initIntelligence = source.initIntelligence;
            target.initEndurance = source.initEndurance;
            target.initSpirit = source.initSpirit;
            target.aiId = source.aiId;
            // parentPetId holds plain ints and is copied into a new list, replacing any earlier
            // ids.
            target.parentPetId = new System.Collections.Generic.List<int>(source.parentPetId);
            target.cultivationId = source.cultivationId;
            target.spiritualPower = source.spiritualPower;
            target.spiritualPowerUpper = source.spiritualPowerUpper;
        }

        /// <summary>
        /// Writes a pet onto the proto. The base part is always produced, nested parts become new
        /// proto objects, and equipment and parent ids are appended to the proto's existing lists.
        /// </summary>
        public void PetDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetDto source, global::com.obrevel.xy.proto.PetDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A missing base part is created so the proto pet always carries one.
            if (target.parentPetDto == null)
            {
                target.parentPetDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentPetDto);
            target.id = source.id;
            target.petId = source.petId;
            target.name = source.name;
            target.grade = source.grade;
            target.exp = source.exp;
            target.moodId = source.moodId;
            target.level = source.level;
            target.degree = source.degree;
            // The battle properties are written only when the data object has them; otherwise the
            // proto keeps its earlier value.
            if (source.bpDto != null)
            {
                global::com.obrevel.xy.proto.BattlePropertiesDto value = new global::com.obrevel.xy.proto.BattlePropertiesDto();
                this.BattlePropertiesDtoConverter_fillInto(source.bpDto, value);
                target.bpDto = value;
            }
            if (source.petSkillDto != null)
            {
                global::com.obrevel.xy.proto.PetSkillDto value = new global::com.obrevel.xy.proto.PetSkillDto();
                this.PetSkillDtoConverter_fillInto(source.petSkillDto, value);
                target.petSkillDto = value;
            }
            // Each piece of equipment is appended after whatever the proto list holds; a null list
            // on the data object adds nothing.
            if (source.equipmentDtos != null)
            {
                foreach (global::com.obrevel.xy.modules.player.dto.EquipmentDto el in source.equipmentDtos)
                {
                    global::com.obrevel.xy.proto.EquipmentDto value = new global::com.obrevel.xy.proto.EquipmentDto();
                    this.EquipmentDtoConverter_fillInto(el, value);
                    target.equipmentDtos.Add(value);
                }
            }
            target.variety = source.variety;
            target.skillPoint = source.skillPoint;
            target.raceId = source.raceId;
            target.nature = source.nature;
            target.intimate = source.intimate;
            target.power = source.power;
            target.agility = source.agility;
            target.intelligence = source.intelligence;
            target.endurance = source.endurance;
            target.spirit = source.spirit;
            target.type = source.type;
            target.initPower = source.initPower;
            target.initAgility = source.initAgility;
            target.initIntelligence = source.initIntelligence;
            target.initEndurance = source.initEndurance;
            target.initSpirit = source.initSpirit;
            target.aiId = source.aiId;
            // Parent ids are appended as they are; filling twice from [7, 9] gives [7, 9, 7, 9].
            if (source.parentPetId != null)
            {
                target.parentPetId.AddRange(source.parentPetId);
            }
            target.cultivationId = source.cultivationId;
            target.spiritualPower = source.spiritualPower;
            target.spiritualPowerUpper = source.spiritualPowerUpper;
        }

        /// <summary>
        /// Reads pet skills. The base part is read when present, trick ids are copied into a new
        /// list, and each skill series is converted into a new data object.
        /// </summary>
        public void PetSkillDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetSkillDto target, global::com.obrevel.xy.proto.PetSkillDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            if (source.parentPetSkillDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentPetSkillDto);
            }
            // The trick ids replace the target's list, so ids from an earlier fill are dropped.
            target.trickId = new System.Collections.Generic.List<int>(source.trickId);
            target.skillSeriesDtos = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto>();
            // Skill series keep the proto's order, one converted entry for each element.
            foreach (SkillSeriesDto el in source.skillSeriesDtos)
            {
                global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto value = new global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto();
                this.SkillSeriesDtoConverter_fillFrom(value, el);
                target.skillSeriesDtos.Add(value);
            }
        }

        /// <summary>
        /// Writes pet skills onto the proto. The base part is always produced, and trick ids and
        /// skill series are appended to the proto's lists.
        /// </summary>
        public void PetSkillDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetSkillDto source, global::com.obrevel.xy.proto.PetSkillDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            // A missing base part is created, and an existing one is reused and overwritten.
            if (target.parentPetSkillDto == null)
            {
                target.parentPetSkillDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentPetSkillDto);
            // Trick ids are appended, so the proto's list should arrive empty to match the data
            // object.
            if (source.trickId != null)
            {
                target.trickId.AddRange(source.trickId);
            }
            // Each series is converted into a new proto object and appended in order.
            if (source.skillSeriesDtos != null)
            {
                foreach (global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto el in source.skillSeriesDtos)
                {
                    global::com.obrevel.xy.proto.SkillSeriesDto value = new global::com.obrevel.xy.proto.SkillSeriesDto();
                    this.SkillSeriesDtoConverter_fillInto(el, value);
                    target.skillSeriesDtos.Add(value);
                }
            }
        }

        /// <summary>
        /// Copies skillSeriesId and skillPoint for one skill series entry.
        /// </summary>
        public void SkillSeriesDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto target, global::com.obrevel.xy.proto.SkillSeriesDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.skillSeriesId = source.skillSeriesId;
            target.skillPoint = source.skillPoint;
        }

        /// <summary>
        /// Writes skillSeriesId and skillPoint onto a proto entry created by the caller.
        /// </summary>
        public void SkillSeriesDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.SkillSeriesDto source, global::com.obrevel.xy.proto.SkillSeriesDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.skillSeriesId = source.skillSeriesId;
            target.skillPoint = source.skillPoint;
        }

        /// <summary>
        /// Reads a login queue entry: token, waitCd and waitCount first, then the base part when
        /// present.
        /// </summary>
        public void LoginQueuePlayerDtoConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.LoginQueuePlayerDto target, global::com.obrevel.xy.proto.LoginQueuePlayerDto source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.token = source.token;
            target.waitCd = source.waitCd;
            target.waitCount = source.waitCount;
            // Unlike the other converters in this file, the base part comes after the own fields.
            // Moving it gives the same result only as long as the base converter writes none of
            // token, waitCd or waitCount.
            if (source.parentLoginQueuePlayerDto != null)
            {
                this.GeneralResponseConverter_fillFrom(target, source.parentLoginQueuePlayerDto);
            }
        }

        /// <summary>
        /// Writes a login queue entry onto the proto. The three own fields are assigned first, and
        /// then the base part is always produced.
        /// </summary>
        public void LoginQueuePlayerDtoConverter_fillInto(global::com.obrevel.xy.modules.player.dto.LoginQueuePlayerDto source, global::com.obrevel.xy.proto.LoginQueuePlayerDto target)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source == null");
            }
            if (target == null)
            {
                throw new System.ArgumentNullException("target == null");
            }
            target.token = source.token;
            target.waitCd = source.waitCd;
            target.waitCount = source.waitCount;
            // A missing base part is created here too, after the own fields, so the outgoing entry
            // always carries base fields.
            if (target.parentLoginQueuePlayerDto == null)
            {
                target.parentLoginQueuePlayerDto = new global::com.obrevel.xy.proto.GeneralResponse();
            }
            this.GeneralResponseConverter_fillInto(source, target.parentLoginQueuePlayerDto);
        }
    }
}
