namespace com.obrevel.xy.proto {
	// Converters Monster to PlayerActiveResetNotify (see ProtobufConverterNet.11.cs).
	public partial class ProtobufConverterNet {
		public void MonsterConverter_fillFrom(global::com.obrevel.xy.modules.player.data.Monster target, Monster source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.name = source.name;
			target.missionTargetId = source.missionTargetId;
			target.gameAiId = source.gameAiId;
			target.petId = source.petId;
			target.nature = source.nature;
			target.moodId = source.moodId;
			System.Collections.Generic.List<int> __trickId = new System.Collections.Generic.List<int>();
			target.trickId = __trickId;
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					__trickId.Add(__trickId_element);
				}
			}
			target.skillPoint = source.skillPoint;
			System.Collections.Generic.List<int> __skillSeriesId = new System.Collections.Generic.List<int>();
			target.skillSeriesId = __skillSeriesId;
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					__skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			target.batter = source.batter;
			target.seat = source.seat;
			target.tollgateId = source.tollgateId;
			target.fallItemId = source.fallItemId;
			target.missionFallItemId = source.missionFallItemId;
			target.missionId = source.missionId;
			target.fallPetId = source.fallPetId;
			target.fallPetRate = source.fallPetRate;
			target.combatType = source.combatType;
			target.additionable = source.additionable;
			target.monsterGradeId = source.monsterGradeId;
			target.catchRate = source.catchRate;
		}

		public void MonsterConverter_fillInto(global::com.obrevel.xy.modules.player.data.Monster source, Monster target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			if (source.name != null) {
				target.name = source.name;
			}
			target.missionTargetId = source.missionTargetId;
			target.gameAiId = source.gameAiId;
			target.petId = source.petId;
			target.nature = source.nature;
			target.moodId = source.moodId;
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					target.trickId.Add(__trickId_element);
				}
			}
			target.skillPoint = source.skillPoint;
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					target.skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			target.batter = source.batter;
			target.seat = source.seat;
			target.tollgateId = source.tollgateId;
			target.fallItemId = source.fallItemId;
			target.missionFallItemId = source.missionFallItemId;
			target.missionId = source.missionId;
			target.fallPetId = source.fallPetId;
			target.fallPetRate = source.fallPetRate;
			target.combatType = source.combatType;
			target.additionable = source.additionable;
			target.monsterGradeId = source.monsterGradeId;
			target.catchRate = source.catchRate;
		}

		public void MountNotifyConverter_fillFrom(global::com.obrevel.xy.modules.mount.dto.MountNotify target, MountNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.opType = source.opType;
			target.ridingPetId = source.ridingPetId;
			target.playerId = source.playerId;
		}

		public void MountNotifyConverter_fillInto(global::com.obrevel.xy.modules.mount.dto.MountNotify source, MountNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.opType = source.opType;
			target.ridingPetId = source.ridingPetId;
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}

		public void MpRevertStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.MpRevertState target, MpRevertState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.mp = source.mp;
			if (source.parentMpRevertState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentMpRevertState);
			}
		}

		public void MpRevertStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.MpRevertState source, MpRevertState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.mp = source.mp;
			if (target.parentMpRevertState == null) {
				target.parentMpRevertState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentMpRevertState);
		}

		public void NpcConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.Npc target, Npc source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.description = source.description;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.z = source.z;
			target.radius = source.radius;
			target.type = source.type;
			target.style = source.style;
			target.miniable = source.miniable;
			target.icon = source.icon;
			target.rotateY = source.rotateY;
			target.hideable = source.hideable;
		}

		public void NpcConverter_fillInto(global::com.obrevel.xy.modules.scene.data.Npc source, Npc target) {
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
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.z = source.z;
			target.radius = source.radius;
			target.type = source.type;
			if (source.style != null) {
				target.style = source.style;
			}
			target.miniable = source.miniable;
			if (source.icon != null) {
				target.icon = source.icon;
			}
			target.rotateY = source.rotateY;
			target.hideable = source.hideable;
		}

		public void NpcCollectionConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcCollection target, NpcCollection source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcCollection != null) {
				NpcVariableConverter_fillFrom(target, source.parentNpcCollection);
			}
			target.waitTime = source.waitTime;
			target.logicId = source.logicId;
			if (source.logicParam != null) {
				object __logicParam = ProtobufUtilsNet.parseFrom(source.logicParam.message_type_id, source.logicParam.message_data);
				if (__logicParam == null) {
					throw new System.IO.IOException("parse data error");
				}
				target.logicParam = (global::com.obrevel.xy.modules.player.data.LogicParamAdapter)__logicParam;
			}
			target.collectContent = source.collectContent;
			target.missionLimit = source.missionLimit;
		}

		public void NpcCollectionConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcCollection source, NpcCollection target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcCollection == null) {
				target.parentNpcCollection = new NpcVariable();
			}
			NpcVariableConverter_fillInto(source, target.parentNpcCollection);
			target.waitTime = source.waitTime;
			target.logicId = source.logicId;
			if (source.logicParam != null) {
				GameObjectTypedMessage __logicParam = ProtobufUtilsNet.packInto(source.logicParam);
				if (__logicParam == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.logicParam = __logicParam;
			}
			if (source.collectContent != null) {
				target.collectContent = source.collectContent;
			}
			target.missionLimit = source.missionLimit;
		}

		public void NpcCollectionParamConverter_fillFrom(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam target, NpcCollectionParam source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcCollectionParam != null) {
				LogicParamAdapterConverter_fillFrom(target, source.parentNpcCollectionParam);
			}
		}

		public void NpcCollectionParamConverter_fillInto(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam source, NpcCollectionParam target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcCollectionParam == null) {
				target.parentNpcCollectionParam = new LogicParamAdapter();
			}
			LogicParamAdapterConverter_fillInto(source, target.parentNpcCollectionParam);
		}

		public void NpcCollectionParam_1Converter_fillFrom(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam_1 target, NpcCollectionParam_1 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcCollectionParam_1 != null) {
				NpcCollectionParamConverter_fillFrom(target, source.parentNpcCollectionParam_1);
			}
			target.itemId = source.itemId;
			target.fallItemId = source.fallItemId;
		}

		public void NpcCollectionParam_1Converter_fillInto(global::com.obrevel.xy.modules.mission.data.NpcCollectionParam_1 source, NpcCollectionParam_1 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcCollectionParam_1 == null) {
				target.parentNpcCollectionParam_1 = new NpcCollectionParam();
			}
			NpcCollectionParamConverter_fillInto(source, target.parentNpcCollectionParam_1);
			target.itemId = source.itemId;
			target.fallItemId = source.fallItemId;
		}

		public void NpcMonsterConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcMonster target, NpcMonster source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcMonster != null) {
				NpcVariableConverter_fillFrom(target, source.parentNpcMonster);
			}
			target.grade = source.grade;
			target.tollgateId = source.tollgateId;
			target.aiId = source.aiId;
			target.visualRadius = source.visualRadius;
			target.followRadius = source.followRadius;
			target.followSpeed = source.followSpeed;
			target.collideable = source.collideable;
			target.displayType = source.displayType;
			target.firstKillItemConfigId = source.firstKillItemConfigId;
			target.fallGroupId = source.fallGroupId;
			System.Collections.Generic.List<int> __buffId = new System.Collections.Generic.List<int>();
			target.buffId = __buffId;
			if (source.buffId != null) {
				foreach (int __buffId_element in source.buffId) {
					__buffId.Add(__buffId_element);
				}
			}
			System.Collections.Generic.List<int> __buffValue = new System.Collections.Generic.List<int>();
			target.buffValue = __buffValue;
			if (source.buffValue != null) {
				foreach (int __buffValue_element in source.buffValue) {
					__buffValue.Add(__buffValue_element);
				}
			}
			target.scale = source.scale;
		}

		public void NpcMonsterConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcMonster source, NpcMonster target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcMonster == null) {
				target.parentNpcMonster = new NpcVariable();
			}
			NpcVariableConverter_fillInto(source, target.parentNpcMonster);
			target.grade = source.grade;
			target.tollgateId = source.tollgateId;
			target.aiId = source.aiId;
			target.visualRadius = source.visualRadius;
			target.followRadius = source.followRadius;
			target.followSpeed = source.followSpeed;
			target.collideable = source.collideable;
			target.displayType = source.displayType;
			target.firstKillItemConfigId = source.firstKillItemConfigId;
			target.fallGroupId = source.fallGroupId;
			if (source.buffId != null) {
				foreach (int __buffId_element in source.buffId) {
					target.buffId.Add(__buffId_element);
				}
			}
			if (source.buffValue != null) {
				foreach (int __buffValue_element in source.buffValue) {
					target.buffValue.Add(__buffValue_element);
				}
			}
			target.scale = source.scale;
		}

		public void NpcTalkDtoConverter_fillFrom(global::com.obrevel.xy.modules.scene.dto.NpcTalkDto target, NpcTalkDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcTalkDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentNpcTalkDto);
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto> __acceptables = new System.Collections.Generic.List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto>();
			target.acceptables = __acceptables;
			if (source.acceptables != null) {
				foreach (GameObjectTypedMessage __acceptables_element in source.acceptables) {
					object __acceptables_value = ProtobufUtilsNet.parseFrom(__acceptables_element.message_type_id, __acceptables_element.message_data);
					if (__acceptables_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__acceptables.Add((global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptables_value);
				}
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto> __acceptedmissions = new System.Collections.Generic.List<global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto>();
			target.acceptedmissions = __acceptedmissions;
			if (source.acceptedmissions != null) {
				foreach (GameObjectTypedMessage __acceptedmissions_element in source.acceptedmissions) {
					object __acceptedmissions_value = ProtobufUtilsNet.parseFrom(__acceptedmissions_element.message_type_id, __acceptedmissions_element.message_data);
					if (__acceptedmissions_value == null) {
						throw new System.IO.IOException("parse data error");
					}
					__acceptedmissions.Add((global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto)__acceptedmissions_value);
				}
			}
		}

		public void NpcTalkDtoConverter_fillInto(global::com.obrevel.xy.modules.scene.dto.NpcTalkDto source, NpcTalkDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcTalkDto == null) {
				target.parentNpcTalkDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentNpcTalkDto);
			if (source.acceptables != null) {
				foreach (global::com.obrevel.xy.modules.mission.dto.PlayerMissionDto __acceptables_element in source.acceptables) {
					GameObjectTypedMessage __acceptables_value = ProtobufUtilsNet.packInto(__acceptables_element);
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
		}

		public void NpcVariableConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.NpcVariable target, NpcVariable source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentNpcVariable != null) {
				NpcConverter_fillFrom(target, source.parentNpcVariable);
			}
			System.Collections.Generic.List<int> __weatherId = new System.Collections.Generic.List<int>();
			target.weatherId = __weatherId;
			if (source.weatherId != null) {
				foreach (int __weatherId_element in source.weatherId) {
					__weatherId.Add(__weatherId_element);
				}
			}
			target.dayNightType = source.dayNightType;
			target.refreshCycle = source.refreshCycle;
			target.lifeTime = source.lifeTime;
			target.variableType = source.variableType;
			target.broadcast = source.broadcast;
			target.brushBossId = source.brushBossId;
			target.npcVariableType = source.npcVariableType;
		}

		public void NpcVariableConverter_fillInto(global::com.obrevel.xy.modules.scene.data.NpcVariable source, NpcVariable target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentNpcVariable == null) {
				target.parentNpcVariable = new Npc();
			}
			NpcConverter_fillInto(source, target.parentNpcVariable);
			if (source.weatherId != null) {
				foreach (int __weatherId_element in source.weatherId) {
					target.weatherId.Add(__weatherId_element);
				}
			}
			target.dayNightType = source.dayNightType;
			target.refreshCycle = source.refreshCycle;
			target.lifeTime = source.lifeTime;
			target.variableType = source.variableType;
			target.broadcast = source.broadcast;
			target.brushBossId = source.brushBossId;
			target.npcVariableType = source.npcVariableType;
		}

		public void PackItemDtoConverter_fillFrom(global::cn.gecko.player.msg.PackItemDto target, PackItemDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.uniqueId = source.uniqueId;
			target.index = source.index;
			target.itemId = source.itemId;
			target.count = source.count;
			target.bindType = source.bindType;
			target.expireAt = source.expireAt;
			if (source.extra != null) {
				object __extra = ProtobufUtilsNet.parseFrom(source.extra.message_type_id, source.extra.message_data);
				if (__extra == null) {
					throw new System.IO.IOException("parse data error");
				}
				target.extra = __extra;
			}
		}

		public void PackItemDtoConverter_fillInto(global::cn.gecko.player.msg.PackItemDto source, PackItemDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.uniqueId != null) {
				target.uniqueId = source.uniqueId;
			}
			target.index = source.index;
			target.itemId = source.itemId;
			target.count = source.count;
			target.bindType = source.bindType;
			target.expireAt = source.expireAt;
			if (source.extra != null) {
				GameObjectTypedMessage __extra = ProtobufUtilsNet.packInto(source.extra);
				if (__extra == null) {
					throw new System.IO.IOException("pack data error");
				}
				target.extra = __extra;
			}
		}

		public void PackItemNotifyConverter_fillFrom(global::cn.gecko.player.msg.PackItemNotify target, PackItemNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			System.Collections.Generic.List<global::cn.gecko.player.msg.PackItemDto> __updateItems = new System.Collections.Generic.List<global::cn.gecko.player.msg.PackItemDto>();
			target.updateItems = __updateItems;
			if (source.updateItems != null) {
				foreach (PackItemDto __updateItems_element in source.updateItems) {
					global::cn.gecko.player.msg.PackItemDto __updateItems_value = new global::cn.gecko.player.msg.PackItemDto();
					PackItemDtoConverter_fillFrom(__updateItems_value, __updateItems_element);
					__updateItems.Add(__updateItems_value);
				}
			}
			System.Collections.Generic.List<int> __deleteItems = new System.Collections.Generic.List<int>();
			target.deleteItems = __deleteItems;
			if (source.deleteItems != null) {
				foreach (int __deleteItems_element in source.deleteItems) {
					__deleteItems.Add(__deleteItems_element);
				}
			}
			target.traceTypeId = source.traceTypeId;
		}

		public void PackItemNotifyConverter_fillInto(global::cn.gecko.player.msg.PackItemNotify source, PackItemNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.updateItems != null) {
				foreach (global::cn.gecko.player.msg.PackItemDto __updateItems_element in source.updateItems) {
					PackItemDto __updateItems_value = new PackItemDto();
					PackItemDtoConverter_fillInto(__updateItems_element, __updateItems_value);
					target.updateItems.Add(__updateItems_value);
				}
			}
			if (source.deleteItems != null) {
				foreach (int __deleteItems_element in source.deleteItems) {
					target.deleteItems.Add(__deleteItems_element);
				}
			}
			target.traceTypeId = source.traceTypeId;
		}

		public void ParrySuccessStateConverter_fillFrom(global::com.obrevel.xy.modules.game.dto.ParrySuccessState target, ParrySuccessState source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentParrySuccessState != null) {
				GameVideoTargetStateConverter_fillFrom(target, source.parentParrySuccessState);
			}
			target.hp = source.hp;
		}

		public void ParrySuccessStateConverter_fillInto(global::com.obrevel.xy.modules.game.dto.ParrySuccessState source, ParrySuccessState target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentParrySuccessState == null) {
				target.parentParrySuccessState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentParrySuccessState);
			target.hp = source.hp;
		}

		public void PetConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.Pet target, Pet source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.intimate = source.intimate;
			target.grade = source.grade;
			target.style = source.style;
			target.raceId = source.raceId;
			target.nature = source.nature;
			target.variety = source.variety;
			target.scale = source.scale;
			target.population = source.population;
			target.level = source.level;
			target.moodId = source.moodId;
			System.Collections.Generic.List<int> __skillSeriesId = new System.Collections.Generic.List<int>();
			target.skillSeriesId = __skillSeriesId;
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					__skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			System.Collections.Generic.List<int> __trickId = new System.Collections.Generic.List<int>();
			target.trickId = __trickId;
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					__trickId.Add(__trickId_element);
				}
			}
			target.degree = source.degree;
			target.materialValue = source.materialValue;
			target.resultValue = source.resultValue;
			target.composeMateridlId = source.composeMateridlId;
			target.composeMaterialNum = source.composeMaterialNum;
			target.powerGrowing = source.powerGrowing;
			target.agilityGrowing = source.agilityGrowing;
			target.intelligenceGrowing = source.intelligenceGrowing;
			target.enduranceGrowing = source.enduranceGrowing;
			target.spiritGrowing = source.spiritGrowing;
			target.gameAiId = source.gameAiId;
			target.batter = source.batter;
			target.shapeType = source.shapeType;
			System.Collections.Generic.List<int> __equipmentIds = new System.Collections.Generic.List<int>();
			target.equipmentIds = __equipmentIds;
			if (source.equipmentIds != null) {
				foreach (int __equipmentIds_element in source.equipmentIds) {
					__equipmentIds.Add(__equipmentIds_element);
				}
			}
			target.composeDeSilver = source.composeDeSilver;
			target.guideOrder = source.guideOrder;
			System.Collections.Generic.List<string> __effects = new System.Collections.Generic.List<string>();
			target.effects = __effects;
			if (source.effects != null) {
				foreach (string __effects_element in source.effects) {
					__effects.Add(__effects_element);
				}
			}
			target.minPower = source.minPower;
			target.maxPower = source.maxPower;
			target.minAgility = source.minAgility;
			target.maxAgility = source.maxAgility;
			target.minIntelligence = source.minIntelligence;
			target.maxIntelligence = source.maxIntelligence;
			target.minEndurance = source.minEndurance;
			target.maxEndurance = source.maxEndurance;
			target.minSpirit = source.minSpirit;
			target.maxSpirit = source.maxSpirit;
			target.type = source.type;
			target.composeRate = source.composeRate;
			target.returnFallItemId = source.returnFallItemId;
			target.description = source.description;
			target.howToGet = source.howToGet;
			target.composeIntimate = source.composeIntimate;
			target.followScale = source.followScale;
			target.keepRun = source.keepRun;
			target.callOfPropId = source.callOfPropId;
			target.callOfPropCount = source.callOfPropCount;
			target.unlockGrade = source.unlockGrade;
			target.rideAction = source.rideAction;
			target.ridePrice = source.ridePrice;
			target.rideSpeed = source.rideSpeed;
			target.rideScale = source.rideScale;
			target.pact = source.pact;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.initSpiritualPower = source.initSpiritualPower;
			target.initCultivationId = source.initCultivationId;
			target.maxCultivationId = source.maxCultivationId;
			System.Collections.Generic.List<int> __trickGrade = new System.Collections.Generic.List<int>();
			target.trickGrade = __trickGrade;
			if (source.trickGrade != null) {
				foreach (int __trickGrade_element in source.trickGrade) {
					__trickGrade.Add(__trickGrade_element);
				}
			}
			target.battleMp = source.battleMp;
			target.silverAmount = source.silverAmount;
			target.goldAmount = source.goldAmount;
		}

		public void PetConverter_fillInto(global::com.obrevel.xy.modules.pet.data.Pet source, Pet target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.intimate = source.intimate;
			target.grade = source.grade;
			if (source.style != null) {
				target.style = source.style;
			}
			target.raceId = source.raceId;
			target.nature = source.nature;
			target.variety = source.variety;
			target.scale = source.scale;
			target.population = source.population;
			target.level = source.level;
			target.moodId = source.moodId;
			if (source.skillSeriesId != null) {
				foreach (int __skillSeriesId_element in source.skillSeriesId) {
					target.skillSeriesId.Add(__skillSeriesId_element);
				}
			}
			if (source.trickId != null) {
				foreach (int __trickId_element in source.trickId) {
					target.trickId.Add(__trickId_element);
				}
			}
			target.degree = source.degree;
			target.materialValue = source.materialValue;
			target.resultValue = source.resultValue;
			target.composeMateridlId = source.composeMateridlId;
			target.composeMaterialNum = source.composeMaterialNum;
			target.powerGrowing = source.powerGrowing;
			target.agilityGrowing = source.agilityGrowing;
			target.intelligenceGrowing = source.intelligenceGrowing;
			target.enduranceGrowing = source.enduranceGrowing;
			target.spiritGrowing = source.spiritGrowing;
			target.gameAiId = source.gameAiId;
			target.batter = source.batter;
			target.shapeType = source.shapeType;
			if (source.equipmentIds != null) {
				foreach (int __equipmentIds_element in source.equipmentIds) {
					target.equipmentIds.Add(__equipmentIds_element);
				}
			}
			target.composeDeSilver = source.composeDeSilver;
			target.guideOrder = source.guideOrder;
			if (source.effects != null) {
				foreach (string __effects_element in source.effects) {
					target.effects.Add(__effects_element);
				}
			}
			target.minPower = source.minPower;
			target.maxPower = source.maxPower;
			target.minAgility = source.minAgility;
			target.maxAgility = source.maxAgility;
			target.minIntelligence = source.minIntelligence;
			target.maxIntelligence = source.maxIntelligence;
			target.minEndurance = source.minEndurance;
			target.maxEndurance = source.maxEndurance;
			target.minSpirit = source.minSpirit;
			target.maxSpirit = source.maxSpirit;
			target.type = source.type;
			target.composeRate = source.composeRate;
			target.returnFallItemId = source.returnFallItemId;
			if (source.description != null) {
				target.description = source.description;
			}
			if (source.howToGet != null) {
				target.howToGet = source.howToGet;
			}
			target.composeIntimate = source.composeIntimate;
			target.followScale = source.followScale;
			target.keepRun = source.keepRun;
			target.callOfPropId = source.callOfPropId;
			target.callOfPropCount = source.callOfPropCount;
			target.unlockGrade = source.unlockGrade;
			target.rideAction = source.rideAction;
			target.ridePrice = source.ridePrice;
			target.rideSpeed = source.rideSpeed;
			target.rideScale = source.rideScale;
			target.pact = source.pact;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.initSpiritualPower = source.initSpiritualPower;
			target.initCultivationId = source.initCultivationId;
			target.maxCultivationId = source.maxCultivationId;
			if (source.trickGrade != null) {
				foreach (int __trickGrade_element in source.trickGrade) {
					target.trickGrade.Add(__trickGrade_element);
				}
			}
			if (source.battleMp != null) {
				target.battleMp = source.battleMp;
			}
			target.silverAmount = source.silverAmount;
			target.goldAmount = source.goldAmount;
		}

		public void PetAddNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetAddNotify target, PetAddNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetDto> __pets = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetDto>();
			target.pets = __pets;
			if (source.pets != null) {
				foreach (PetDto __pets_element in source.pets) {
					global::com.obrevel.xy.modules.pet.dto.PetDto __pets_value = new global::com.obrevel.xy.modules.pet.dto.PetDto();
					PetDtoConverter_fillFrom(__pets_value, __pets_element);
					__pets.Add(__pets_value);
				}
			}
			target.traceTypeId = source.traceTypeId;
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.LineupPetDto> __lineupPets = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.LineupPetDto>();
			target.lineupPets = __lineupPets;
			if (source.lineupPets != null) {
				foreach (SimpleLineupPetDto __lineupPets_element in source.lineupPets) {
					global::com.obrevel.xy.modules.pet.dto.LineupPetDto __lineupPets_value = new global::com.obrevel.xy.modules.pet.dto.LineupPetDto();
					SimpleLineupPetDtoConverter_fillFrom(__lineupPets_value, __lineupPets_element);
					__lineupPets.Add(__lineupPets_value);
				}
			}
		}

		public void PetAddNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetAddNotify source, PetAddNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.pets != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetDto __pets_element in source.pets) {
					PetDto __pets_value = new PetDto();
					PetDtoConverter_fillInto(__pets_element, __pets_value);
					target.pets.Add(__pets_value);
				}
			}
			target.traceTypeId = source.traceTypeId;
			if (source.lineupPets != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.LineupPetDto __lineupPets_element in source.lineupPets) {
					SimpleLineupPetDto __lineupPets_value = new SimpleLineupPetDto();
					SimpleLineupPetDtoConverter_fillInto(__lineupPets_element, __lineupPets_value);
					target.lineupPets.Add(__lineupPets_value);
				}
			}
		}

		public void PetCageDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetCageDto target, PetCageDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPetCageDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPetCageDto);
			}
			target.initCapability = source.initCapability;
			target.capability = source.capability;
			target.maxCapability = source.maxCapability;
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetDto> __pets = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetDto>();
			target.pets = __pets;
			if (source.pets != null) {
				foreach (PetDto __pets_element in source.pets) {
					global::com.obrevel.xy.modules.pet.dto.PetDto __pets_value = new global::com.obrevel.xy.modules.pet.dto.PetDto();
					PetDtoConverter_fillFrom(__pets_value, __pets_element);
					__pets.Add(__pets_value);
				}
			}
			target.followPetId = source.followPetId;
		}

		public void PetCageDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetCageDto source, PetCageDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPetCageDto == null) {
				target.parentPetCageDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetCageDto);
			target.initCapability = source.initCapability;
			target.capability = source.capability;
			target.maxCapability = source.maxCapability;
			if (source.pets != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetDto __pets_element in source.pets) {
					PetDto __pets_value = new PetDto();
					PetDtoConverter_fillInto(__pets_element, __pets_value);
					target.pets.Add(__pets_value);
				}
			}
			if (source.followPetId != null) {
				target.followPetId = source.followPetId;
			}
		}

		public void PetCallPlatformConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetCallPlatform target, PetCallPlatform source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.name = source.name;
			target.type = source.type;
			target.param = source.param;
			target.defaultFreeTimes = source.defaultFreeTimes;
			target.maxTimes = source.maxTimes;
			target.restoreInterval = source.restoreInterval;
			target.restorePerTimes = source.restorePerTimes;
			target.refreshCycle = source.refreshCycle;
			target.memo = source.memo;
			System.Collections.Generic.List<int> __rates = new System.Collections.Generic.List<int>();
			target.rates = __rates;
			if (source.rates != null) {
				foreach (int __rates_element in source.rates) {
					__rates.Add(__rates_element);
				}
			}
			target.logicId = source.logicId;
			target.propId = source.propId;
			System.Collections.Generic.List<int> __petIds = new System.Collections.Generic.List<int>();
			target.petIds = __petIds;
			if (source.petIds != null) {
				foreach (int __petIds_element in source.petIds) {
					__petIds.Add(__petIds_element);
				}
			}
			target.goodsDropRates = source.goodsDropRates;
			System.Collections.Generic.List<int> __goodsRates = new System.Collections.Generic.List<int>();
			target.goodsRates = __goodsRates;
			if (source.goodsRates != null) {
				foreach (int __goodsRates_element in source.goodsRates) {
					__goodsRates.Add(__goodsRates_element);
				}
			}
			System.Collections.Generic.List<int> __goodsIds = new System.Collections.Generic.List<int>();
			target.goodsIds = __goodsIds;
			if (source.goodsIds != null) {
				foreach (int __goodsIds_element in source.goodsIds) {
					__goodsIds.Add(__goodsIds_element);
				}
			}
			target.VIPId = source.VIPId;
		}

		public void PetCallPlatformConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetCallPlatform source, PetCallPlatform target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.name != null) {
				target.name = source.name;
			}
			target.type = source.type;
			target.param = source.param;
			target.defaultFreeTimes = source.defaultFreeTimes;
			target.maxTimes = source.maxTimes;
			target.restoreInterval = source.restoreInterval;
			target.restorePerTimes = source.restorePerTimes;
			target.refreshCycle = source.refreshCycle;
			if (source.memo != null) {
				target.memo = source.memo;
			}
			if (source.rates != null) {
				foreach (int __rates_element in source.rates) {
					target.rates.Add(__rates_element);
				}
			}
			target.logicId = source.logicId;
			target.propId = source.propId;
			if (source.petIds != null) {
				foreach (int __petIds_element in source.petIds) {
					target.petIds.Add(__petIds_element);
				}
			}
			target.goodsDropRates = source.goodsDropRates;
			if (source.goodsRates != null) {
				foreach (int __goodsRates_element in source.goodsRates) {
					target.goodsRates.Add(__goodsRates_element);
				}
			}
			if (source.goodsIds != null) {
				foreach (int __goodsIds_element in source.goodsIds) {
					target.goodsIds.Add(__goodsIds_element);
				}
			}
			target.VIPId = source.VIPId;
		}

		public void PetCallResultDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetCallResultDto target, PetCallResultDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPetCallResultDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPetCallResultDto);
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetItem> __petItems = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetItem>();
			target.petItems = __petItems;
			if (source.petItems != null) {
				foreach (PetItem __petItems_element in source.petItems) {
					global::com.obrevel.xy.modules.pet.dto.PetItem __petItems_value = new global::com.obrevel.xy.modules.pet.dto.PetItem();
					PetItemConverter_fillFrom(__petItems_value, __petItems_element);
					__petItems.Add(__petItems_value);
				}
			}
			target.freeTimesCd = source.freeTimesCd;
			target.remainFreeTimes = source.remainFreeTimes;
			System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.ItemDto> __goodsItem = new System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.goodsItem = __goodsItem;
			if (source.goodsItem != null) {
				foreach (ItemDto __goodsItem_element in source.goodsItem) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __goodsItem_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__goodsItem_value, __goodsItem_element);
					__goodsItem.Add(__goodsItem_value);
				}
			}
		}

		public void PetCallResultDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetCallResultDto source, PetCallResultDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPetCallResultDto == null) {
				target.parentPetCallResultDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetCallResultDto);
			if (source.petItems != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetItem __petItems_element in source.petItems) {
					PetItem __petItems_value = new PetItem();
					PetItemConverter_fillInto(__petItems_element, __petItems_value);
					target.petItems.Add(__petItems_value);
				}
			}
			target.freeTimesCd = source.freeTimesCd;
			target.remainFreeTimes = source.remainFreeTimes;
			if (source.goodsItem != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __goodsItem_element in source.goodsItem) {
					ItemDto __goodsItem_value = new ItemDto();
					ItemDtoConverter_fillInto(__goodsItem_element, __goodsItem_value);
					target.goodsItem.Add(__goodsItem_value);
				}
			}
		}

		public void PetDeleteNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDeleteNotify target, PetDeleteNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			System.Collections.Generic.List<string> __arrPetIds = new System.Collections.Generic.List<string>();
			target.arrPetIds = __arrPetIds;
			if (source.arrPetIds != null) {
				foreach (string __arrPetIds_element in source.arrPetIds) {
					__arrPetIds.Add(__arrPetIds_element);
				}
			}
		}

		public void PetDeleteNotifyConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetDeleteNotify source, PetDeleteNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.arrPetIds != null) {
				foreach (string __arrPetIds_element in source.arrPetIds) {
					target.arrPetIds.Add(__arrPetIds_element);
				}
			}
		}

		public void PetDrawDtoConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDrawDto target, PetDrawDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPetDrawDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPetDrawDto);
			}
			target.remainTime = source.remainTime;
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto> __grandPrizes = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto>();
			target.grandPrizes = __grandPrizes;
			if (source.grandPrizes != null) {
				foreach (PetPrizeDto __grandPrizes_element in source.grandPrizes) {
					global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __grandPrizes_value = new global::com.obrevel.xy.modules.pet.dto.PetPrizeDto();
					PetPrizeDtoConverter_fillFrom(__grandPrizes_value, __grandPrizes_element);
					__grandPrizes.Add(__grandPrizes_value);
				}
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto> __firstPrizes = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto>();
			target.firstPrizes = __firstPrizes;
			if (source.firstPrizes != null) {
				foreach (PetPrizeDto __firstPrizes_element in source.firstPrizes) {
					global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __firstPrizes_value = new global::com.obrevel.xy.modules.pet.dto.PetPrizeDto();
					PetPrizeDtoConverter_fillFrom(__firstPrizes_value, __firstPrizes_element);
					__firstPrizes.Add(__firstPrizes_value);
				}
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto> __secondPrizes = new System.Collections.Generic.List<global::com.obrevel.xy.modules.pet.dto.PetPrizeDto>();
			target.secondPrizes = __secondPrizes;
			if (source.secondPrizes != null) {
				foreach (PetPrizeDto __secondPrizes_element in source.secondPrizes) {
					global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __secondPrizes_value = new global::com.obrevel.xy.modules.pet.dto.PetPrizeDto();
					PetPrizeDtoConverter_fillFrom(__secondPrizes_value, __secondPrizes_element);
					__secondPrizes.Add(__secondPrizes_value);
				}
			}
		}

		public void PetDrawDtoConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetDrawDto source, PetDrawDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPetDrawDto == null) {
				target.parentPetDrawDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPetDrawDto);
			target.remainTime = source.remainTime;
			if (source.grandPrizes != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __grandPrizes_element in source.grandPrizes) {
					PetPrizeDto __grandPrizes_value = new PetPrizeDto();
					PetPrizeDtoConverter_fillInto(__grandPrizes_element, __grandPrizes_value);
					target.grandPrizes.Add(__grandPrizes_value);
				}
			}
			if (source.firstPrizes != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __firstPrizes_element in source.firstPrizes) {
					PetPrizeDto __firstPrizes_value = new PetPrizeDto();
					PetPrizeDtoConverter_fillInto(__firstPrizes_element, __firstPrizes_value);
					target.firstPrizes.Add(__firstPrizes_value);
				}
			}
			if (source.secondPrizes != null) {
				foreach (global::com.obrevel.xy.modules.pet.dto.PetPrizeDto __secondPrizes_element in source.secondPrizes) {
					PetPrizeDto __secondPrizes_value = new PetPrizeDto();
					PetPrizeDtoConverter_fillInto(__secondPrizes_element, __secondPrizes_value);
					target.secondPrizes.Add(__secondPrizes_value);
				}
			}
		}

		public void PetDrawPrizeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetDrawPrize target, PetDrawPrize source) {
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

		public void PetDrawUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetDrawUpdateNotify target, PetDrawUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.petDrawDto != null) {
				global::com.obrevel.xy.modules.pet.dto.PetDrawDto __petDrawDto = new global::com.obrevel.xy.modules.pet.dto.PetDrawDto();
				PetDrawDtoConverter_fillFrom(__petDrawDto, source.petDrawDto);
				target.petDrawDto = __petDrawDto;
			}
		}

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

		public void PetGeneralRaceComposeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetGeneralRaceCompose target, PetGeneralRaceCompose source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			System.Collections.Generic.List<int> __raceId = new System.Collections.Generic.List<int>();
			target.raceId = __raceId;
			if (source.raceId != null) {
				foreach (int __raceId_element in source.raceId) {
					__raceId.Add(__raceId_element);
				}
			}
		}

		public void PetGeneralRaceComposeConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetGeneralRaceCompose source, PetGeneralRaceCompose target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.raceId != null) {
				foreach (int __raceId_element in source.raceId) {
					target.raceId.Add(__raceId_element);
				}
			}
		}

		public void PetGradeConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetGrade target, PetGrade source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			System.Collections.Generic.List<long> __needExp = new System.Collections.Generic.List<long>();
			target.needExp = __needExp;
			if (source.needExp != null) {
				foreach (long __needExp_element in source.needExp) {
					__needExp.Add(__needExp_element);
				}
			}
			System.Collections.Generic.List<int> __skillPoint = new System.Collections.Generic.List<int>();
			target.skillPoint = __skillPoint;
			if (source.skillPoint != null) {
				foreach (int __skillPoint_element in source.skillPoint) {
					__skillPoint.Add(__skillPoint_element);
				}
			}
			target.petGrowBaseExp = source.petGrowBaseExp;
			System.Collections.Generic.List<int> __openEquipmentPart = new System.Collections.Generic.List<int>();
			target.openEquipmentPart = __openEquipmentPart;
			if (source.openEquipmentPart != null) {
				foreach (int __openEquipmentPart_element in source.openEquipmentPart) {
					__openEquipmentPart.Add(__openEquipmentPart_element);
				}
			}
		}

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

		public void PetIllustrationNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.PetIllustrationNotify target, PetIllustrationNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.status = source.status;
		}

		public void PetIllustrationNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.PetIllustrationNotify source, PetIllustrationNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.status = source.status;
		}

		public void PetItemConverter_fillFrom(global::com.obrevel.xy.modules.pet.dto.PetItem target, PetItem source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petId = source.petId;
			target.petCount = source.petCount;
		}

		public void PetItemConverter_fillInto(global::com.obrevel.xy.modules.pet.dto.PetItem source, PetItem target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.petId = source.petId;
			target.petCount = source.petCount;
		}

		public void PetLevelConverter_fillFrom(global::com.obrevel.xy.modules.pet.data.PetLevel target, PetLevel source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsCount = source.propsCount;
		}

		public void PetLevelConverter_fillInto(global::com.obrevel.xy.modules.pet.data.PetLevel source, PetLevel target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.propsCount = source.propsCount;
		}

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
			System.Collections.Generic.List<int> __parts = new System.Collections.Generic.List<int>();
			target.parts = __parts;
			if (source.parts != null) {
				foreach (int __parts_element in source.parts) {
					__parts.Add(__parts_element);
				}
			}
		}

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

		public void PlayerActiveDtoConverter_fillFrom(global::com.obrevel.xy.modules.active.dto.PlayerActiveDto target, PlayerActiveDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentPlayerActiveDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentPlayerActiveDto);
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.active.dto.ActiveEventNotify> __activeEvents = new System.Collections.Generic.List<global::com.obrevel.xy.modules.active.dto.ActiveEventNotify>();
			target.activeEvents = __activeEvents;
			if (source.activeEvents != null) {
				foreach (ActiveEventNotify __activeEvents_element in source.activeEvents) {
					global::com.obrevel.xy.modules.active.dto.ActiveEventNotify __activeEvents_value = new global::com.obrevel.xy.modules.active.dto.ActiveEventNotify();
					ActiveEventNotifyConverter_fillFrom(__activeEvents_value, __activeEvents_element);
					__activeEvents.Add(__activeEvents_value);
				}
			}
		}

		public void PlayerActiveDtoConverter_fillInto(global::com.obrevel.xy.modules.active.dto.PlayerActiveDto source, PlayerActiveDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentPlayerActiveDto == null) {
				target.parentPlayerActiveDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentPlayerActiveDto);
			if (source.activeEvents != null) {
				foreach (global::com.obrevel.xy.modules.active.dto.ActiveEventNotify __activeEvents_element in source.activeEvents) {
					ActiveEventNotify __activeEvents_value = new ActiveEventNotify();
					ActiveEventNotifyConverter_fillInto(__activeEvents_element, __activeEvents_value);
					target.activeEvents.Add(__activeEvents_value);
				}
			}
		}

		public void PlayerActiveResetNotifyConverter_fillFrom(global::com.obrevel.xy.modules.active.dto.PlayerActiveResetNotify target, PlayerActiveResetNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}

		public void PlayerActiveResetNotifyConverter_fillInto(global::com.obrevel.xy.modules.active.dto.PlayerActiveResetNotify source, PlayerActiveResetNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
		}
	}
}
