/*
 * Runs a quiz session for one question type. It shows a question and sends the chosen answer to
 * the server. From the reply it records a right answer or resets progress, then picks the next
 * question or closes. The session ends when the right-answer count reaches the type's rightNum,
 * when no candidate question is left, or when the server marks the end. Open must be called first,
 * as every step reads the stored player question data.
 */
using System;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data.question;
using com.obrevel.xy.modules.player.dto.question;
using com.obrevel.xy.services;
using System.Collections.Generic;
using UnityEngine;

public class QuestionController : MonoBehaviour {

	public UILabel QuestionLabel;
	public UILabel A_AnswerLabel;
	public UILabel B_AnswerLabel;
	public UILabel C_AnswerLabel;
	public UILabel D_AnswerLabel;
	public UILabel RightTotalLabel;

	PlayerQuestionDto _playerQuestionDto;
	int _index = 0;
	Question _selectQuestion;
	QuestionType _type;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Open(PlayerQuestionDto dto) {
		this._index = 1;
		this._playerQuestionDto = dto;
		setPlayerQuestionDto();
	}

	void setPlayerQuestionDto () {
		RightTotalLabel.text = I18nMessagesManager.gettext("正确题数: ") + this._playerQuestionDto.rightQuestionIds.Count;

		_type = DataCache.getDtoByCls<QuestionType>(_playerQuestionDto.typeId);

		// Questions are picked only while rightQuestionIds.Count is below rightNum; e.g. with
		// rightNum 5 and 5 right answers the window closes at once.
		if (this._playerQuestionDto.rightQuestionIds.Count < this._type.rightNum) {
			this._selectQuestion = null;		
			 
			List<Question> list = DataCache.getArrayByClsWithoutSort<Question>();
			List<Question> shuffleList = new List<Question>();

			//随机变换的答题(重复问题)
			if(_type.repeat == true) {


				foreach (Question q in list) {
					if(q.typeId == _playerQuestionDto.typeId) {
						shuffleList.Add(q);
					}
				}
			} else {
				// Without repeat, questions already answered correctly are left out of the pool.
				foreach (Question q in list) {
					if(q.typeId == _playerQuestionDto.typeId && this._playerQuestionDto.rightQuestionIds.IndexOf(q.id) == -1) {
						shuffleList.Add(q);
					}
				}

			}


			if (shuffleList.Count > 0) {
				this._selectQuestion = shuffleList[0];
				// chooesType 1 and 3 draw at random, and Random.Range with int bounds excludes the
				// upper one, so the index stays within the pool. Other types take the first pool
				// entry.
				if(_type.chooesType == 1 || _type.chooesType == 3) {
					int index = UnityEngine.Random.Range(0, shuffleList.Count);
					if (index < shuffleList.Count && index >= 0) {
						this._selectQuestion = shuffleList[index];
					}


				}
				showQuestion();
			} else {
				TipManager.AddGreenTip(I18nMessagesManager.gettext("无题可答,本次答题结束"), -68);
				OnClose ();
			}

		} else {
			OnClose ();
		}
	}

	void resetPlayerQuestionDto() {
		this._playerQuestionDto.rightQuestionIds.Clear ();
		setPlayerQuestionDto();
	}

	void showQuestion () {
		QuestionLabel.text = _index+"."+_selectQuestion.questionDesc;
		QuestionLabel.text = _selectQuestion.questionDesc;
		A_AnswerLabel.text = _selectQuestion.answerOfA;
		B_AnswerLabel.text = _selectQuestion.answerOfB;
		C_AnswerLabel.text = _selectQuestion.answerOfC;
		D_AnswerLabel.text = _selectQuestion.answerOfD;
	}

	public void OnAAnswer() {
		Answer (1);
	}

	public void OnBAnswer() {
		Answer (2);
	}

	public void OnCAnswer() {
		Answer (3);
	}

	public void OnDAnswer() {
		Answer (4);
	}

	void Answer(int answer) {
		_index ++;
		// Buttons A to D send answers 1 to 4 for the question currently shown.
		ServiceRequestAction.requestServer(QuestionService.answer(_selectQuestion.typeId, _selectQuestion.id, answer), "", OnQuestionAnswerSuccess);
	}

	void OnQuestionAnswerSuccess(GeneralResponse e) {
		QuestionAnswerResultDto dto = e as QuestionAnswerResultDto;

		if(dto.right) {
			TipManager.AddGreenTip(I18nMessagesManager.gettext("回答正确"), -68);
			_playerQuestionDto.rightQuestionIds.Add(_selectQuestion.id);
		} else {
			TipManager.AddGreenTip(I18nMessagesManager.gettext("回答错误"), -68);

			// chooesType 2 and 3 clear all progress on a wrong answer. resetPlayerQuestionDto
			// already picks a question, and the call below picks again and replaces it.
			if(this._type.chooesType == 2 || this._type.chooesType == 3) {
				resetPlayerQuestionDto();
			}
		}

		if(dto.end) {
			TipManager.AddGreenTip(I18nMessagesManager.gettext("本次答题结束"), -68);
			OnClose ();
		} else {
			setPlayerQuestionDto();
		}
	}

	public void OnClose() {
		ProxyQuestionModule.Close ();
	}
}
