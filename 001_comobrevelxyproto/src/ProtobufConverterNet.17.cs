namespace com.obrevel.xy.proto {
	// Converters SystemNoticeNotify_5 to Treasure (see ProtobufConverterNet.11.cs).
	public partial class ProtobufConverterNet {
		public void SystemNoticeNotify_5Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5 target, SystemNoticeNotify_5 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_5 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_5);
			}
			target.equipmentId = source.equipmentId;
			target.sceneId = source.sceneId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_5Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5 source, SystemNoticeNotify_5 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_5 == null) {
				target.parentSystemNoticeNotify_5 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_5);
			target.equipmentId = source.equipmentId;
			target.sceneId = source.sceneId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_6Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6 target, SystemNoticeNotify_6 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_6 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_6);
			}
			target.passiveId = source.passiveId;
			target.passiveNickName = source.passiveNickName;
			target.level = source.level;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_6Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6 source, SystemNoticeNotify_6 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_6 == null) {
				target.parentSystemNoticeNotify_6 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_6);
			target.passiveId = source.passiveId;
			if (source.passiveNickName != null) {
				target.passiveNickName = source.passiveNickName;
			}
			target.level = source.level;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_7Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7 target, SystemNoticeNotify_7 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_7 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_7);
			}
			target.level = source.level;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_7Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7 source, SystemNoticeNotify_7 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_7 == null) {
				target.parentSystemNoticeNotify_7 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_7);
			target.level = source.level;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_8Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8 target, SystemNoticeNotify_8 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_8 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_8);
			}
			target.level = source.level;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_8Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8 source, SystemNoticeNotify_8 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_8 == null) {
				target.parentSystemNoticeNotify_8 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_8);
			target.level = source.level;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_9Converter_fillFrom(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9 target, SystemNoticeNotify_9 source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentSystemNoticeNotify_9 != null) {
				SystemNotifyConverter_fillFrom(target, source.parentSystemNoticeNotify_9);
			}
			target.npcMasterId = source.npcMasterId;
			if (source.playerInfo != null) {
				global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify __playerInfo = new global::com.obrevel.xy.modules.notice.dto.PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillFrom(__playerInfo, source.playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void SystemNoticeNotify_9Converter_fillInto(global::com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9 source, SystemNoticeNotify_9 target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentSystemNoticeNotify_9 == null) {
				target.parentSystemNoticeNotify_9 = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentSystemNoticeNotify_9);
			target.npcMasterId = source.npcMasterId;
			if (source.playerInfo != null) {
				PlayerInfoNotify __playerInfo = new PlayerInfoNotify();
				PlayerInfoNotifyConverter_fillInto(source.playerInfo, __playerInfo);
				target.playerInfo = __playerInfo;
			}
		}

		public void TextNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.TextNotify target, TextNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentTextNotify != null) {
				SystemNotifyConverter_fillFrom(target, source.parentTextNotify);
			}
			target.content = source.content;
		}

		public void TextNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.TextNotify source, TextNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentTextNotify == null) {
				target.parentTextNotify = new SystemNotify();
			}
			SystemNotifyConverter_fillInto(source, target.parentTextNotify);
			if (source.content != null) {
				target.content = source.content;
			}
		}

		public void TimingSystemNoticeConverter_fillFrom(global::com.obrevel.xy.modules.notice.data.TimingSystemNotice target, TimingSystemNotice source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.desc = source.desc;
		}

		public void TimingSystemNoticeConverter_fillInto(global::com.obrevel.xy.modules.notice.data.TimingSystemNotice source, TimingSystemNotice target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			if (source.desc != null) {
				target.desc = source.desc;
			}
		}

		public void TitleNotifyConverter_fillFrom(global::com.obrevel.xy.modules.player.dto.TitleNotify target, TitleNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.otType = source.otType;
			target.titleId = source.titleId;
			target.playerId = source.playerId;
		}

		public void TitleNotifyConverter_fillInto(global::com.obrevel.xy.modules.player.dto.TitleNotify source, TitleNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.otType = source.otType;
			target.titleId = source.titleId;
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}

		public void TollgateConverter_fillFrom(global::com.obrevel.xy.modules.scene.data.Tollgate target, Tollgate source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.reliveSceneId = source.reliveSceneId;
			target.reliveX = source.reliveX;
			target.reliveY = source.reliveY;
			target.fleeRate = source.fleeRate;
			target.minGrade = source.minGrade;
			target.maxGrade = source.maxGrade;
			target.catchable = source.catchable;
			target.firstPopu = source.firstPopu;
			System.Collections.Generic.List<int> __benchPopu = new System.Collections.Generic.List<int>();
			target.benchPopu = __benchPopu;
			if (source.benchPopu != null) {
				foreach (int __benchPopu_element in source.benchPopu) {
					__benchPopu.Add(__benchPopu_element);
				}
			}
			target.gameMapId = source.gameMapId;
			target.point = source.point;
			target.style = source.style;
			target.tollgateOverGuideId = source.tollgateOverGuideId;
			if (source.tollgateEvents != null) {
				global::com.obrevel.xy.modules.scene.data.TollgateEvents __tollgateEvents = new global::com.obrevel.xy.modules.scene.data.TollgateEvents();
				TollgateEventsConverter_fillFrom(__tollgateEvents, source.tollgateEvents);
				target.tollgateEvents = __tollgateEvents;
			}
			target.reliveRadius = source.reliveRadius;
			target.battleMusic = source.battleMusic;
			target.reliveShotId = source.reliveShotId;
			System.Collections.Generic.List<int> __firstMonsterId = new System.Collections.Generic.List<int>();
			target.firstMonsterId = __firstMonsterId;
			if (source.firstMonsterId != null) {
				foreach (int __firstMonsterId_element in source.firstMonsterId) {
					__firstMonsterId.Add(__firstMonsterId_element);
				}
			}
			target.alertRate = source.alertRate;
		}

		public void TollgateConverter_fillInto(global::com.obrevel.xy.modules.scene.data.Tollgate source, Tollgate target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.grade = source.grade;
			target.reliveSceneId = source.reliveSceneId;
			target.reliveX = source.reliveX;
			target.reliveY = source.reliveY;
			target.fleeRate = source.fleeRate;
			target.minGrade = source.minGrade;
			target.maxGrade = source.maxGrade;
			target.catchable = source.catchable;
			target.firstPopu = source.firstPopu;
			if (source.benchPopu != null) {
				foreach (int __benchPopu_element in source.benchPopu) {
					target.benchPopu.Add(__benchPopu_element);
				}
			}
			target.gameMapId = source.gameMapId;
			target.point = source.point;
			if (source.style != null) {
				target.style = source.style;
			}
			target.tollgateOverGuideId = source.tollgateOverGuideId;
			if (source.tollgateEvents != null) {
				TollgateEvents __tollgateEvents = new TollgateEvents();
				TollgateEventsConverter_fillInto(source.tollgateEvents, __tollgateEvents);
				target.tollgateEvents = __tollgateEvents;
			}
			target.reliveRadius = source.reliveRadius;
			if (source.battleMusic != null) {
				target.battleMusic = source.battleMusic;
			}
			target.reliveShotId = source.reliveShotId;
			if (source.firstMonsterId != null) {
				foreach (int __firstMonsterId_element in source.firstMonsterId) {
					target.firstMonsterId.Add(__firstMonsterId_element);
				}
			}
			target.alertRate = source.alertRate;
		}

		public void TowerAutoGameDtoConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameDto target, TowerAutoGameDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentTowerAutoGameDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentTowerAutoGameDto);
			}
			System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.ItemDto> __rewardItems = new System.Collections.Generic.List<global::com.obrevel.xy.modules.player.dto.ItemDto>();
			target.rewardItems = __rewardItems;
			if (source.rewardItems != null) {
				foreach (ItemDto __rewardItems_element in source.rewardItems) {
					global::com.obrevel.xy.modules.player.dto.ItemDto __rewardItems_value = new global::com.obrevel.xy.modules.player.dto.ItemDto();
					ItemDtoConverter_fillFrom(__rewardItems_value, __rewardItems_element);
					__rewardItems.Add(__rewardItems_value);
				}
			}
		}

		public void TowerAutoGameDtoConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameDto source, TowerAutoGameDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentTowerAutoGameDto == null) {
				target.parentTowerAutoGameDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentTowerAutoGameDto);
			if (source.rewardItems != null) {
				foreach (global::com.obrevel.xy.modules.player.dto.ItemDto __rewardItems_element in source.rewardItems) {
					ItemDto __rewardItems_value = new ItemDto();
					ItemDtoConverter_fillInto(__rewardItems_element, __rewardItems_value);
					target.rewardItems.Add(__rewardItems_value);
				}
			}
		}

		public void TowerAutoGameStopNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameStopNotify target, TowerAutoGameStopNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.currLevel = source.currLevel;
		}

		public void TowerAutoGameStopNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerAutoGameStopNotify source, TowerAutoGameStopNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.currLevel = source.currLevel;
		}

		public void TowerDtoConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerDto target, TowerDto source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (source.parentTowerDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentTowerDto);
			}
			target.remainCount = source.remainCount;
			target.difficultyType = source.difficultyType;
			target.towerId = source.towerId;
			System.Collections.Generic.List<int> __historyTop = new System.Collections.Generic.List<int>();
			target.historyTop = __historyTop;
			if (source.historyTop != null) {
				foreach (int __historyTop_element in source.historyTop) {
					__historyTop.Add(__historyTop_element);
				}
			}
			target.remainTime = source.remainTime;
			target.boughtChallengeTime = source.boughtChallengeTime;
			target.autoGameRemainms = source.autoGameRemainms;
			target.towerState = source.towerState;
		}

		public void TowerDtoConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerDto source, TowerDto target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			if (target.parentTowerDto == null) {
				target.parentTowerDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentTowerDto);
			target.remainCount = source.remainCount;
			target.difficultyType = source.difficultyType;
			target.towerId = source.towerId;
			if (source.historyTop != null) {
				foreach (int __historyTop_element in source.historyTop) {
					target.historyTop.Add(__historyTop_element);
				}
			}
			target.remainTime = source.remainTime;
			target.boughtChallengeTime = source.boughtChallengeTime;
			target.autoGameRemainms = source.autoGameRemainms;
			target.towerState = source.towerState;
		}

		public void TowerLevelUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerLevelUpdateNotify target, TowerLevelUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.newLevel = source.newLevel;
		}

		public void TowerLevelUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerLevelUpdateNotify source, TowerLevelUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.newLevel = source.newLevel;
		}

		public void TowerNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerNotify target, TowerNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.remainCount = source.remainCount;
		}

		public void TowerNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerNotify source, TowerNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.remainCount = source.remainCount;
		}

		public void TowerStateUpdateNotifyConverter_fillFrom(global::com.obrevel.xy.modules.tower.dto.TowerStateUpdateNotify target, TowerStateUpdateNotify source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.goldExec = source.goldExec;
			target.towerId = source.towerId;
		}

		public void TowerStateUpdateNotifyConverter_fillInto(global::com.obrevel.xy.modules.tower.dto.TowerStateUpdateNotify source, TowerStateUpdateNotify target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.goldExec = source.goldExec;
			target.towerId = source.towerId;
		}

		public void TreasureConverter_fillFrom(global::com.obrevel.xy.modules.treasure.data.Treasure target, Treasure source) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.gradeType = source.gradeType;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			System.Collections.Generic.List<int> __eventRate = new System.Collections.Generic.List<int>();
			target.eventRate = __eventRate;
			if (source.eventRate != null) {
				foreach (int __eventRate_element in source.eventRate) {
					__eventRate.Add(__eventRate_element);
				}
			}
			System.Collections.Generic.List<int> __eventId = new System.Collections.Generic.List<int>();
			target.eventId = __eventId;
			if (source.eventId != null) {
				foreach (int __eventId_element in source.eventId) {
					__eventId.Add(__eventId_element);
				}
			}
		}

		public void TreasureConverter_fillInto(global::com.obrevel.xy.modules.treasure.data.Treasure source, Treasure target) {
			if (source == null)
				throw new System.ArgumentNullException("source == null");
			if (target == null)
				throw new System.ArgumentNullException("target == null");
			target.id = source.id;
			target.gradeType = source.gradeType;
			target.sceneId = source.sceneId;
			target.x = source.x;
			target.y = source.y;
			target.radius = source.radius;
			if (source.eventRate != null) {
				foreach (int __eventRate_element in source.eventRate) {
					target.eventRate.Add(__eventRate_element);
				}
			}
			if (source.eventId != null) {
				foreach (int __eventId_element in source.eventId) {
					target.eventId.Add(__eventId_element);
				}
			}
		}
	}
}
