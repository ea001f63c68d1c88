namespace com.obrevel.xy.proto {
	/// <summary>
	/// 值对象转换工具类。
	/// </summary>
	public partial class ProtobufConverterNet {
		/// <summary>
		/// Question转换器。
		/// </summary>
		public void QuestionConverter_fillInto(com.obrevel.xy.modules.player.data.question.Question source, Question target) {
			// Source is tested before target, so when both are null the exception concerns the
			// source. The single string given to ArgumentNullException is its paramName argument,
			// not a message.
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 题目id。
			target.id = source.id;
			// 2 题目类型。
			target.typeId = source.typeId;
			// 3，-3为未知字段。
			if (source.answerOfA != null) {
				// Each of the four answer options is written only when the source holds one, so a
				// null option leaves whatever the target message already had instead of clearing
				// it.
				target.answerOfA = source.answerOfA;
			}
			// 4，-4为未知字段。
			if (source.answerOfB != null) {
				target.answerOfB = source.answerOfB;
			}
			// 5，-5为未知字段。
			if (source.answerOfC != null) {
				target.answerOfC = source.answerOfC;
			}
			// 6，-6为未知字段。
			if (source.answerOfD != null) {
				target.answerOfD = source.answerOfD;
			}
			// 7 答案。
			target.key = source.key;
			// 8 题目描述。
			if (source.questionDesc != null) {
				// questionDesc follows the same rule as the options, while id, typeId and key
				// above are copied without any check.
				target.questionDesc = source.questionDesc;
			}
		}
		
		/// <summary>
		/// QuestionType转换器。
		/// </summary>
		public void QuestionTypeConverter_fillFrom(com.obrevel.xy.modules.player.data.question.QuestionType target, QuestionType source) {
			// QuestionType has no base part and no null-guarded field, so fillFrom and fillInto
			// copy the same eight fields in the same order. A field added to one direction has to
			// be added to the other to keep round trips equal.
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 问题类型配置id。
			target.id = source.id;
			// 2 连续答对数。
			target.rightNum = source.rightNum;
			// 3 题目是否可以重复回答。
			target.repeat = source.repeat;
			// 4 类型1-预设题库，2-大乱斗。
			target.type = source.type;
			// 5 答题完成后响应的事件。
			target.answerEvent = source.answerEvent;
			// 6 奖励值。
			target.rewardValue = source.rewardValue;
			// 7 1-单选，2-多选，3-判断题。
			target.chooesType = source.chooesType;
			// 8 题目数量。
			target.questionNum = source.questionNum;
		}
		/// <summary>
		/// Reverse of QuestionTypeConverter_fillFrom: the module object is read and the message
		/// written, field for field, with every value copied unconditionally.
		/// </summary>
		public void QuestionTypeConverter_fillInto(com.obrevel.xy.modules.player.data.question.QuestionType source, QuestionType target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 问题类型配置id。
			target.id = source.id;
			// 2 连续答对数。
			target.rightNum = source.rightNum;
			// 3 题目是否可以重复回答。
			target.repeat = source.repeat;
			// 4 类型1-预设题库，2-大乱斗。
			target.type = source.type;
			// 5 答题完成后响应的事件。
			target.answerEvent = source.answerEvent;
			// 6 奖励值。
			target.rewardValue = source.rewardValue;
			// 7 1-单选，2-多选，3-判断题。
			target.chooesType = source.chooesType;
			// 8 题目数量。
			target.questionNum = source.questionNum;
		}
		
		/// <summary>
		/// PlayerQuestionDto转换器。
		/// </summary>
		public void PlayerQuestionDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.question.PlayerQuestionDto target, PlayerQuestionDto source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 设置每次返回的问题类型。
			target.typeId = source.typeId;
			// 3，-3为未知字段。
			if (source.rightQuestionIds != null) {
				// A new list is created and assigned before copying, so the module object never
				// shares the message's list. Later additions to either list do not appear in the
				// other.
				System.Collections.Generic.List<System.Int32> __rightQuestionIds = new System.Collections.Generic.List<System.Int32>();
				target.rightQuestionIds = __rightQuestionIds;
				foreach(System.Int32 __rightQuestionIds_element in source.rightQuestionIds) {
					__rightQuestionIds.Add(__rightQuestionIds_element);
				}
			}
			else {
				// A missing list in the message becomes an empty list, never null, so code reading
				// target.rightQuestionIds after this call can iterate it without a null check.
				System.Collections.Generic.List<System.Int32> __rightQuestionIds = new System.Collections.Generic.List<System.Int32>();
				target.rightQuestionIds = __rightQuestionIds;
			}
			// 1 父属性。
			if (source.parentPlayerQuestionDto != null) {
				// The module object is passed as the target of the base converter, so the
				// inherited response fields land on the same object. When the message has no
				// parent part, those inherited fields are left as they were and only typeId and
				// the id list are set.
				GeneralResponseConverter_fillFrom(target, source.parentPlayerQuestionDto);
			}
		}
		/// <summary>
		/// PlayerQuestionDto转换器。
		/// </summary>
		public void PlayerQuestionDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.question.PlayerQuestionDto source, PlayerQuestionDto target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 设置每次返回的问题类型。
			target.typeId = source.typeId;
			// 3，-3为未知字段。
			if (source.rightQuestionIds != null) {
				// Elements are appended to the list the message already holds rather than to a new
				// one, so target.rightQuestionIds has to be non-null on entry. Ids already in the
				// list stay ahead of the copied ones; for example, a target holding [4] and a
				// source with [1, 2] ends with [4, 1, 2].
				foreach(System.Int32 __rightQuestionIds_element in source.rightQuestionIds) {
					target.rightQuestionIds.Add(__rightQuestionIds_element);
				}
			}
			// 1 父属性。
			if (target.parentPlayerQuestionDto == null) {
				// The parent message is created on demand so the base converter always has
				// somewhere to write. As a result, a message produced here always carries a parent
				// part, even if the module object's base fields are at their defaults.
				target.parentPlayerQuestionDto = new GeneralResponse();
			}
			// source is passed as the base module type, so the base converter reads the inherited
			// fields of the same object.
			GeneralResponseConverter_fillInto(source, target.parentPlayerQuestionDto);
		}
		
		/// <summary>
		/// QuestionAnswerResultDto转换器。
		/// </summary>
		public void QuestionAnswerResultDtoConverter_fillFrom(com.obrevel.xy.modules.player.dto.question.QuestionAnswerResultDto target, QuestionAnswerResultDto source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 连击数。
			target.right = source.right;
			// 3 单一题型随机出题中需要回答正确的总数。
			target.rightTotal = source.rightTotal;
			// 4 标识题目是否结束。
			target.end = source.end;
			// Without a parent message the inherited response fields on target are untouched;
			// right, rightTotal and end above are set in either case.
			if (source.parentQuestionAnswerResultDto != null) {
				GeneralResponseConverter_fillFrom(target, source.parentQuestionAnswerResultDto);
			}
		}
		/// <summary>
		/// QuestionAnswerResultDto转换器。
		/// </summary>
		public void QuestionAnswerResultDtoConverter_fillInto(com.obrevel.xy.modules.player.dto.question.QuestionAnswerResultDto source, QuestionAnswerResultDto target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 连击数。
			target.right = source.right;
			// 3 单一题型随机出题中需要回答正确的总数。
			target.rightTotal = source.rightTotal;
			// 4 标识题目是否结束。
			target.end = source.end;
			// A parent message that already exists is reused rather than replaced, and is handed
			// to the base converter together with the same source object.
			if (target.parentQuestionAnswerResultDto == null) {
				target.parentQuestionAnswerResultDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentQuestionAnswerResultDto);
		}
		
		/// <summary>
		/// SubmitCondition_17转换器。
		/// </summary>
		public void SubmitCondition_17Converter_fillFrom(com.obrevel.xy.modules.mission.data.SubmitCondition_17 target, SubmitCondition_17 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 问题类型id。
			target.questionTypeId = source.questionTypeId;
			// The inherited submit-condition fields come from the nested parent message through
			// SubmitConditionConverter_fillFrom; questionTypeId is the only field this type adds.
			if (source.parentSubmitCondition_17 != null) {
				SubmitConditionConverter_fillFrom(target, source.parentSubmitCondition_17);
			}
		}
		/// <summary>
		/// SubmitCondition_17转换器。
		/// </summary>
		public void SubmitCondition_17Converter_fillInto(com.obrevel.xy.modules.mission.data.SubmitCondition_17 source, SubmitCondition_17 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 问题类型id。
			target.questionTypeId = source.questionTypeId;
			// Same create-then-fill step as the other derived types, with SubmitCondition as the
			// parent message.
			if (target.parentSubmitCondition_17 == null) {
				target.parentSubmitCondition_17 = new SubmitCondition();
			}
			SubmitConditionConverter_fillInto(source, target.parentSubmitCondition_17);
		}
		
		/// <summary>
		/// TollgateEvent转换器。
		/// </summary>
		public void TollgateEventConverter_fillFrom(com.obrevel.xy.modules.scene.data.TollgateEvent target, TollgateEvent source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 事件触发条件。1-进入副本。
			target.condId = source.condId;
			// 2 事件触发条件-回合数。
			target.condRound = source.condRound;
			// 3 事件触发条件。怪物Id。
			target.condMonsterId = source.condMonsterId;
			// 4 事件Id。
			target.evtId = source.evtId;
			// 5 事件参数列表，每2个数字一组。
			if (source.evtParams != null) {
				// evtParams is copied as a flat list of ints, and the grouping into pairs is not
				// checked here. An odd count, such as [3, 7, 9], passes through unchanged.
				System.Collections.Generic.List<System.Int32> __evtParams = new System.Collections.Generic.List<System.Int32>();
				target.evtParams = __evtParams;
				foreach(System.Int32 __evtParams_element in source.evtParams) {
					__evtParams.Add(__evtParams_element);
				}
			}
			else {
				// A missing parameter list becomes an empty one on the module object.
				System.Collections.Generic.List<System.Int32> __evtParams = new System.Collections.Generic.List<System.Int32>();
				target.evtParams = __evtParams;
			}
			// strParam is copied even when null, so in this direction a null in the message
			// overwrites any string the module object held.
			target.strParam = source.strParam;
		}
		/// <summary>
		/// TollgateEvent转换器。
		/// </summary>
		public void TollgateEventConverter_fillInto(com.obrevel.xy.modules.scene.data.TollgateEvent source, TollgateEvent target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 事件触发条件。1-进入副本。
			target.condId = source.condId;
			// 2 事件触发条件-回合数。
			target.condRound = source.condRound;
			// 3 事件触发条件。怪物Id。
			target.condMonsterId = source.condMonsterId;
			// 4 事件Id。
			target.evtId = source.evtId;
			// 5 事件参数列表，每2个数字一组。
			if (source.evtParams != null) {
				// Appends into the message's existing evtParams list, which must already exist.
				foreach(System.Int32 __evtParams_element in source.evtParams) {
					target.evtParams.Add(__evtParams_element);
				}
			}
			// Unlike fillFrom, a null strParam here leaves the message's current value in place.
			if (source.strParam != null) {
				target.strParam = source.strParam;
			}
		}
		
		/// <summary>
		/// TollgateEvents转换器。
		/// </summary>
		public void TollgateEventsConverter_fillFrom(com.obrevel.xy.modules.scene.data.TollgateEvents target, TollgateEvents source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			if (source.pveEvents != null) {
				// Each message element gets its own new module TollgateEvent, filled by
				// TollgateEventConverter_fillFrom. Because that converter rebuilds evtParams too,
				// the result shares no lists with the message.
				System.Collections.Generic.List<com.obrevel.xy.modules.scene.data.TollgateEvent> __pveEvents = new System.Collections.Generic.List<com.obrevel.xy.modules.scene.data.TollgateEvent>();
				target.pveEvents = __pveEvents;
				// A null element in source.pveEvents reaches the element converter as its source
				// and raises ArgumentNullException there, ending the copy partway with
				// target.pveEvents already replaced.
				foreach(TollgateEvent __pveEvents_element in source.pveEvents) {
					com.obrevel.xy.modules.scene.data.TollgateEvent __pveEvents_value = new com.obrevel.xy.modules.scene.data.TollgateEvent();
					TollgateEventConverter_fillFrom(__pveEvents_value, __pveEvents_element);
					__pveEvents.Add(__pveEvents_value);
				}
			}
			else {
				// No event list in the message yields an empty module list rather than null.
				System.Collections.Generic.List<com.obrevel.xy.modules.scene.data.TollgateEvent> __pveEvents = new System.Collections.Generic.List<com.obrevel.xy.modules.scene.data.TollgateEvent>();
				target.pveEvents = __pveEvents;
			}
		}
		/// <summary>
		/// TollgateEvents转换器。
		/// </summary>
		public void TollgateEventsConverter_fillInto(com.obrevel.xy.modules.scene.data.TollgateEvents source, TollgateEvents target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			if (source.pveEvents != null) {
				// Each module event becomes a new message, appended to target.pveEvents, which
				// must already exist. A null element here likewise makes
				// TollgateEventConverter_fillInto throw ArgumentNullException.
				foreach(com.obrevel.xy.modules.scene.data.TollgateEvent __pveEvents_element in source.pveEvents) {
					TollgateEvent __pveEvents_value = new TollgateEvent();
					TollgateEventConverter_fillInto(__pveEvents_element, __pveEvents_value);
					target.pveEvents.Add(__pveEvents_value);
				}
			}
		}
		
		/// <summary>
		/// GameVideoPlotAction转换器。
		/// </summary>
		public void GameVideoPlotActionConverter_fillFrom(com.obrevel.xy.modules.game.dto.GameVideoPlotAction target, GameVideoPlotAction source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 剧情对话id, 让剧情系统决定当前Action(剧情对话id无关)。
			target.plotId = source.plotId;
			// 1 父Action属性部分。
			if (source.parentGameVideoPlotAction != null) {
				// Base action fields come from the nested parent message through
				// GameVideoActionConverter_fillFrom; plotId is the only field this level adds and
				// is set whether or not a parent exists.
				GameVideoActionConverter_fillFrom(target, source.parentGameVideoPlotAction);
			}
		}
		/// <summary>
		/// GameVideoPlotAction转换器。
		/// </summary>
		public void GameVideoPlotActionConverter_fillInto(com.obrevel.xy.modules.game.dto.GameVideoPlotAction source, GameVideoPlotAction target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 剧情对话id, 让剧情系统决定当前Action(剧情对话id无关)。
			target.plotId = source.plotId;
			// 1 父Action属性部分。
			if (target.parentGameVideoPlotAction == null) {
				// The GameVideoAction parent message is created when missing so the base action
				// fields always have a place to go.
				target.parentGameVideoPlotAction = new GameVideoAction();
			}
			GameVideoActionConverter_fillInto(source, target.parentGameVideoPlotAction);
		}
		
		/// <summary>
		/// AreaMap转换器。
		/// </summary>
		public void AreaMapConverter_fillFrom(com.obrevel.xy.modules.scene.data.AreaMap target, AreaMap source) {
			// name and description are copied even when null in this direction, while fillInto
			// below keeps the message's old text on null. The four coordinates describe a
			// rectangle by its lower-left corner (xa, ya) and upper-right corner (xb, yb). They
			// pass through without any check that xa ≤ xb or ya ≤ yb.
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 地图id。
			target.id = source.id;
			// 2 地图名称。
			target.name = source.name;
			// 3 地图描述。
			target.description = source.description;
			// 4 前一个入口地图Id。
			target.leftAreaMapId = source.leftAreaMapId;
			// 5 后一个入口地图Id。
			target.rightAreaMapId = source.rightAreaMapId;
			// 6 地区大地图坐标区域左下角坐标X。
			target.xa = source.xa;
			// 7 地区大地图坐标区域右上角坐标X。
			target.xb = source.xb;
			// 8 地区大地图坐标区域左下角坐标Y。
			target.ya = source.ya;
			// 9 地区大地图坐标区域右上角坐标Y。
			target.yb = source.yb;
		}
		/// <summary>
		/// AreaMap转换器。
		/// </summary>
		public void AreaMapConverter_fillInto(com.obrevel.xy.modules.scene.data.AreaMap source, AreaMap target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 地图id。
			target.id = source.id;
			// 2 地图名称。
			if (source.name != null) {
				// Skipped when null, so the message keeps any name it had.
				target.name = source.name;
			}
			// 3 地图描述。
			if (source.description != null) {
				// Same null rule as name; the numeric ids and coordinates below are copied
				// unconditionally.
				target.description = source.description;
			}
			// 4 前一个入口地图Id。
			target.leftAreaMapId = source.leftAreaMapId;
			// 5 后一个入口地图Id。
			target.rightAreaMapId = source.rightAreaMapId;
			// 6 地区大地图坐标区域左下角坐标X。
			target.xa = source.xa;
			// 7 地区大地图坐标区域右上角坐标X。
			target.xb = source.xb;
			// 8 地区大地图坐标区域左下角坐标Y。
			target.ya = source.ya;
			// 9 地区大地图坐标区域右上角坐标Y。
			target.yb = source.yb;
		}
		
		/// <summary>
		/// WorldMapDto转换器。
		/// </summary>
		public void WorldMapDtoConverter_fillFrom(com.obrevel.xy.modules.scene.dto.WorldMapDto target, WorldMapDto source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 已经探索的地图。
			if (source.scenes != null) {
				// Scenes are converted one by one into new module WorldMapSceneDto objects, each
				// through WorldMapSceneDtoConverter_fillFrom, which also handles that scene's own
				// nested response part.
				System.Collections.Generic.List<com.obrevel.xy.modules.scene.dto.WorldMapSceneDto> __scenes = new System.Collections.Generic.List<com.obrevel.xy.modules.scene.dto.WorldMapSceneDto>();
				target.scenes = __scenes;
				foreach(WorldMapSceneDto __scenes_element in source.scenes) {
					com.obrevel.xy.modules.scene.dto.WorldMapSceneDto __scenes_value = new com.obrevel.xy.modules.scene.dto.WorldMapSceneDto();
					WorldMapSceneDtoConverter_fillFrom(__scenes_value, __scenes_element);
					__scenes.Add(__scenes_value);
				}
			}
			else {
				// No scene list in the message gives an empty list of explored scenes.
				System.Collections.Generic.List<com.obrevel.xy.modules.scene.dto.WorldMapSceneDto> __scenes = new System.Collections.Generic.List<com.obrevel.xy.modules.scene.dto.WorldMapSceneDto>();
				target.scenes = __scenes;
			}
			// 3 是否显示子母传送。
			target.showTransmit = source.showTransmit;
			// 4 子母传送cd时间。
			target.transmitCd = source.transmitCd;
			// 1 父属性部分。
			if (source.parentWorldMapDto != null) {
				// Skipped when the message has no parent, which leaves the inherited response
				// fields of target unchanged. areaMapId and sceneId below are still copied in that
				// case.
				GeneralResponseConverter_fillFrom(target, source.parentWorldMapDto);
			}
			// 5 角色所在地区Id。
			target.areaMapId = source.areaMapId;
			// 6 角色所在场景Id。
			target.sceneId = source.sceneId;
		}
		/// <summary>
		/// WorldMapDto转换器。
		/// </summary>
		public void WorldMapDtoConverter_fillInto(com.obrevel.xy.modules.scene.dto.WorldMapDto source, WorldMapDto target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 已经探索的地图。
			if (source.scenes != null) {
				// Each scene becomes a new message appended to the existing target.scenes list, so
				// that list must be non-null beforehand.
				foreach(com.obrevel.xy.modules.scene.dto.WorldMapSceneDto __scenes_element in source.scenes) {
					WorldMapSceneDto __scenes_value = new WorldMapSceneDto();
					WorldMapSceneDtoConverter_fillInto(__scenes_element, __scenes_value);
					target.scenes.Add(__scenes_value);
				}
			}
			// 3 是否显示子母传送。
			target.showTransmit = source.showTransmit;
			// 4 子母传送cd时间。
			target.transmitCd = source.transmitCd;
			// 1 父属性部分。
			if (target.parentWorldMapDto == null) {
				// The parent response message is created if absent, so the location fields that
				// follow are written alongside a filled parent part.
				target.parentWorldMapDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentWorldMapDto);
			// 5 角色所在地区Id。
			target.areaMapId = source.areaMapId;
			// 6 角色所在场景Id。
			target.sceneId = source.sceneId;
		}
		
		/// <summary>
		/// WorldMapSceneDto转换器。
		/// </summary>
		public void WorldMapSceneDtoConverter_fillFrom(com.obrevel.xy.modules.scene.dto.WorldMapSceneDto target, WorldMapSceneDto source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 地图id。
			target.sceneId = source.sceneId;
			// 3 是否已经探索。
			target.explored = source.explored;
			// 1 父属性部分。
			if (source.parentWorldMapSceneDto != null) {
				// As with the other response DTOs, the base part is read only when the message
				// carries one; sceneId and explored are set regardless.
				GeneralResponseConverter_fillFrom(target, source.parentWorldMapSceneDto);
			}
		}
		/// <summary>
		/// WorldMapSceneDto转换器。
		/// </summary>
		public void WorldMapSceneDtoConverter_fillInto(com.obrevel.xy.modules.scene.dto.WorldMapSceneDto source, WorldMapSceneDto target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 地图id。
			target.sceneId = source.sceneId;
			// 3 是否已经探索。
			target.explored = source.explored;
			// 1 父属性部分。
			if (target.parentWorldMapSceneDto == null) {
				// Creating the parent here means every scene message built by
				// WorldMapDtoConverter_fillInto carries its own response part.
				target.parentWorldMapSceneDto = new GeneralResponse();
			}
			GeneralResponseConverter_fillInto(source, target.parentWorldMapSceneDto);
		}
		
		/// <summary>
		/// BufferAiTypeClearState转换器。
		/// </summary>
		public void BufferAiTypeClearStateConverter_fillFrom(com.obrevel.xy.modules.game.dto.BufferAiTypeClearState target, BufferAiTypeClearState source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// types is copied into a fresh list of ints. The base part of this type is a
			// GameVideoTargetState rather than a GeneralResponse, so a different base converter is
			// used below.
			if (source.types != null) {
				System.Collections.Generic.List<System.Int32> __types = new System.Collections.Generic.List<System.Int32>();
				target.types = __types;
				foreach(System.Int32 __types_element in source.types) {
					__types.Add(__types_element);
				}
			}
			else {
				System.Collections.Generic.List<System.Int32> __types = new System.Collections.Generic.List<System.Int32>();
				target.types = __types;
			}
			// 1 父属性。
			if (source.parentBufferAiTypeClearState != null) {
				// The inherited target-state fields are filled into the same object through
				// GameVideoTargetStateConverter_fillFrom, and only when the message has that
				// parent.
				GameVideoTargetStateConverter_fillFrom(target, source.parentBufferAiTypeClearState);
			}
		}
		/// <summary>
		/// BufferAiTypeClearState转换器。
		/// </summary>
		public void BufferAiTypeClearStateConverter_fillInto(com.obrevel.xy.modules.game.dto.BufferAiTypeClearState source, BufferAiTypeClearState target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			if (source.types != null) {
				foreach(System.Int32 __types_element in source.types) {
					target.types.Add(__types_element);
				}
			}
			// 1 父属性。
			if (target.parentBufferAiTypeClearState == null) {
				// The GameVideoTargetState parent message is created on demand before the base
				// converter writes into it.
				target.parentBufferAiTypeClearState = new GameVideoTargetState();
			}
			GameVideoTargetStateConverter_fillInto(source, target.parentBufferAiTypeClearState);
		}
		
		/// <summary>
		/// SkillParam_10转换器。
		/// </summary>
		public void SkillParam_10Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_10 target, SkillParam_10 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 伤害公式。
			target.formula = source.formula;
			// 3，-3为未知字段。
			if (source.skillAiType != null) {
				// skillAiType is rebuilt as a new list, and a missing list becomes an empty one,
				// as for the other int lists in this class.
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					__skillAiType.Add(__skillAiType_element);
				}
			}
			else {
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
			}
			// 1 父属性。
			if (source.parentSkillParam_10 != null) {
				// The shared SkillParam part is read from the nested parent message into the same
				// target object; it is skipped when the message has no parent.
				SkillParamConverter_fillFrom(target, source.parentSkillParam_10);
			}
		}
		/// <summary>
		/// SkillParam_10转换器。
		/// </summary>
		public void SkillParam_10Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_10 source, SkillParam_10 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 伤害公式。
			if (source.formula != null) {
				// formula is guarded against null only in this direction; fillFrom copies it as it
				// is, null included.
				target.formula = source.formula;
			}
			// 3，-3为未知字段。
			if (source.skillAiType != null) {
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					target.skillAiType.Add(__skillAiType_element);
				}
			}
			// 1 父属性。
			if (target.parentSkillParam_10 == null) {
				// The SkillParam parent message is created on demand, and the same step recurs in
				// each skill parameter converter below.
				target.parentSkillParam_10 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_10);
		}
		
		/// <summary>
		/// SkillParam_11转换器。
		/// </summary>
		public void SkillParam_11Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_11 target, SkillParam_11 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 3，-3为未知字段。
			if (source.skillAiType != null) {
				// Same fields as SkillParam_10, but skillAiType is handled before formula. The
				// assignments are independent of one another, so this order does not change the
				// result.
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					__skillAiType.Add(__skillAiType_element);
				}
			}
			else {
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
			}
			// 2 伤害公式。
			target.formula = source.formula;
			// 1 父属性。
			if (source.parentSkillParam_11 != null) {
				SkillParamConverter_fillFrom(target, source.parentSkillParam_11);
			}
		}
		/// <summary>
		/// SkillParam_11转换器。
		/// </summary>
		public void SkillParam_11Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_11 source, SkillParam_11 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 3，-3为未知字段。
			if (source.skillAiType != null) {
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					// Appends to the message's existing skillAiType list.
					target.skillAiType.Add(__skillAiType_element);
				}
			}
			// 2 伤害公式。
			if (source.formula != null) {
				target.formula = source.formula;
			}
			// 1 父属性。
			if (target.parentSkillParam_11 == null) {
				target.parentSkillParam_11 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_11);
		}
		
		/// <summary>
		/// SkillParam_6转换器。
		/// </summary>
		public void SkillParam_6Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_6 target, SkillParam_6 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 伤害公式。
			target.formula = source.formula;
			// 4 技能成功概率。
			target.rate = source.rate;
			// 5，-5为未知字段。
			if (source.skillAiType != null) {
				// rate sits between formula and the AI-type list here; all three are plain copies
				// apart from the list rebuild.
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					__skillAiType.Add(__skillAiType_element);
				}
			}
			else {
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
			}
			// 1 父属性。
			if (source.parentSkillParam_6 != null) {
				SkillParamConverter_fillFrom(target, source.parentSkillParam_6);
			}
		}
		/// <summary>
		/// SkillParam_6转换器。
		/// </summary>
		public void SkillParam_6Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_6 source, SkillParam_6 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 伤害公式。
			if (source.formula != null) {
				// A null formula leaves the message's earlier formula in place, while rate is
				// copied unconditionally.
				target.formula = source.formula;
			}
			// 4 技能成功概率。
			target.rate = source.rate;
			// 5，-5为未知字段。
			if (source.skillAiType != null) {
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					target.skillAiType.Add(__skillAiType_element);
				}
			}
			// 1 父属性。
			if (target.parentSkillParam_6 == null) {
				// Parent created before the base converter fills the shared skill fields.
				target.parentSkillParam_6 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_6);
		}
		
		/// <summary>
		/// SkillParam_7转换器。
		/// </summary>
		public void SkillParam_7Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_7 target, SkillParam_7 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 伤害公式。
			target.formula = source.formula;
			// 4 技能成功概率。
			target.rate = source.rate;
			// 1 父属性。
			if (source.parentSkillParam_7 != null) {
				// This type has no list field; formula and rate are set whether or not the message
				// carries the SkillParam parent part.
				SkillParamConverter_fillFrom(target, source.parentSkillParam_7);
			}
		}
		/// <summary>
		/// SkillParam_7转换器。
		/// </summary>
		public void SkillParam_7Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_7 source, SkillParam_7 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 伤害公式。
			if (source.formula != null) {
				// Same null guard on formula as the other skill parameter types.
				target.formula = source.formula;
			}
			// 4 技能成功概率。
			target.rate = source.rate;
			// 1 父属性。
			if (target.parentSkillParam_7 == null) {
				target.parentSkillParam_7 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_7);
		}
		
		/// <summary>
		/// SkillParam_8转换器。
		/// </summary>
		public void SkillParam_8Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_8 target, SkillParam_8 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 数值公式。
			target.formula = source.formula;
			// 3 使用次数。
			target.count = source.count;
			// 4 Buff列表。
			target.buffId = source.buffId;
			// 5 回合数。
			target.round = source.round;
			// As with the other skill parameters, the SkillParam base part is converted only when
			// the message carries one. count, buffId and round are copied as single values.
			if (source.parentSkillParam_8 != null) {
				SkillParamConverter_fillFrom(target, source.parentSkillParam_8);
			}
		}
		/// <summary>
		/// SkillParam_8转换器。
		/// </summary>
		public void SkillParam_8Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_8 source, SkillParam_8 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 数值公式。
			if (source.formula != null) {
				// Only formula is guarded; count, buffId and round are copied unconditionally.
				target.formula = source.formula;
			}
			// 3 使用次数。
			target.count = source.count;
			// 4 Buff列表。
			target.buffId = source.buffId;
			// 5 回合数。
			target.round = source.round;
			if (target.parentSkillParam_8 == null) {
				// Parent message created on demand, then always filled from the same source
				// object.
				target.parentSkillParam_8 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_8);
		}
		
		/// <summary>
		/// SkillParam_9转换器。
		/// </summary>
		public void SkillParam_9Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_9 target, SkillParam_9 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 道具使用效果公式。
			target.mp = source.mp;
			// 3，-3为未知字段。
			if (source.skillAiType != null) {
				// mp is copied unconditionally in both directions, and skillAiType gets the same
				// rebuild or empty-list treatment as in the other skill parameters.
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					__skillAiType.Add(__skillAiType_element);
				}
			}
			else {
				System.Collections.Generic.List<System.Int32> __skillAiType = new System.Collections.Generic.List<System.Int32>();
				target.skillAiType = __skillAiType;
			}
			// 1 父属性。
			if (source.parentSkillParam_9 != null) {
				SkillParamConverter_fillFrom(target, source.parentSkillParam_9);
			}
		}
		/// <summary>
		/// SkillParam_9转换器。
		/// </summary>
		public void SkillParam_9Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_9 source, SkillParam_9 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 2 道具使用效果公式。
			target.mp = source.mp;
			// 3，-3为未知字段。
			if (source.skillAiType != null) {
				// Appends into the message's existing skillAiType list.
				foreach(System.Int32 __skillAiType_element in source.skillAiType) {
					target.skillAiType.Add(__skillAiType_element);
				}
			}
			// 1 父属性。
			if (target.parentSkillParam_9 == null) {
				// Parent message created on demand for the shared SkillParam fields.
				target.parentSkillParam_9 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_9);
		}
		
		/// <summary>
		/// SkillParam_12转换器。
		/// </summary>
		public void SkillParam_12Converter_fillFrom(com.obrevel.xy.modules.player.data.skill.SkillParam_12 target, SkillParam_12 source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 父属性。
			if (source.parentSkillParam_12 != null) {
				// Here the parent part is converted before rate, the reverse of the other skill
				// parameters. rate is still set afterwards in both directions.
				SkillParamConverter_fillFrom(target, source.parentSkillParam_12);
			}
			// 2 技能成功概率。
			target.rate = source.rate;
		}
		/// <summary>
		/// SkillParam_12转换器。
		/// </summary>
		public void SkillParam_12Converter_fillInto(com.obrevel.xy.modules.player.data.skill.SkillParam_12 source, SkillParam_12 target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 父属性。
			if (target.parentSkillParam_12 == null) {
				// Parent message created first, so the base converter runs before rate is
				// assigned, matching the order in fillFrom.
				target.parentSkillParam_12 = new SkillParam();
			}
			SkillParamConverter_fillInto(source, target.parentSkillParam_12);
			// 2 技能成功概率。
			target.rate = source.rate;
		}
		
		/// <summary>
		/// WorldMapShowTransmitNotify转换器。
		/// </summary>
		public void WorldMapShowTransmitNotifyConverter_fillFrom(com.obrevel.xy.modules.scene.dto.WorldMapShowTransmitNotify target, WorldMapShowTransmitNotify source) {
			// A single flag is copied, with no base part, no list and no null-sensitive field, so
			// both directions do the same thing.
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 是否显示子母传送。
			target.showTransmit = source.showTransmit;
		}
		/// <summary>
		/// WorldMapShowTransmitNotify转换器。
		/// </summary>
		public void WorldMapShowTransmitNotifyConverter_fillInto(com.obrevel.xy.modules.scene.dto.WorldMapShowTransmitNotify source, WorldMapShowTransmitNotify target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 是否显示子母传送。
			target.showTransmit = source.showTransmit;
		}
		
		/// <summary>
		/// Help转换器。
		/// </summary>
		public void HelpConverter_fillFrom(com.obrevel.xy.modules.player.data.Help target, Help source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 主键。
			target.id = source.id;
			// 2 排序字段。
			target.index = source.index;
			// 3 标题。
			target.title = source.title;
			// 4 跳转类型。
			target.type = source.type;
			// 5 跳转参数。
			target.param = source.param;
			// 6 内容。
			if (source.content != null) {
				// content is copied element by element into a new list. The string references are
				// shared, but System.String is immutable, so the two sides cannot diverge through
				// them.
				System.Collections.Generic.List<System.String> __content = new System.Collections.Generic.List<System.String>();
				target.content = __content;
				foreach(System.String __content_element in source.content) {
					__content.Add(__content_element);
				}
			}
			else {
				// A missing content list becomes an empty one.
				System.Collections.Generic.List<System.String> __content = new System.Collections.Generic.List<System.String>();
				target.content = __content;
			}
		}
		/// <summary>
		/// Help转换器。
		/// </summary>
		public void HelpConverter_fillInto(com.obrevel.xy.modules.player.data.Help source, Help target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// 1 主键。
			target.id = source.id;
			// 2 排序字段。
			target.index = source.index;
			// 3 标题。
			if (source.title != null) {
				// title is copied only when non-null; id, index, type and param are copied
				// unconditionally.
				target.title = source.title;
			}
			// 4 跳转类型。
			target.type = source.type;
			// 5 跳转参数。
			target.param = source.param;
			// 6 内容。
			if (source.content != null) {
				// Content lines are appended to the message's existing list, after any lines it
				// already holds.
				foreach(System.String __content_element in source.content) {
					target.content.Add(__content_element);
				}
			}
		}
		
		/// <summary>
		/// PointChangeNotify转换器。
		/// </summary>
		public void PointChangeNotifyConverter_fillFrom(com.obrevel.xy.modules.scene.dto.PointChangeNotify target, PointChangeNotify source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// All four fields are copied as they are in this direction; playerId is taken even
			// when null, while fillInto below guards it.
			target.x = source.x;
			target.y = source.y;
			target.shotId = source.shotId;
			target.playerId = source.playerId;
		}
		/// <summary>
		/// PointChangeNotify转换器。
		/// </summary>
		public void PointChangeNotifyConverter_fillInto(com.obrevel.xy.modules.scene.dto.PointChangeNotify source, PointChangeNotify target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			target.x = source.x;
			target.y = source.y;
			target.shotId = source.shotId;
			// playerId is the only guarded field, so a null playerId leaves the message's previous
			// value.
			if (source.playerId != null) {
				target.playerId = source.playerId;
			}
		}
		
		/// <summary>
		/// CheckInAccumulate转换器。
		/// </summary>
		public void CheckInAccumulateConverter_fillFrom(com.obrevel.xy.modules.player.data.CheckInAccumulate target, CheckInAccumulate source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// Three plain copies, with rewardDesc taken even when null.
			target.id = source.id;
			target.itemConfigId = source.itemConfigId;
			target.rewardDesc = source.rewardDesc;
		}
		/// <summary>
		/// CheckInAccumulate转换器。
		/// </summary>
		public void CheckInAccumulateConverter_fillInto(com.obrevel.xy.modules.player.data.CheckInAccumulate source, CheckInAccumulate target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			target.id = source.id;
			target.itemConfigId = source.itemConfigId;
			// rewardDesc keeps the message's current text when the source has none; id and
			// itemConfigId are always copied.
			if (source.rewardDesc != null) {
				target.rewardDesc = source.rewardDesc;
			}
		}
		
		/// <summary>
		/// CheckInDaily转换器。
		/// </summary>
		public void CheckInDailyConverter_fillFrom(com.obrevel.xy.modules.player.data.CheckInDaily target, CheckInDaily source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// The three description strings are copied straight in this direction, while fillInto
			// below keeps the message's text for any that are null. The four item ids are copied
			// unconditionally both ways.
			target.id = source.id;
			target.vipRewardDesc = source.vipRewardDesc;
			target.itemConfigId = source.itemConfigId;
			target.rewardDesc = source.rewardDesc;
			target.vipItemConfigId = source.vipItemConfigId;
			target.shareItemConfigId = source.shareItemConfigId;
			target.shareRewardDesc = source.shareRewardDesc;
		}
		/// <summary>
		/// CheckInDaily转换器。
		/// </summary>
		public void CheckInDailyConverter_fillInto(com.obrevel.xy.modules.player.data.CheckInDaily source, CheckInDaily target) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			target.id = source.id;
			// Each description string has its own guard, so any mix of null and non-null
			// descriptions is handled independently.
			if (source.vipRewardDesc != null) {
				target.vipRewardDesc = source.vipRewardDesc;
			}
			target.itemConfigId = source.itemConfigId;
			if (source.rewardDesc != null) {
				target.rewardDesc = source.rewardDesc;
			}
			target.vipItemConfigId = source.vipItemConfigId;
			target.shareItemConfigId = source.shareItemConfigId;
			if (source.shareRewardDesc != null) {
				target.shareRewardDesc = source.shareRewardDesc;
			}
		}
		
		/// <summary>
		/// CheckInSpecial转换器。
		/// </summary>
		public void CheckInSpecialConverter_fillFrom(com.obrevel.xy.modules.player.data.CheckInSpecial target, CheckInSpecial source) {
			if (source == null) {
				throw new System.ArgumentNullException("source == null");
			}
			if (target == null) {
				throw new System.ArgumentNullException("target == null");
			}
			// Five fields copied straight from the message; the two description strings are taken
			// even when null.
			target.id = source.id;
			target.itemConfigId = source.itemConfigId;
			target.rewardDesc = source.rewardDesc;
			target.vipItemConfigId = source.vipItemConfigId;
			target.vipRewardDesc = source.vipRewardDesc;
		}
		
	}
}
