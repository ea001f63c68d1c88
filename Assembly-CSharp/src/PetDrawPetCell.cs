/*
 * Shows one drawn pet prize as a card: face texture, quality frame, coloured name, attack-type
 * icon, and either a grade number or realm stars. A hidden tips panel lists race, shape, size,
 * grade or realm, type, innate skills and tricks. setData fills everything from the prize's pet,
 * and getData returns the same dto. OnClick opens the tips and OnCloseTips hides them. clear hides
 * the card and drops the dto, while Destroy releases the face texture loaded for the last pet.
 */
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using UnityEngine;

public class PetDrawPetCell : MonoBehaviour
{
    public UITexture faceView;
    public UISprite qualitySprite;
    public UILabel petName;
    public UISprite levelSprte;
    public UISprite typeSprite;

    public GameObject petTips;
    public UILabel petNameLal;
    public UILabel petRaceLal;
    public UILabel petShapeTypeLal;
    public UILabel petPopulationLal;
    public UILabel petLevelLal;
    public UILabel petType;
    public UILabel skillTipsLabel;
    public UILabel trickTipsLabel;

    public GameObject godGroup;
    public List<UISprite> godStarList;

    private PetPrizeDto _dto;
    private Pet _pet;

    private void Start()
    {
    }

    private void Update()
    {
    }

    public void setData(PetPrizeDto dto)
    {
        // The card is activated and the tips are reset before the null check, so a prize without
        // pet data still shows the card with its previous contents.
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(petTips, false);

        _dto = dto;
        if (dto.petDrawPrize == null)
        {
            Debug.Log(_dto.id + "    >>>>   " + _dto.petDrawPrizeId);
            return;
        }

        _pet = dto.petDrawPrize.pet;
        // The face texture stays loaded until Destroy unloads it by the same pet id.
        PetFaceIcon1Loader.Instance.LoadToUITexture(faceView, _pet.id, true);
        petName.text = AppUtils.createColorText(_pet.name, AppUtils.GetColorByPetQuality(_pet));
        handleLevelOrCultivation();

        // Hidden first so that types other than 0 and 1 show no icon.
        typeSprite.gameObject.SetActive(false);
        if (_pet.type == 0)
        {
            typeSprite.gameObject.SetActive(true);
            typeSprite.spriteName = "PetPhy";
        }
        else if (_pet.type == 1)
        {
            typeSprite.gameObject.SetActive(true);
            typeSprite.spriteName = "PetMagic";
        }

        // The tips name is coloured by population, while the card name uses quality.
        petNameLal.text = AppUtils.createColorText(_pet.name, AppUtils.GetColorByPetPopulation(_pet));
        petRaceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("种族："), 0x549686) + AppUtils.createColorText(_pet.race.name, 0xFEF9AD);
        petShapeTypeLal.text = "[" + AppUtils.getShapeType(_pet.shapeType) + "]";
        petPopulationLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("体型："), 0x549686) + AppUtils.createColorText(AppUtils.getPopulation(_pet.population), 0xFEF9AD);

        //0|凡，1|神
        if (_pet.variety == 0)
        {
            petLevelLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("品阶："), 0x549686) + AppUtils.createColorText("" + _pet.level, 0xFEF9AD);
        }
        else
        {
            petLevelLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("境界："), 0x549686) + AppUtils.createColorText(_pet.initCultivation.name, AppUtils.GetColorByPetQuality(_pet));
        }

        // Any type other than 1 is labelled physical.
        petType.text = AppUtils.createColorText(I18nMessagesManager.gettext("类型："), 0x549686) + AppUtils.createColorText(_pet.type == 1 ? I18nMessagesManager.gettext("法术系") : I18nMessagesManager.gettext("物理系"), 0xFEF9AD);

        // Skills and tricks are comma-joined with the trailing comma cut; missing cache entries
        // are skipped, and an empty result shows the none text.
        string skillTipsStr = string.Empty;
        if (_pet.skillSeriesId != null && _pet.skillSeriesId.Count > 0)
        {
            for (int i = 0; i < _pet.skillSeriesId.Count; i++)
            {
                SkillSeries skillSeries = DataCache.getDtoByCls<SkillSeries>(_pet.skillSeriesId[i]);
                if (skillSeries != null)
                {
                    skillTipsStr += skillSeries.name + ",";
                }
            }
        }
        if (skillTipsStr.Length > 0)
        {
            skillTipsStr = skillTipsStr.Substring(0, skillTipsStr.Length - 1);
            skillTipsStr = AppUtils.createColorText(I18nMessagesManager.gettext("天生技能："), 0x549686) + AppUtils.createColorText(skillTipsStr, "fef9ad");
        }
        else
        {
            skillTipsStr = AppUtils.createColorText(I18nMessagesManager.gettext("天生技能："), 0x549686) + AppUtils.createColorText(I18nMessagesManager.gettext("无技能"), "fef9ad");
        }
        skillTipsLabel.text = skillTipsStr;

        string trickTipsStr = string.Empty;
        foreach (var t in _pet.trickId)
        {
            Trick trick = DataCache.getDtoByCls<Trick>(t);
            if (trick != null)
            {
                trickTipsStr += trick.name + ",";
            }
        }
        if (trickTipsStr.Length > 0)
        {
            trickTipsStr = trickTipsStr.Substring(0, trickTipsStr.Length - 1);
            trickTipsStr = AppUtils.createColorText(I18nMessagesManager.gettext("特技："), 0x549686) + AppUtils.createColorText(trickTipsStr, "fef9ad");
        }
        else
        {
            trickTipsStr = AppUtils.createColorText(I18nMessagesManager.gettext("特技："), 0x549686) + AppUtils.createColorText(I18nMessagesManager.gettext("无特技"), "fef9ad");
        }
        trickTipsLabel.text = trickTipsStr;

        qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(_pet);
    }

    void handleLevelOrCultivation()
    {
        if (_pet.variety == 0)
        {
            NGUITools.SetActiveSelf(levelSprte.gameObject, true);
            // The sprite is picked by the level number used as its name; for example, level 4 uses
            // sprite "4".
            levelSprte.spriteName = "" + _pet.level;
            godGroup.SetActive(false);
        }
        else
        {
            NGUITools.SetActiveSelf(levelSprte.gameObject, false);
            godGroup.SetActive(true);
            int i = 0;
            // Shows the first initCultivation.level stars with the realm icon and hides the rest,
            // up to three. Level 2 shows stars 0 and 1 and hides star 2. godStarList needs at
            // least three entries, and the level must not exceed that count.
            for (i = 0; i < _pet.initCultivation.level; i++)
            {
                NGUITools.SetActiveSelf(godStarList[i].gameObject, true);
                godStarList[i].spriteName = _pet.initCultivation.icon;
            }

            for (; i < 3; i++)
            {
                NGUITools.SetActiveSelf(godStarList[i].gameObject, false);
            }
        }
    }

    public PetPrizeDto getData()
    {
        return _dto;
    }

    /// <summary>
    /// Does not unload the face texture; Destroy does that.
    /// </summary>
    public void clear()
    {
        _dto = null;
        NGUITools.SetActive(gameObject, false);
    }

    public void Destroy()
    {
        // Uses the pet from the last setData that found pet data.
        PetFaceIcon1Loader.Instance.UnLoad(_pet.id);
    }

    void OnClick()
    {
        NGUITools.SetActive(petTips, true);
    }

    void OnCloseTips()
    {
        NGUITools.SetActive(petTips, false);
    }
}
