/*
 * Fills one pet row of a battle report and returns whether the shown experience gain was cut down.
 * An upgrade calls Play, which blinks gradeUp through flicker and SetExplored until Stop. clear
 * empties and hides the cell. Destroy unloads the face icon by _dto.petId, so it must run while
 * _dto is still set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;

public class BattleReportPetCell : MonoBehaviour
{
	public UITexture faceView;
	public UILabel petName;
	public UISprite levelSprte;
	public UISprite typeSprite;
	public UISprite battleLineSprite;
	public UILabel petGrade;
	public UISprite gradeUp;
	public UILabel petExp;
	public UILabel loveLbl;
	public UISprite qualitySprite;
	public GameObject godGroup;
	public List<UISprite> godStarList;
	
	private PetDto _dto;
	private Boolean _flicker;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	/// <summary>
	/// Returns true when the gained experience was clamped or zeroed because the pet has reached
	/// the cap built from a base factor plus the player's grade.
	/// </summary>
	public Boolean setData (PetDto dto, long exp, Boolean isUpGrade)
	{
		gameObject.SetActive(true);
		_dto = dto;
		PetFaceIcon1Loader.Instance.LoadToUITexture(faceView, _dto.petId, true);

		petName.text = AppUtils.createColorText(_dto.name, AppUtils.GetColorByPetQuality(_dto));
		handleLevelOrCultivation();
		if(isUpGrade){
			petGrade.text = AppUtils.createColorText("Lv" + _dto.grade, "FFCC41");
			gradeUp.gameObject.SetActive(true);
			Play();
		}else{
			petGrade.text = AppUtils.createColorText("Lv" + _dto.grade, "FFFFFF");
			gradeUp.gameObject.SetActive(false);
		}
		Boolean reset = false;
		// Pets at or above this grade show a localized text instead of any experience gain.
		if(dto.grade >= AppUtils.getBaseFactor(1245, 45)){
			petExp.text = I18nMessagesManager.gettext("已满级");
		}else{
			int maxGrade = (int)AppUtils.getBaseFactor(1246, 5) + PlayerModel.Instance.GetPlayer().grade;
			if(_dto.grade == maxGrade){
				// needExp is indexed by population minus one, so population must be at least 1.
				long max = _dto.petGrade.needExp[_dto.pet.population - 1];
				if(_dto.exp + exp >= max){
					// Example: exp 900, gain 200, max 1000 gives 1000 - 900 - 1 = 99, shown in
					// red, leaving the pet one point short of max.
					exp = max - _dto.exp - 1;
					if(exp < 0){
						exp = 0;
					}
					reset = true;
					petExp.text = "+Exp " + AppUtils.createColorText(exp.ToString (), "FF0000");
				}else{
					petExp.text = "+Exp " + exp;	
				}
			}else if(_dto.grade > maxGrade){
				exp = 0;
				reset = true;
				petExp.text = "+Exp " + AppUtils.createColorText("0", "FF0000");
			}else {
				petExp.text = "+Exp " + exp;
			}
		}
		
		loveLbl.text = _dto.intimate.ToString();

		if(PlayerModel.Instance.isPetInBattleLineFirst(_dto.id)){
			battleLineSprite.gameObject.SetActive(true);
			battleLineSprite.spriteName = "StartingA"; 
		}else if(PlayerModel.Instance.isPetInBattleLineBench(_dto.id)){
			battleLineSprite.gameObject.SetActive(true);
			battleLineSprite.spriteName = "BenchA"; 
		}else{
			battleLineSprite.gameObject.SetActive(false);
		}
		
		
		// Hidden first so that types other than 0 and 1 show no badge.
		typeSprite.gameObject.SetActive(false);
		if (dto.pet.type == 0) {
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetPhy"; 
		} else if (dto.pet.type == 1) {
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetMagic"; 
		}
		qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(dto);
		return reset;
	}

	private void handleLevelOrCultivation(){
		if(_dto.pet.variety == 0){
			NGUITools.SetActiveSelf(levelSprte.gameObject, true);
			levelSprte.spriteName = string.Empty + _dto.level;
			godGroup.SetActive(false);
		}else{
			NGUITools.SetActiveSelf(levelSprte.gameObject, false);
			godGroup.SetActive(true);
			int index = 0;
			// Example: cultivation level 2 shows stars 0 and 1 with the cultivation icon and hides
			// star 2. godStarList needs at least three entries and no fewer than the level.
			for(index = 0; index < _dto.cultivation.level; index++){
				NGUITools.SetActiveSelf(godStarList[index].gameObject, true);
				godStarList[index].spriteName = _dto.cultivation.icon;
			}
			for(; index < 3; index++){
				NGUITools.SetActiveSelf(godStarList[index].gameObject, false);
			}
		}
	}
	
	public PetDto getData() {
		return _dto;
	}
	
	public void clear() {
		_dto = null;
		gameObject.SetActive(false);
	}
	
	public void Play(){
		_flicker = true;
		// _flicker starts true and the first call at time 0 flips it, so the sprite turns grey at
		// once and then toggles every half second.
		InvokeRepeating("flicker", 0, 0.5f);
	}
	
	private void flicker(){
		_flicker = !_flicker;
		SetExplored(_flicker);
	}
	
	public void Stop(){
		// Only the repeat is cancelled; the sprite keeps whichever color it had last.
		CancelInvoke("flicker");
	}
	
	public void SetExplored(Boolean b){
		if(b){
			gradeUp.color = new Color(1, 1, 1);
		}else{
			gradeUp.color = new Color(143/255.0f, 143/255.0f, 143/255.0f);
		}
	}
	
	public void Destroy(){
		PetFaceIcon1Loader.Instance.UnLoad(_dto.petId);
	}
}
