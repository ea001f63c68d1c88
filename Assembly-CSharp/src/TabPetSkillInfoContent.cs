/*
 * Drives a pet's skill-learning tab: it shows the current pet, up to five skill series, and the
 * skills of the selected series as a chain of up to ten slots joined by arrows. Start reads the
 * current pet, works out the free skill points and builds the series buttons; selecting a series
 * rebuilds the skill slots, and selecting a slot fills the description, cost and learn button.
 * Learning sends every series' point total to the server and, on success, updates the local DTOs
 * in place rather than reloading. Start is called again to refresh after choosing another pet or
 * adding a series, so it and its helpers reuse the objects they have already created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.data;
using cn.gecko.commons.data;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules;

public class TabPetSkillInfoContent : BaseTabContentView
{
	public PetTextureCell petCell;
	public UILabel petNameLbl;
	public UILabel petLv;
	public UILabel skillName;
	public UILabel needSkillPointLbl;
	public UILabel skillDescribeLbl;
	public UILabel remainSkillPointLbl;

	public UITable skillSeriesTable;

	public UILabel canNotLearnSkillLbl;

	public GameObject skillItemTable;
	public GameObject learnBtn;

	public GameObject skillArrowTable;
	public UIButton resetBtn;
	public UIScrollBar scrollBar;
	public UILabel needSkillLabel;

	public GameObject faceParentObject;
	
	public GameObject mark_guideToUnstand;
	
	/// <summary>
	/// Pet being shown; set from PetCageModel.Instance.CurrPet on every Start.
	/// </summary>
	PetDto petDto;

	GameObject skillSeriesPrefab;
	/// <summary>
	/// Five series button slots, created once and then only shown or hidden.
	/// </summary>
	List<GameObject> skillSeriesObjList;

	/// <summary>
	/// Ten skill slots, created once; index i holds the i-th skill of the selected series.
	/// </summary>
	List<GameObject> skillItemList;
	/// <summary>
	/// Nine arrows; arrow i-1 leads into skill slot i, so slot 0 has none.
	/// </summary>
	List<GameObject> skillArrowList;

	SkillSeriesBtn oldSkillSeriesBtn;
	
	GameObject skillItemPrefab;
	GameObject skillArrowPrefab;
	
	/// <summary>
	/// Currently selected skill slot; its cost is held in needSkillPoint.
	/// </summary>
	SkillItemInfo oldSkillItemInfo;
	
	int needSkillPoint;
	/// <summary>
	/// Sum of the points already put into every series of the pet.
	/// </summary>
	int allSkillPoint;
	/// <summary>
	/// Pet's total skill points minus allSkillPoint.
	/// </summary>
	int remainSkillPoint;
	
	/// <summary>
	/// Cleared while a learn request is pending so the selection cannot change under it, and set
	/// again when the reply comes back.
	/// </summary>
	bool canSelectNextSkill = true;
	
	/// <summary>
	/// Creates the lists and loads the three prefabs; Start and its helpers copy these later, so
	/// this must run first.
	/// </summary>
	void Awake()
	{
		skillItemList = new List<GameObject>();
		skillSeriesObjList = new List<GameObject>();
		skillArrowList = new List<GameObject>();
		
		skillSeriesPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetSkillContent/SkillBtnObj") as GameObject;
		skillItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetSkillContent/SkillItem") as GameObject;
		skillArrowPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetSkillContent/Skillarow") as GameObject;

	}
	
	/// <summary>
	/// Also used as the refresh entry point, so it first clears the labels and drops the previous
	/// series and skill selection before rebuilding from the current pet.
	/// </summary>
	void Start()
	{
		skillName.text = string.Empty;
		needSkillPointLbl.text = string.Empty;
		skillDescribeLbl.text = string.Empty;
		remainSkillPointLbl.text = string.Empty;
		GuideManager.Instance.ActivePetLearnSkillGuide(false);
		
		if (oldSkillItemInfo != null)
		{
			oldSkillItemInfo.SetSelected(false);
			oldSkillItemInfo = null;
			needSkillPoint = 0;
		}
		
		if (oldSkillSeriesBtn != null)
		{
			oldSkillSeriesBtn.SetBtnType(false);
			oldSkillSeriesBtn = null;
		}

		if (StandAloneModel.getCurrMode()) {
			GameObject skillSeriesObject = Utility.GetGameObjectWithNameLink("PetSkillInfo(Clone)", "Panel/RightSize/HelpButton");
			skillSeriesObject.SetActive(false);
		}

		// The rest reads petDto, so the pet must be fetched before any of the calls below.
		petDto = PetCageModel.Instance.CurrPet;
		
		SetUnderstandMark();
		
		// Must run before SetSkillDepartment, whose chain ends in SetSkillDescoribe, which
		// compares costs with remainSkillPoint.
		RemainSkillPoint();
		SetPetFaceAndName();
		
		SetSkillDepartment();
	}
	
	void SetUnderstandMark()
	{
		// Shown only in stand-alone mode when the pet has fewer than three series and the bag
		// holds a skill book.
		mark_guideToUnstand.SetActive(StandAloneModel.getCurrMode() && petDto.petSkillDto.skillSeriesDtos.Count < 3 && PacketModel.Instance.hasSkillbook());
	}
	
	
	/// <summary>
	/// Creates the pet portrait once, then refreshes it and lays out the name and level labels
	/// centred as a pair.
	/// </summary>
	void SetPetFaceAndName()
	{
		
		if(petCell == null)
		{
			GameObject item = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
			GameObject go = NGUITools.AddChild(faceParentObject,item);
			go.transform.localPosition = new Vector3(0f,61f,-1);
			go.transform.localScale = new Vector3(0.8f,0.8f,1f);

			// Clicking the portrait calls OnClickPetFace on this object.
			UIButtonMessage btn = go.AddComponent<UIButtonMessage>();
			btn.functionName = "OnClickPetFace";
			btn.target = this.gameObject;

			Transform list = go.transform.Find("PetName");
			list.gameObject.SetActive(false);

			BoxCollider goCollider = go.GetComponent<BoxCollider>();
			if (goCollider != null)
			{
				goCollider.center = new Vector3(0f,13.9f,0f);
				goCollider.size = new Vector3(goCollider.size.x,115.3f,goCollider.size.z);
			}
			petCell = go.GetComponent<PetTextureCell>();
		}
		
		petCell.setData(petDto,true);
		petCell.SetSelect(true);
		
		petNameLbl.text = AppUtils.createColorText(petDto.name,AppUtils.GetColorByPetQuality(petDto));
		petLv.text =  "Lv "+petDto.grade.ToString();
		
		// Widths come from each label's relative size times its scale; the pair plus a 10 unit gap
		// is centred on x = 0. Example: name width 100 and level width 40 give a total of 150, so
		// the name sits at -75 and the level at -75 + 100 + 10 = 35.
		float nameSocre = petNameLbl.relativeSize.x * petNameLbl.transform.localScale.x;
		float lvScore = nameSocre + petLv.relativeSize.x * petLv.transform.localScale.x + 10;
		petNameLbl.transform.localPosition =new Vector3(-lvScore/2,petNameLbl.transform.localPosition.y,petNameLbl.transform.localPosition.z);
		petLv.transform.localPosition = new Vector3(-lvScore/2 + nameSocre + 10,petLv.transform.localPosition.y,petLv.transform.localPosition.z);
	}
	
	/// <summary>
	/// Shows one button per skill series, at most five, then selects a series.
	/// </summary>
	void SetSkillDepartment()
	{
		List<SkillSeriesDto> skillSeriesDtos = petDto.petSkillDto.skillSeriesDtos;
		
		// First call: build five hidden slots; series past the fifth get no button.
		if (skillSeriesObjList.Count == 0)
		{
			for (int i= 0 ; i < 5 ; i ++)
			{
				GameObject go = NGUITools.AddChild(skillSeriesTable.gameObject,skillSeriesPrefab);
				
				go.SetActive(false);
				
				skillSeriesObjList.Add(go);
			}
			
			for (int i = 0 ; i < skillSeriesDtos.Count ; i ++)
			{
				if (i < skillSeriesObjList.Count)
				{
					skillSeriesObjList[i].SetActive(true);
					SkillSeriesBtn skillSeriesBtn = skillSeriesObjList[i].GetComponent<SkillSeriesBtn>();
					skillSeriesBtn.SetData(skillSeriesDtos[i],this);
				}
			}
		}
		else
		{
			// Later calls hide every slot first, so a pet with fewer series than the previous one
			// leaves no extra buttons showing.
			for (int i = 0 ; i < skillSeriesObjList.Count ; i ++)
			{
				skillSeriesObjList[i].SetActive(false);
			}
			
			for (int i = 0 ; i < skillSeriesDtos.Count ; i ++)
			{
				if (i < skillSeriesObjList.Count)
				{
					skillSeriesObjList[i].SetActive(true);
					SkillSeriesBtn skillSeriesBtn = skillSeriesObjList[i].GetComponent<SkillSeriesBtn>();
					skillSeriesBtn.SetData(skillSeriesDtos[i],this);
				}
			}
		}
		
			
		// Asks the table to lay out the buttons again now that their visibility changed.
		skillSeriesTable.repositionNow = true;
		
		SelectFirstNotLearnFunSkillSeries();
	}
	
	/// <summary>
	/// Picks the first series, in DTO order, whose points are below any of its thresholds, meaning
	/// it still has a skill to learn. Example: thresholds [1,3,6] with 3 points invested gives 3
	/// &lt; 6, so that series is chosen. If every series is complete, slot 0 is chosen.
	/// </summary>
	void SelectFirstNotLearnFunSkillSeries()
	{
		List<SkillSeriesDto> skillSeriesDtos = petDto.petSkillDto.skillSeriesDtos;
		foreach (SkillSeriesDto skillSeriesDto in skillSeriesDtos)
		{

			foreach (int skillPointNeed in skillSeriesDto.skillSeries.skillPoint)
			{
				if (skillSeriesDto.skillPoint < skillPointNeed && skillSeriesDtos.Count > 0)
				{
					foreach (GameObject go in skillSeriesObjList)
					{
						SkillSeriesBtn btn = go.GetComponent<SkillSeriesBtn>();
						if (btn.skillSeriesDto.skillSeriesId == skillSeriesDto.skillSeriesId)
						{
							SetSkillSeriesBtn(btn);
							return;
						}
					}
				}
			}
		}
		
		SetSkillSeriesBtn(skillSeriesObjList[0].GetComponent<SkillSeriesBtn>());
	}
	
	/// <summary>
	/// Re-selecting the same button does nothing; otherwise it swaps the highlight, rebuilds the
	/// skill slots and updates the reset button.
	/// </summary>
	public void SetSkillSeriesBtn(SkillSeriesBtn newSkillSeriesBtn)
	{
		if (oldSkillSeriesBtn == newSkillSeriesBtn) return;
		
		if (oldSkillSeriesBtn != null)
			oldSkillSeriesBtn.SetBtnType(false);
		
		oldSkillSeriesBtn = newSkillSeriesBtn;

		if (oldSkillSeriesBtn != null)
		{
			oldSkillSeriesBtn.SetBtnType(true);
			SetSkillItem();

			JudgeResetCanClick();
		}
	}
	
	/// <summary>
	/// Builds or refreshes the skill slots for oldSkillSeriesBtn, so that field must be set before
	/// this runs.
	/// </summary>
	private void SetSkillItem()
	{
		if (skillItemList.Count == 0)
		{
			// Slots form a U shape: 0 to 4 run left to right on the top row, 5 to 9 run right to
			// left on the bottom row. Slot 5 sits under slot 4 and slot 9 under slot 0.
			Vector3 oldSkillItemPos = new Vector3(44, -24, 0);
			Vector3 skillItemBottomPos = new Vector3(396, -112, 0);
			Vector3 skillArrowPos = new Vector3(89, 62, 0);
			Vector3 skillArrowBottomPos = new Vector3(352, -20, 0);
			for (int i = 0; i < 10; i++)
			{
				if (i < 5)
				{
					GameObject skillItem = NGUITools.AddChild(skillItemTable, skillItemPrefab);
					// Top row step is 88: slot 3 is at x = 44 + 264 = 308.
					skillItem.transform.localPosition = new Vector3(oldSkillItemPos.x + i * 88, oldSkillItemPos.y, 0);
					skillItem.name = i.ToString();
					skillItem.SetActive(false);
					skillItemList.Add(skillItem);
					
					if (i < 4)
					{
						// Arrows 0 to 3 sit between top-row slots; arrow 2 is at x = 89 + 176 =
						// 265, between slot 2 (220) and slot 3 (308).
						GameObject arrow = NGUITools.AddChild(skillArrowTable, skillArrowPrefab);
						arrow.transform.localPosition = new Vector3(skillArrowPos.x + 88 * i, skillArrowPos.y, 0);
						arrow.transform.localScale = new Vector3(35, 29, 0);
						arrow.SetActive(false);
						skillArrowList.Add(arrow);
					}
					else if (i == 4)
					{
						// Arrow 4 is turned 270 degrees and placed at the right edge, leading from
						// slot 4 down to slot 5.
						GameObject arrow = NGUITools.AddChild(skillArrowTable, skillArrowPrefab);
						arrow.transform.localPosition = new Vector3(392.5f, 16, 0);
						arrow.transform.localScale = new Vector3(35, 29, 0);
						arrow.transform.localEulerAngles = new Vector3(0, 0, 270);
						arrow.SetActive(false);
						skillArrowList.Add(arrow);
					}
				}
				else
				{
					// j is the position counted from the right on the bottom row: i - 5.
					int j = 0;
					switch (i)
					{
						case 5: j = 0; break;
						case 6: j = 1; break;
						case 7: j = 2; break;
						case 8: j = 3; break;
						case 9: j = 4; break;
					}
					GameObject skillItem = NGUITools.AddChild(skillItemTable, skillItemPrefab);
					// Example: slot 6 has j = 1, so x = 396 - 88 = 308.
					skillItem.transform.localPosition = new Vector3(skillItemBottomPos.x - j * 88, skillItemBottomPos.y, 0);
					skillItem.name = i.ToString();
					skillItem.SetActive(false);
					skillItemList.Add(skillItem);
					
					
					// The last slot gets no arrow, giving nine arrows in all; arrows 5 to 8 are
					// flipped to point left, and arrow 5 at x = 352 sits between slot 5 (396) and
					// slot 6 (308).
					if (i < 9)
					{
						GameObject arrow = NGUITools.AddChild(skillArrowTable, skillArrowPrefab);
						arrow.transform.localPosition = new Vector3(skillArrowBottomPos.x - 88 * j, skillArrowBottomPos.y, 0);
						arrow.transform.localRotation = new Quaternion(0, 180, 0, 0);
						arrow.transform.localScale = new Vector3(35, 29, 0);
						arrow.SetActive(false);
						skillArrowList.Add(arrow);
					}
				}
			}
			
			if (petDto.petSkillDto.skillSeriesDtos.Count > 0)
			{
				JudgeShowSkillItemOrNot(oldSkillSeriesBtn.GetComponent<SkillSeriesBtn>().skillSeriesDto);				
			}
		}
		else
		{
			// Reuse path: hide everything so a shorter series leaves no old slots showing.
			for (int j = 0; j < skillItemList.Count; j++)
			{
				skillItemList[j].SetActive(false);
			}
			
			for (int k = 0; k < skillArrowList.Count; k++)
			{
				skillArrowList[k].SetActive(false);
			}
			
			if (petDto.petSkillDto.skillSeriesDtos.Count > 0)
			{
				JudgeShowSkillItemOrNot(oldSkillSeriesBtn.GetComponent<SkillSeriesBtn>().skillSeriesDto);
			}			
		}
	}
	
	/// <summary>
	/// Shows a slot and its incoming arrow for each non-zero skill id, and marks each slot learned
	/// or not, then selects a slot. A zero id leaves its slot hidden.
	/// </summary>
	private void JudgeShowSkillItemOrNot(SkillSeriesDto skillSeriesDto)
	{
		SkillSeriesDto _skillSeriesDto = skillSeriesDto;
		SkillSeries _skillSeries = _skillSeriesDto.skillSeries;
		
		for (int i = 0; i < _skillSeries.skillId.Count; i++)
		{
			
			if (_skillSeries.skillId[i] != 0)
			{
				Skill skill = DataCache.getDtoByCls<Skill>(_skillSeries.skillId[i]);
				
				
				if (i < skillItemList.Count)
				{
					skillItemList[i].SetActive(true);
					if (i > 0)
					{
						skillArrowList[i-1].SetActive(true);
					}

					// skillPoint[i] is the cumulative threshold for skill i. Example: thresholds
					// [1,3,6] with 3 points invested makes skills 0 and 1 learned and skill 2 not.
					if (_skillSeries.skillPoint[i] <= _skillSeriesDto.skillPoint)
					{
						//已学习
						if (i > 0)
						{
							skillArrowList[i-1].GetComponent<UISprite>().alpha = 1;
							skillArrowList[i-1].GetComponent<UISprite>().spriteName = "skillarowed";
						}
						// Each slot receives its threshold, skill, series, a callback, learned
						// flag and index; the index becomes its count used elsewhere.
						skillItemList[i].GetComponent<SkillItemInfo>().SetData(_skillSeries.skillPoint[i],skill,_skillSeriesDto,SetSkillItem,true,i);
					}
					else
					{
						//未学习
						if (i > 0) 
						{
							skillArrowList[i-1].GetComponent<UISprite>().alpha = 1;
							skillArrowList[i-1].GetComponent<UISprite>().spriteName = "skillarow";
						}
						skillItemList[i].GetComponent<SkillItemInfo>().SetData(_skillSeries.skillPoint[i],skill,_skillSeriesDto,SetSkillItem,false,i);
					}
				}

			}
		}
		
		SelectFirstNotLearnSkill();
	}
	
	/// <summary>
	/// Selects the first slot, in list order, that is unlearned and within the series' skill count;
	/// otherwise slot 0 when the series has any skills.
	/// </summary>
	private void SelectFirstNotLearnSkill()
	{
		foreach(GameObject go in skillItemList)
		{	
			SkillItemInfo _skillItemInfo= go.GetComponent<SkillItemInfo>();

			if (_skillItemInfo == null) 
			{
				return;
			}
			
			if (_skillItemInfo.count < oldSkillSeriesBtn.skillSeriesDto.skillSeries.skillId.Count && !go.GetComponent<SkillItemInfo>().skillIsLearn) 
			{

				SetSkillItem(go.GetComponent<SkillItemInfo>());
				return;
			}
		}

		if (oldSkillSeriesBtn.skillSeriesDto.skillSeries.skillId.Count > 0)
		{

			SetSkillItem(skillItemList[0].GetComponent<SkillItemInfo>());
		}
	}
	
	/// <summary>
	/// Ignored while a learn request is pending. Moves the selection highlight and fills the
	/// details panel.
	/// </summary>
	public void SetSkillItem(SkillItemInfo newSkillItemInfo)
	{
		if (!canSelectNextSkill) return;
		
		if (oldSkillItemInfo != null)
		{
			oldSkillItemInfo.SetSelected(false);
		}
		
		oldSkillItemInfo = newSkillItemInfo;

		if (oldSkillItemInfo != null)
		{
			oldSkillItemInfo.SetSelected(true);
			
			SetSkillDescoribe(oldSkillItemInfo);
		}
	}

	/// <summary>
	/// Fills name, description, learn button and cost for the chosen slot. A skill may be learned
	/// only when it is the first one or the previous slot is learned.
	/// </summary>
	private void SetSkillDescoribe(SkillItemInfo _oldSkillItemInfo)
	{
		if (_oldSkillItemInfo.skill == null)
		{
			return;
		}
		
		skillDescribeLbl.text = _oldSkillItemInfo.skill.description;

		if (scrollBar != null)
		{
			scrollBar.scrollValue = 0;
		}

		skillName.text = "[f8c460]"+_oldSkillItemInfo.skill.name + "[-]";

		if (!_oldSkillItemInfo.skillIsLearn)
		{
			if (_oldSkillItemInfo.count > 0)
			{
				SkillItemInfo preSkillItemInfo = skillItemList[_oldSkillItemInfo.count-1].GetComponent<SkillItemInfo>();
				if (preSkillItemInfo.skillIsLearn)
				{
					SetLearnBtnType(true, I18nMessagesManager.gettext("学习"));
				}
				else
				{
					// Previous skill not learned: the learn button is hidden and the label names
					// the skill that must come first.
					string skillName = I18nMessagesManager.gettext("需要学习技能：") + preSkillItemInfo.skill.name;
					
					canNotLearnSkillLbl.text = "[ff4d4d]" + skillName;
					learnBtn.SetActive(false);
					needSkillPointLbl.enabled = true;
					needSkillLabel.enabled = true;
				}
			}
			else
			{
				SetLearnBtnType(true, I18nMessagesManager.gettext("学习"));
			}
		}
		else
		{
			SetLearnBtnType(false, I18nMessagesManager.gettext("已学习"));
		}
		
		
				
		
		// Cost is the step between this threshold and the previous one. Example: thresholds 1, 3,
		// 6 make the third skill cost 6 - 3 = 3. The first skill costs its full threshold.
		if (_oldSkillItemInfo.count > 0)
		{
			SkillItemInfo preSkillItemInfo = skillItemList[_oldSkillItemInfo.count-1].GetComponent<SkillItemInfo>();
			
			
			needSkillPoint = oldSkillItemInfo.skillPoint - preSkillItemInfo.skillPoint;
			
			if (preSkillItemInfo.skillIsLearn)
			{
				// The label uses one color when the free points cover the cost or the skill is
				// already learned, and another otherwise.
				if (remainSkillPoint >= needSkillPoint || oldSkillItemInfo.skillIsLearn)
				{
					needSkillPointLbl.text = "[4bff39]" + needSkillPoint.ToString();
				}
				else
				{
					needSkillPointLbl.text = "[ff4d4d]" + needSkillPoint.ToString();
				}
			}
			else
			{
				if (remainSkillPoint >= needSkillPoint)
				{
					needSkillPointLbl.text = "[4bff39]" + needSkillPoint.ToString();
				}
				else
				{

					needSkillPointLbl.text = "[ff4d4d]" + needSkillPoint.ToString();
				}
				
			}

		}
		else
		{
			needSkillPoint = oldSkillItemInfo.skillPoint;
			if (oldSkillItemInfo.skillIsLearn)
			{
				if (remainSkillPoint >= needSkillPoint || oldSkillItemInfo.skillIsLearn)
				{
					needSkillPointLbl.text = "[4bff39]" + needSkillPoint.ToString();
				}
				else
				{

					needSkillPointLbl.text = "[ff4d4d]" + needSkillPoint.ToString();
				}
			}
			else
			{
				if (remainSkillPoint >= needSkillPoint)
				{
					needSkillPointLbl.text = "[4bff39]" + needSkillPoint.ToString();
				}
				else
				{

					needSkillPointLbl.text = "[ff4d4d]" + needSkillPoint.ToString();
				}
				
			}	
		}
	}
	
	/// <summary>
	/// Shows the learn button with the given text; b makes it clickable and shows or hides the cost
	/// labels. It also clears the locked-skill message.
	/// </summary>
	void SetLearnBtnType(bool b, string labelStr)
	{
		learnBtn.SetActive(true);
		canNotLearnSkillLbl.text = string.Empty;
		learnBtn.GetComponent<UIButton>().UpdateColor(b);
		learnBtn.GetComponent<BoxCollider>().enabled = b;
		learnBtn.transform.Find("Label").GetComponent<UILabel>().text = labelStr;
		needSkillPointLbl.enabled = b;
		needSkillLabel.enabled = b;
	}
	
	/// <summary>
	/// Stand-alone mode caps a pet at three series. Otherwise it opens the module that adds a
	/// series, which calls UpdateSkillPanel when it is done.
	/// </summary>
	private void ClickUnderstandSkillBtn()
	{
		if (StandAloneModel.getCurrMode() && petDto.petSkillDto.skillSeriesDtos.Count >= 3) {
			TipManager.AddRedTip("每个人最多拥有3个技能系");
		}else
		{
			if (oldSkillItemInfo != null)
				oldSkillItemInfo.SetSelected(false);
			ProxyUnderstandSkillModule.Open(UpdateSkillPanel);
		}
		
	}
	
	/// <summary>
	/// Rebuilds the whole tab through Start, then refreshes the red-dot markers.
	/// </summary>
	private void UpdateSkillPanel()
	{
		Start();
		SetPetSkillTipMark();
	}
	
	/// <summary>
	/// Example: a pet with 10 points and series holding 3 and 4 has 10 - 7 = 3 free.
	/// </summary>
	private void RemainSkillPoint()
	{
		allSkillPoint = 0;
		remainSkillPoint = 0;
		int totalSkillPoint = petDto.skillPoint;
		for (int i = 0; i < petDto.petSkillDto.skillSeriesDtos.Count ; i ++)
		{
			allSkillPoint += petDto.petSkillDto.skillSeriesDtos[i].skillPoint;
		}
		
		remainSkillPoint = totalSkillPoint - allSkillPoint;
		remainSkillPointLbl.text = "[4bff39]"+remainSkillPoint.ToString();
	}
	
	/// <summary>
	///请求为该宠物分配技能
	/// </summary>
	private void OnClickSureAssign()
	{
		
		if (oldSkillItemInfo == null) return;
			
		// Rejected locally when the step cost exceeds the free points. The collider is turned off
		// so the button cannot be clicked again while the request or dialog is open.
		if (remainSkillPoint >= needSkillPoint)
		{
			learnBtn.GetComponent<BoxCollider>().enabled = false;

			// Builds "seriesId:points" pairs for every series, giving the selected series the new
			// slot's threshold. Example: series 11 at 3 and series 12 at 4, learning the
			// threshold-6 skill of series 11, gives "11:6,12:4".
			string allocate = null;
			List<SkillSeriesDto> dtos = petDto.petSkillDto.skillSeriesDtos;
			for (int i = 0; i < dtos.Count; i++)
			{
				if (dtos[i].skillSeriesId == oldSkillItemInfo.skillSeriesDto.skillSeriesId)
				{
					allocate += oldSkillItemInfo.skillSeriesDto.skillSeriesId + ":" + oldSkillItemInfo.skillPoint + ",";
				}
				else
				{
					allocate += dtos[i].skillSeriesId + ":" + dtos[i].skillPoint + ",";
				}
			}
			if (allocate != null && allocate.Length > 0)
			{
				// Drops the trailing comma.
				allocate = allocate.Remove(allocate.Length - 1, 1);
			}

			// In the first scene the request is sent at once; elsewhere a confirmation dialog
			// comes first, and cancelling turns the collider back on.
			if (WorldManager.Instance.InFirstScene()) {
				canSelectNextSkill = false;

				GeneralRequest request = PetService.allocate(petDto.id,allocate);
				ServiceRequestAction.requestServer(request,I18nMessagesManager.gettext("学习技能中"),SendSuccessed,SendFailed);
			}else
			{
				WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("学习[f8c460]")+oldSkillItemInfo.skill.name + I18nMessagesManager.gettext("[-]需要消耗")+ needSkillPoint+I18nMessagesManager.gettext("点技能点,是否确认学习该技能？"), I18nMessagesManager.gettext("学习"), delegate
					{
						if (allocate == null) return;

						
						canSelectNextSkill = false;

						GeneralRequest request = PetService.allocate(petDto.id,allocate);
						ServiceRequestAction.requestServer(request,I18nMessagesManager.gettext("学习技能中"),SendSuccessed,SendFailed);

					}, I18nMessagesManager.gettext("取消"), delegate{ learnBtn.GetComponent<BoxCollider>().enabled = true; });
			}
		}
		else
		{
			TipManager.AddRedTip(I18nMessagesManager.gettext("您的剩余技能点不足"));
		}
	}
	
	/// <summary>
	/// Unity's overloaded == makes this true once the component is destroyed, so a late reply does
	/// not touch destroyed UI.
	/// </summary>
	private void SendSuccessed(GeneralResponse e)
	{
		if (this == null)
		{
			return;
		}
		
		canSelectNextSkill = true;

		learnBtn.GetComponent<BoxCollider>().enabled = true;

		ProxyQuestionModule.MissionAcceptTips(I18nMessagesManager.gettext("[ffffff]成功学习技能:[-][f8c460]") + oldSkillItemInfo.skill.name, true);
		
		//更新本地数据
		oldSkillItemInfo.skillSeriesDto.skillPoint = oldSkillItemInfo.skillPoint;
		oldSkillItemInfo.skillIsLearn = true;
		oldSkillItemInfo.JudgeHowToShowTheItem(true);
		SetLearnBtnType(false, I18nMessagesManager.gettext("已学习"));
		
		RemainSkillPoint();
		
		//设置箭头
		if (oldSkillItemInfo.count > 0 && skillArrowList[oldSkillItemInfo.count-1] != null)
		{
			skillArrowList[oldSkillItemInfo.count-1].GetComponent<UISprite>().spriteName = "skillarowed";
			skillArrowList[oldSkillItemInfo.count-1].GetComponent<UISprite>().alpha = 1;
		}
		
		
		oldSkillSeriesBtn.SetSkillCount();
		
		SetResetBtnType(true);
		
		SetPetSkillTipMark();
		//自动选择下一个技能
		foreach(GameObject go in skillItemList)
		{	
			if (!go.GetComponent<SkillItemInfo>().skillIsLearn)
			{
				if(go.GetComponent<SkillItemInfo>().count < oldSkillSeriesBtn.skillSeriesDto.skillSeries.skillId.Count) 
					SetSkillItem(go.GetComponent<SkillItemInfo>());
				
				return;
			}
		}
	}
	
	/// <summary>
	/// Frees selection again and shows the server's error message.
	/// </summary>
	private void SendFailed(ErrorResponse e){
		
		canSelectNextSkill = true;
		
		TipManager.AddRedTip(e.message.ToString());
	}
	
	/// <summary>
	/// Clears the highlight while the pet picker is open; OnPetSelectCallBack restores it if the
	/// picker is cancelled.
	/// </summary>
	private void OnClickPetFace()
	{
		if (oldSkillItemInfo != null)
		{
			oldSkillItemInfo.SetSelected(false);
		}
		
		ProxyChosePet.Open(PetCageModel.Instance.getPets(), OnPetSelectCallBack, true, string.Empty, 0);
	}
	
	/// <summary>
	/// The parameter shadows the field. A non-null pet becomes the current pet and the tab is
	/// rebuilt through Start; null means the picker was cancelled.
	/// </summary>
	private void OnPetSelectCallBack(PetDto petDto, int page)
	{
		if (petDto != null)
		{
			if (oldSkillSeriesBtn != null)
			{
				oldSkillSeriesBtn.SetBtnType(false);
			}
			oldSkillSeriesBtn = null;
			
			if (oldSkillItemInfo != null)
			{
				oldSkillItemInfo = null;
			}
			PetCageModel.Instance.CurrPet = petDto;
			Start();
		}
		else
		{
			if (oldSkillItemInfo != null)
			{
				oldSkillItemInfo.SetSelected(true);
			}
		}
	}
	
	/// <summary>
	/// Resets the selected series. It needs both a selected series and a selected skill. The reset
	/// item comes from static config; if the bag holds it, the dialog offers to use it, otherwise
	/// it offers its price, which stand-alone mode does not allow.
	/// </summary>
	private void ClearAllSkillSeriesData()
	{
		if (oldSkillSeriesBtn == null) return;
		
		if (oldSkillItemInfo == null) return;
		
		StaticConfig staConfig = DataCache.getDtoByCls<StaticConfig>(XYStaticConfigs.PET_SKILL_POINT_RESET_PROPS);
		
		RealItem props = DataCache.getDtoByCls<GeneralItem>(int.Parse(staConfig.value)) as RealItem;
		
		if(JudgePlayerHasProp())
		{
			if (props != null)
			{
				WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("重置技能系[f8c460]")+oldSkillSeriesBtn.skillSeriesDto.skillSeries.name +I18nMessagesManager.gettext("[-]需要消耗一个[f8c460]")+ props.name+I18nMessagesManager.gettext("[-]，是否确认重置?"), I18nMessagesManager.gettext("重置"), delegate
				{
			
					SetResetBtnType(false);
			
					ServiceRequestAction.requestServer(PetService.resetSkillPoint(petDto.id,oldSkillSeriesBtn.skillSeriesDto.skillSeriesId),I18nMessagesManager.gettext("重置技能系中"),ResetSkillSuccess,ResetSkillFail);
					
				}, I18nMessagesManager.gettext("取消"),delegate{}	);
			}

		} else if (props is RealItem) {
			RealItem i = props;

			if (StandAloneModel.getCurrMode()) {
				TipManager.AddRedTip(string.Format("{0} 数量不足",i.name));
				return;
			}

			WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("重置技能系[f8c460]")+oldSkillSeriesBtn.skillSeriesDto.skillSeries.name + I18nMessagesManager.gettext("[-]需要花费")+ props.buyPrice + I18nMessagesManager.gettext("元宝，是否确认重置?"), I18nMessagesManager.gettext("重置"), delegate
				{

					// The request goes out only if the gold check passes; the reset button is
					// disabled while it is pending.
					if (AppUtils.CheckGoldPass(props.buyPrice)) {
						SetResetBtnType(false);
						
						ServiceRequestAction.requestServer(PetService.resetSkillPoint(petDto.id,oldSkillSeriesBtn.skillSeriesDto.skillSeriesId),I18nMessagesManager.gettext("重置技能系中"),ResetSkillSuccess,ResetSkillFail);
					}

				}, I18nMessagesManager.gettext("取消"),delegate{}	);
		}
	}
	
	/// <summary>
	/// Updates the local data to match the reset: points go back to the pool, the slots are redrawn
	/// as unlearned, and reset is disabled because the series now has nothing learned.
	/// </summary>
	private void ResetSkillSuccess(GeneralResponse e)
	{
		TipManager.AddGreenTip(I18nMessagesManager.gettext("成功重置技能系:") + oldSkillSeriesBtn.skillSeriesDto.skillSeries.name,-68);
		ResetSkillPoint();
		ResetSkillItemInfo();
		SetResetBtnType(false);
		SetPetSkillTipMark();
	}
	
	private void ResetSkillFail(ErrorResponse e)
	{
		TipManager.AddRedTip(e.message.ToString());
		SetResetBtnType(true);
	}
	
	/// <summary>
	/// Checks only that some bag entry has the reset item's id, not how many there are.
	/// </summary>
	bool JudgePlayerHasProp()
	{
		StaticConfig staConfig = DataCache.getDtoByCls<StaticConfig>(XYStaticConfigs.PET_SKILL_POINT_RESET_PROPS);
		
		List<PackItemDto> itemDataConfigList = PacketModel.Instance.getData();
		
		if (itemDataConfigList != null)
			foreach (PackItemDto dto in itemDataConfigList)
			{
				if (dto.itemId == int.Parse(staConfig.value))
				{
					return true;
				}

			}

		return false;
	}
	
	/// <summary>
	/// Returns the series' points to the free pool. Example: 2 free plus a series holding 6 gives
	/// 8. It then zeroes the series and its learned count.
	/// </summary>
	private void ResetSkillPoint()
	{
		remainSkillPoint = remainSkillPoint + oldSkillSeriesBtn.skillSeriesDto.skillPoint;
		remainSkillPointLbl.text ="[4bff39]"+ remainSkillPoint.ToString();
		oldSkillSeriesBtn.skillSeriesDto.skillPoint = 0;
		
		
		oldSkillSeriesBtn.learnedSkillCount = 0;
		oldSkillSeriesBtn.learnedSkillCountLbl.text = string.Empty;
	}
	
	/// <summary>
	/// Redraws the slots from the now-zeroed series, so every skill shows as unlearned.
	/// </summary>
	private void ResetSkillItemInfo()
	{
	
		JudgeShowSkillItemOrNot(oldSkillSeriesBtn.skillSeriesDto);
	}
	
	#region judge final btn is can be click
	
	/// <summary>
	/// Reset is enabled only when the selected series has at least one learned skill.
	/// </summary>
	private void JudgeResetCanClick()
	{
		if(oldSkillSeriesBtn != null)
		{
			if (oldSkillSeriesBtn.learnedSkillCount > 0)
			{
				SetResetBtnType(true);
			}
			else
			{
				SetResetBtnType(false);
			}
			
		}
		else
		{
			SetResetBtnType(false);
		}
	}
	
	/// <summary>
	/// Changes both the button's color and whether it takes clicks.
	/// </summary>
	private void SetResetBtnType(bool b)
	{
		resetBtn.UpdateColor(b);
		resetBtn.GetComponent<BoxCollider>().enabled = b;
	}
	#endregion
	
	private void OnShowHelp()
	{
		AppUtils.ShowHelpWindow(13);
	}
	
	/// <summary>
	/// 设置宠物技能红点标志
	/// </summary>
	private void SetPetSkillTipMark()
	{
		// Refreshes the portrait's skill marker and, when the pet is in the lineup, rechecks the
		// lineup's skill markers.
		if(petCell != null)
		{
			petCell.JudgePetSkill();
			if(PetLineupSkillUIInfoModel.Instance.JugdePetInLineup(petDto.id))
			{
				PetLineupSkillUIInfoModel.Instance.JudgePetSkillAllInLineup();
			}
		}
	}
}
