/*
 * Renders one pet as a clickable cell: face texture, coloured name with grade, level or
 * cultivation digits, battle-line badge, attack-type badge, intimacy, quality frame and a mix
 * marker. The pet and a click callback are stored, and OnClick passes the pet to that callback.
 * Most setData overloads run setData(dto, callback) first and then change the name, selection or
 * intimacy. setDataJustIcon and setDataWithoutBattleLine build reduced variants with their own
 * steps. In standalone mode the level sprites, god group and, in the overloads that check it,
 * intimacy are hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.dto;
using cn.gecko.player.msg;

public class PetTextureCell : MonoBehaviour
{

	public UITexture faceView;
	public UILabel petName;
	public UISprite[] levelSprite;
	public UISprite battleLineSprite;
	public GameObject selectSprite;
	public UISprite typeSprite;
	public GameObject loveGroup;
	public UILabel lovelbl;
	public UISprite qualitySprite;
	public UISprite mixSprite;
	public GameObject _skillTipMark;
	public GameObject godGroup;
	public List<UISprite> godStarList;

	/// <summary>
	/// Click callback passed to setData; setDataJustIcon sets it to null, so OnClick then does
	/// nothing.
	/// </summary>
	private OnPetClick _petClickCallBack;
	private PetDto _dto;

	/// <summary>
	/// Selection stored so that Start can apply a value set before the object first updates.
	/// </summary>
	private bool _isSelect;

	public delegate void OnPetClick(PetDto dto);

	void Start()
	{
		SetSelect(_isSelect);
	}

	public void setData(PetDto dto, OnPetClick petClickCallBack)
	{
		this.gameObject.SetActive(true);
		this._dto = dto;
		this._petClickCallBack = petClickCallBack;
		// Face texture is keyed by petId; Destroy unloads the same id.
		PetFaceIcon1Loader.Instance.LoadToUITexture(faceView, this._dto.petId, true);
				
		// Name in the pet's quality colour, followed by "Lv" and the grade in white.
		petName.text = AppUtils.createColorText(this._dto.name, AppUtils.GetColorByPetQuality(this._dto)) + AppUtils.createColorText("Lv" + this._dto.grade, 0xffffff);

		handleLevelOrCultivation();
				
		// The first battle line is checked before the bench, so a pet found in both shows the
		// StartingA badge.
		if (PlayerModel.Instance.isPetInBattleLineFirst(_dto.id))
		{
			battleLineSprite.gameObject.SetActive(true);
			battleLineSprite.spriteName = "StartingA";
		}
		else if (PlayerModel.Instance.isPetInBattleLineBench(_dto.id))
		{
			battleLineSprite.gameObject.SetActive(true);
			battleLineSprite.spriteName = "BenchA";
		}
		else
		{
			battleLineSprite.gameObject.SetActive(false);
		}

		typeSprite.gameObject.SetActive(false);
		// Type 0 shows PetPhy and type 1 shows PetMagic; any other type leaves the badge hidden.
		if (_dto.pet.type == 0)
		{
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetPhy";
		}
		else if (_dto.pet.type == 1)
		{
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetMagic";
		}
        typeSprite.MakePixelPerfect();

		// A negative intimacy hides the whole love group instead of showing a number.
		if (_dto.intimate < 0)
		{
			NGUITools.SetActive(loveGroup, false);
		}
		else
		{
			NGUITools.SetActive(loveGroup, true);
			lovelbl.text = _dto.intimate.ToString();
		}
		qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(_dto);

		if (mixSprite != null)
		{
			mixSprite.MakePixelPerfect();

			// The mix marker is shown only when nature and variety are both 0.
			NGUITools.SetActive(mixSprite.gameObject, _dto.nature == 0 && _dto.variety == 0);


			if (_dto.nature == 0 && _dto.variety == 0)
			{
				// Places the marker left of the name by half its scaled width plus 8, e.g. a width
				// of 120 gives x = -68.
				float x = petName.relativeSize.x * petName.transform.localScale.x;

				mixSprite.transform.localPosition = new Vector3(-x / 2 - 8, mixSprite.transform.localPosition.y, 0);
			}
		}
	}

	public void setDataIgnoreIntimate(PetDto dto)
	{
		// Fills with no callback and a blank name, then hides intimacy whatever its value.
		this.setData(dto);
		NGUITools.SetActive(loveGroup, false);
	}

    public void setDataIgnoreIntimate(PetDto dto, OnPetClick petClickCallBack, string name)
	{
		setData(dto, petClickCallBack, name);
		NGUITools.SetActive(loveGroup, false);
	}

	public void setDataJustIconWithoutIntimate(PetDto dto)
	{
		setDataJustIcon(dto);
		loveGroup.SetActive(false);
	}

	private void handleLevelOrCultivation()
	{
		// Standalone mode hides every level sprite and the god group and skips the rest.
		if (StandAloneModel.getCurrMode())
		{
			for (int i = 0; i < levelSprite.Length; ++i)
			{
				NGUITools.SetActiveSelf(levelSprite[i].gameObject, false);
			}
			godGroup.SetActive(false);
			return;
		}

		// When pet.variety is 0, the level is shown as one sprite named after _dto.level.
		if (this._dto.pet.variety == 0)
		{
			NGUITools.SetActiveSelf(levelSprite[0].gameObject, true);
			NGUITools.SetActiveSelf(levelSprite[1].gameObject, false);
			levelSprite[0].spriteName = string.Empty + _dto.level;
			godGroup.SetActive(false);
		}
		else
		{
			NGUITools.SetActiveSelf(levelSprite[0].gameObject, true);
			// Splits the cultivation id into digit sprites, e.g. id 27 gives "7" in sprite 0 and
			// "2" in sprite 1; ids up to 9 hide sprite 1.
			levelSprite[0].spriteName = (_dto.cultivation.id % 10).ToString();
			if (_dto.cultivation.id > 9)
			{
				levelSprite[1].gameObject.SetActive(true);
				levelSprite[1].spriteName = (_dto.cultivation.id / 10).ToString();
			}
			else
			{
				levelSprite[1].gameObject.SetActive(false);
			}
			godGroup.SetActive(true);
			// Only the third star is shown, using the cultivation icon as its sprite.
			NGUITools.SetActiveSelf(godStarList[0].gameObject, false);
			NGUITools.SetActiveSelf(godStarList[1].gameObject, false);
			NGUITools.SetActiveSelf(godStarList[2].gameObject, true);
			godStarList[2].spriteName = _dto.cultivation.icon;
		}
	}

	public void setDataJustIcon(PetDto dto)
	{
		this.gameObject.SetActive(true);
		this._dto = dto;
		_petClickCallBack = null;

		PetFaceIcon1Loader.Instance.LoadToUITexture(faceView, this._dto.petId, true);
		petName.gameObject.SetActive(false);
		if (mixSprite != null)
		{
			NGUITools.SetActive(mixSprite.gameObject, false);
		}
		qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(_dto);

		
		handleLevelOrCultivation();

		battleLineSprite.gameObject.SetActive(false);
		typeSprite.gameObject.SetActive(false);
		if (_dto.pet.type == 0) 
		{
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetPhy";
		}
		else if (_dto.pet.type == 1)
		{
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetMagic";
		}
        typeSprite.MakePixelPerfect();

		if (_dto.intimate < 0)
		{
			NGUITools.SetActive(loveGroup, false);
		}
		else
		{
			NGUITools.SetActive(loveGroup, true);
			lovelbl.text = _dto.intimate.ToString();
		}
	}

	/// <summary>
	/// Like setData(dto, callback) but with the battle-line badge and intimacy always hidden.
	/// </summary>
	private void setDataWithoutBattleLine(PetDto dto, OnPetClick petClickCallback)
	{
		this.gameObject.SetActive(true);
		this._dto = dto;
		this._petClickCallBack = petClickCallback;

		PetFaceIcon1Loader.Instance.LoadToUITexture(faceView, this._dto.petId, true);

		petName.text = AppUtils.createColorText(this._dto.name, AppUtils.GetColorByPetQuality(this._dto)) + AppUtils.createColorText("Lv" + this._dto.grade, 0xffffff);

		handleLevelOrCultivation();

		qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(_dto);

		battleLineSprite.gameObject.SetActive(false);
		typeSprite.gameObject.SetActive(false);
		if (_dto.pet.type == 0)
		{
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetPhy";
		}
		else if (_dto.pet.type == 1)
		{
			typeSprite.gameObject.SetActive(true);
			typeSprite.spriteName = "PetMagic";
		}
        typeSprite.MakePixelPerfect();
		loveGroup.SetActive(false);

		qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(_dto);

		if (mixSprite != null)
		{
			NGUITools.SetActive(mixSprite.gameObject, _dto.nature == 0 && _dto.variety == 0);


			if (_dto.nature == 0 && _dto.variety == 0)
			{
				float x = petName.relativeSize.x * petName.transform.localScale.x;

				mixSprite.transform.localPosition = new Vector3(-x / 2 - 8, mixSprite.transform.localPosition.y, 0);
			}
		}
	}

	public void setDataIgnoreIntimateWithOnClick(PetDto dto, OnPetClick petClickCallBack)
	{
		this.setDataWithoutBattleLine(dto, petClickCallBack);
		// Always starts unselected, whatever the earlier state was.
		_isSelect = false;
		SetSelect(_isSelect);
	}

    /// <summary>
    /// Skill mark and selection are set after the base fill, which would otherwise leave them
    /// unchanged.
    /// </summary>
    public void setData(PetDto dto, OnPetClick petClickCallBack, bool isSelect, bool showSkillTipMark = false)
    {
		this.setData(dto, petClickCallBack);
		this._isSelect = isSelect;
		SetSelect(_isSelect);
		if (showSkillTipMark)
		{
			JudgePetSkill();
		}
		if (StandAloneModel.getCurrMode())
		{
			loveGroup.SetActive(false);
		}
    }

    public void setData(PetDto dto, OnPetClick petClickCallBack, string name)
	{
		this.setData(dto, petClickCallBack);
		this._isSelect = false;
		// Replaces the name with the given text, dropping the "Lv" part and the mix marker.
		this.petName.text = AppUtils.createColorText(name, AppUtils.GetColorByPetQuality(dto));
		if (mixSprite != null)
		{
			NGUITools.SetActive(mixSprite.gameObject, false);
		}
		SetSelect(_isSelect);
		if (StandAloneModel.getCurrMode())
		{
			loveGroup.SetActive(false);
		}
	}

	public void setData(PetDto dto)
	{
		// No callback, so clicks do nothing, and the name is blanked.
		this.setData(dto, null);
		this._isSelect = false;
		this.petName.text = string.Empty;
		if (mixSprite != null)
		{
		NGUITools.SetActive(mixSprite.gameObject, false);
		}
		SetSelect(_isSelect);
		if (StandAloneModel.getCurrMode())
		{
			loveGroup.SetActive(false);
		}
	}

	public void setData(PetDto dto, bool showSkillTipMark)
	{
		this.setData(dto);
		if (showSkillTipMark)
		{
			JudgePetSkill();
		}
	}

	public void SetLoveGroupActive(bool v)
	{
		NGUITools.SetActive(loveGroup, v);
	}

	/// <summary>
	/// Refreshes only the battle-line badge, e.g. after the lineup changes; does nothing if no pet
	/// is set.
	/// </summary>
	public void UpDateLineup()
	{
		if (this._dto == null)
		{
			return;
		}

		if (PlayerModel.Instance.isPetInBattleLineFirst(_dto.id))
		{
			battleLineSprite.gameObject.SetActive(true);
			battleLineSprite.spriteName = "StartingA";
		}
		else if (PlayerModel.Instance.isPetInBattleLineBench(_dto.id))
		{
			battleLineSprite.gameObject.SetActive(true);
			battleLineSprite.spriteName = "BenchA";
		}
		else
		{
			battleLineSprite.gameObject.SetActive(false);
		}
	}

	public PetDto getData()
	{
		return this._dto;
	}

	public void SetSelect(bool b)
	{
		this._isSelect = b;
		selectSprite.gameObject.SetActive(this._isSelect);
	}

	public void clear()
	{
		this._dto = null;
		this.gameObject.SetActive(false);
		// Resets the object name, presumably to the default clone name used when it is pooled
		// again.
		this.gameObject.name = "PetTextureCellPrefab(Clone)";
	}

	public void OnClick()
	{
		if (this._petClickCallBack != null)
		{
			this._petClickCallBack(this._dto);
		}
	}

	public void JudgePetSkill()
	{
		if (_skillTipMark == null)
		{
			return;
		}

		// Hidden first, so a pet outside the lineup or without the skill ends with no mark.
		_skillTipMark.SetActive(false);
		//判定是否在宠物上阵队伍中
		if (! PetLineupSkillUIInfoModel.Instance.JugdePetInLineup(_dto.id))
		{
			return;
		}
		else if( PetLineupSkillUIInfoModel.Instance.JudgeSkillInPet(_dto))
		{
			_skillTipMark.SetActive(true);
		}
		else
		{
			_skillTipMark.SetActive(false);
		}
	}

	public void Destroy()
	{
		// Needs _dto to be set, since the texture is unloaded by its petId.
		PetFaceIcon1Loader.Instance.UnLoad(_dto.petId);
	}
}
