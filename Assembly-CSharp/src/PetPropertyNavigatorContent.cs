/*
 * Fills a pet tab with the current pet's name and level, its descriptive info, an experience bar,
 * its attribute values and a five-axis pentagon chart built from its initial attributes. Awake
 * spawns the portrait cell, registers OnCurrPetUpDate as PetCageModel's current-pet callback,
 * adjusts the layout in stand-alone mode and then calls SetPet. Later, that callback or a pick
 * from the pet chooser replaces _petDto and calls SetPet again. SetPet writes the labels, then
 * runs upDateExp and upDateProperty, computes the pentagon radii and ends with DrawPentagon. Every
 * handler reads the shared _petDto. Destroy clears the model callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;

public class PetPropertyNavigatorContent : BaseTabContentView
{
	public UILabel petNameLal;
	public UILabel petLVLal;
	public GameObject petCellPos;
	
	public UILabel petShapeTypeLal;
	
	public UILabel petRaceLal;
	
	public UILabel petNatureLal;
	
	public UILabel petPopulationLal;
	
	public UILabel petLevelLal;
	
	public UILabel petType;
	
	public UISlicedSprite petExpBarSprite;
	public UILabel petExpLal;
	
	public UILabel petCombatEffectivenessLal;
	
	public UILabel petPowerLal;
	
	public UILabel petAgilityLal;
	
	public UILabel petIntelligenceLal;
	
	public UILabel petEnduranceLal;
	
	public UILabel petSpiritLal;
	
	public UILabel petActionSpeedLal;
	
	public UILabel petHpLal;
	
	public UILabel petPhyAttackLal;
	
	public UILabel petMagicAttackLal;
	
	public UILabel petPhyDefenseLal;
	
	public UILabel petMagicDefenseLal;
	
	public UILabel treatmentLal;
	
	public UILabel basePowerLal;
	
	public UILabel baseAgilityLal;
	
	public UILabel baseIntelligenceLal;
	
	public UILabel baseEnduranceLal;
	
	public UILabel baseSpiritLal;

	/// <summary>
	/// Holds the MeshFilter that DrawPentagon rewrites on every SetPet, one wedge per initial
	/// attribute.
	/// </summary>
	public GameObject pentagonDraw;	//五边形

	public UIButton addPetExpBtn;
	
	/// <summary>
	/// Vertex colors for the chart. COLOR_Center goes on the shared center vertex of each wedge and
	/// each other color goes on its attribute's axis point, so each wedge blends from the center
	/// color out to the two adjacent attribute colors.
	/// </summary>
	private Color COLOR_Center = new Color(1.0f, 1.0f, 1.0f);
	private Color COLOR_Int = new Color(0.56470588f, 0.07450981f, 0.71764706f);
	private Color COLOR_Agi = new Color(0.2666666f, 0.70196078f, 0.85490196f);
	private Color COLOR_Pow = new Color(0.63921568f, 0.10196078f, 0.21960784f);
	private Color COLOR_End = new Color(0.90196078f, 0.32941176f, 0.23529412f);
	private Color COLOR_Spi = new Color(0.2f, 0.15686274f, 0.61176471f);

    private const float _MaxQualification = 150; //最大素质点
    /// <summary>
    /// Radius scale for the chart. SetPet computes round(sqrt(init)) * 60 / 12, so an init value of
    /// 144 (root 12) reaches exactly 60 units. Nothing clamps larger values.
    /// </summary>
    private const float _MaxQualificationLenght = 60;
    /// <summary>
    /// Chart radii, one per attribute. SetPet writes them and DrawPentagon reads them, so they must
    /// be set before it draws.
    /// </summary>
    private float _IntelligenceQualification = 0;   //智
    private float _AgilityQualification = 0;    //敏
    private float _PowerQualification = 0;  //力
    private float _EnduranceQualification = 0;  //耐
    private float _SpiritQualification = 0; //精

	/// <summary>
	/// Portrait cell spawned under petCellPos in Awake. If the prefab fails to load it stays null,
	/// and Awake returns before SetPet would use it.
	/// </summary>
	private PetTextureCell petFace;
	
	private PetDto _petDto;	
	/// <summary>
	/// Component on the shape-type label. SetPet points its Target at whichever label currently
	/// shows the race line.
	/// </summary>
	private UIFollowWiget _petTypeFollow;
	
	private GameObject mPetCellPrefab;

	/// <summary>
	/// Stand-alone mode is checked twice. The first check hides the reset and more-info buttons
	/// before anything is spawned. The second, after the prefab is spawned, hides labels and moves
	/// others into their places.
	/// </summary>
	private void Awake()
	{		
		if (StandAloneModel.getCurrMode())
        {
			GameObject rebackBtn =transform.FindChild("Panel").FindChild("Qualification").FindChild("reSetButton").gameObject ;
			if (rebackBtn !=  null)
			{
				rebackBtn.SetActive(false);
			}
			GameObject  mInfoBtn =transform.FindChild("Panel").FindChild("Box").FindChild("MoreInfoButton").gameObject;
			if(mInfoBtn !=  null)
			{
				mInfoBtn.SetActive(false);
			}
		}
		
		_petTypeFollow = petShapeTypeLal.gameObject.GetComponent<UIFollowWiget>();
		mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
		// An early return here also skips registering the model callback and the first SetPet, so
		// the tab stays unfilled.
		if (mPetCellPrefab == null)
		{
			GameDebuger.Log("mPetCellPrefab == null", true);
			return;
		}
		GameObject tmpObj=  NGUITools.AddChild(petCellPos, mPetCellPrefab);
		petFace = tmpObj.GetComponent<PetTextureCell>();

		// This is an assignment, not a subscription, so it replaces any earlier listener. Destroy
		// sets it back to null.
		PetCageModel.Instance.OnCurrPetUpDate = OnCurrPetUpDate;
		
		if (StandAloneModel.getCurrMode())
		{
			// Hides the race, nature, level and shape-type labels by alpha and moves combat
			// effectiveness, population and type into the vacated slots, so the visible labels
			// leave no gaps.
			petRaceLal.alpha = 0;
			petCombatEffectivenessLal.transform.localPosition = petRaceLal.transform.localPosition;
			petNatureLal.alpha = 0;
			petPopulationLal.transform.localPosition = petNatureLal.transform.localPosition;
			petLevelLal.alpha = 0;
			petShapeTypeLal.alpha = 0;
			petType.transform.localPosition = petLevelLal.transform.localPosition;
		}
		
		// Reads the model's current pet. SetPet dereferences it without a null check, so the model
		// must already hold a pet.
		_petDto = PetCageModel.Instance.CurrPet;	
		
		SetPet ();
	}
	
	/// <summary>
	/// Model callback: re-reads the current pet and redraws everything through SetPet.
	/// </summary>
	private void OnCurrPetUpDate()
	{
		_petDto = PetCageModel.Instance.CurrPet;
		
		SetPet();
	}
	
	
	/// <summary>
	/// The single refresh path for the tab. Labels are written first, then experience, then
	/// attributes, and the pentagon radii are set before DrawPentagon. Both PetCageModel callbacks
	/// and the selection callback come through here.
	/// </summary>
	private void SetPet () {
			
		Pet pet = _petDto.pet;
		petNameLal.text = AppUtils.createColorText(_petDto.name, AppUtils.GetColorByPetQuality(_petDto));
		petLVLal.text = AppUtils.createColorText(" Lv" + _petDto.grade, 0xffffff);
		
        // Centers the name and " Lv" labels as a pair with a 10-unit gap. With a name width of 80
        // and a level width of 40, the total is 130: the name goes to x = -65 and the level to x =
        // -65 + 80 + 10 = 25.
        float width = petNameLal.relativeSize.x * petNameLal.transform.localScale.x;
        float totalWidth = width + petLVLal.relativeSize.x * petLVLal.transform.localScale.x + 10;
		petNameLal.transform.localPosition = new Vector3(-totalWidth / 2, petNameLal.transform.localPosition.y, petNameLal.transform.localPosition.z);
		petLVLal.transform.localPosition = new Vector3(-totalWidth / 2 + width + 10, petLVLal.transform.localPosition.y, petLVLal.transform.localPosition.z);
		petFace.setData(_petDto, OnClickPetFace, string.Empty);
		petFace.SetSelect(true);
		// A variety of 0 shows race, nature, population, level and type. Any other variety reuses
		// the race and nature labels for current and maximum cultivation, and moves the race line
		// into the level label.
		if (pet.variety == 0)
		{
			petRaceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("种族："), 0xa7eaf4) + AppUtils.createColorText(_petDto.race.name, 0xfef9ad);
			petShapeTypeLal.text = "[" + AppUtils.getShapeType(_petDto.pet.shapeType) + "]";
			// The shape-type label is placed at y = -3 here and at -33 in the other branch, and
			// the follow target is switched, so the tag sits beside whichever label carries the
			// race.
			petShapeTypeLal.transform.localPosition = new Vector3(petShapeTypeLal.transform.localPosition.x,-3, petShapeTypeLal.transform.localPosition.z);
			_petTypeFollow.Target = petRaceLal.gameObject.transform;
			
			petNatureLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("属性："), 0xa7eaf4) + AppUtils.createColorText(AppUtils.getPetNature(_petDto.nature), 0xfef9ad);
			petPopulationLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("体型："), 0xa7eaf4) + AppUtils.createColorText(AppUtils.getPopulation(_petDto.pet.population), 0xfef9ad);
			
			if(_petDto.degree>0)
				petLevelLal.text= AppUtils.createColorText(I18nMessagesManager.gettext("品阶："), 0xa7eaf4) + AppUtils.createColorText(""+_petDto.level, 0xfef9ad);
			else
				petLevelLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("品阶："), 0xa7eaf4) + AppUtils.createColorText(""+_petDto.level, 0xfef9ad);
			
			// A type of 1 picks the magic label and any other value picks the physical one. The
			// same line is repeated in the other branch.
			petType.text = AppUtils.createColorText(I18nMessagesManager.gettext("类型："), 0xa7eaf4) + AppUtils.createColorText(_petDto.type == 1 ? I18nMessagesManager.gettext("法术系") : I18nMessagesManager.gettext("物理系"), 0xfef9ad);
			
		}
		else 
		{
			petRaceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("当前境界：") ,"1fdbad") + AppUtils.createColorText(_petDto.cultivation.name, AppUtils.GetColorByCultivation(_petDto.cultivationId));
			petNatureLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("境界上限："),"1fdbad") + AppUtils.createColorText(_petDto.pet.maxCultivation.name, AppUtils.GetColorByCultivation(_petDto.pet.maxCultivationId));
			petPopulationLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("体型："), 0xa7eaf4) + AppUtils.createColorText(AppUtils.getPopulation(_petDto.pet.population), 0xfef9ad);
			petLevelLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("种族："), 0xa7eaf4) + AppUtils.createColorText(_petDto.race.name, 0xfef9ad);
			petShapeTypeLal.text = "[" + AppUtils.getShapeType(_petDto.pet.shapeType) + "]";
			petShapeTypeLal.transform.localPosition = new Vector3(petShapeTypeLal.transform.localPosition.x, -33, petShapeTypeLal.transform.localPosition.z);
			_petTypeFollow.Target = petLevelLal.gameObject.transform;
			
			petType.text = AppUtils.createColorText(I18nMessagesManager.gettext("类型："), 0xa7eaf4) + AppUtils.createColorText(_petDto.type == 1 ? I18nMessagesManager.gettext("法术系") : I18nMessagesManager.gettext("物理系"), 0xfef9ad);
		}
		
		
		upDateExp();
		upDateProperty();
		basePowerLal.text = I18nMessagesManager.gettext("力量 ") + _petDto.initPower;
		baseAgilityLal.text = I18nMessagesManager.gettext("敏捷 ") + _petDto.initAgility;
		baseIntelligenceLal.text = I18nMessagesManager.gettext("智力 ") + _petDto.initIntelligence;
		baseEnduranceLal.text = I18nMessagesManager.gettext("耐力 ") + _petDto.initEndurance;
		baseSpiritLal.text = I18nMessagesManager.gettext("精神 ") + _petDto.initSpirit;

        // The cast applies to sqrt + 0.5, so the root is rounded before scaling. For example,
        // initIntelligence = 100 gives sqrt 10, then 10.5, then 10, then 10 * 60 / 12 = 50 units
        // of radius. An init value of 0 collapses that axis to the center.
        _IntelligenceQualification = (int)(Math.Pow(_petDto.initIntelligence, 0.5) + 0.5) * _MaxQualificationLenght / 12;
        _AgilityQualification = (int)(Math.Pow(_petDto.initAgility, 0.5) + 0.5) * _MaxQualificationLenght / 12;
        _PowerQualification = (int)(Math.Pow(_petDto.initPower, 0.5) + 0.5) * _MaxQualificationLenght / 12;
        _EnduranceQualification = (int)(Math.Pow(_petDto.initEndurance, 0.5) + 0.5) * _MaxQualificationLenght / 12;
        _SpiritQualification = (int)(Math.Pow(_petDto.initSpirit, 0.5) + 0.5) * _MaxQualificationLenght / 12;

        DrawPentagon();
	}
	
	/// <summary>
	/// Derives each displayed value from the pet's initial attributes and grade through
	/// PetPropertyUtils rather than reading bpDto. Level attributes come first, and hp, attacks,
	/// defenses, speed and treatment are computed from them.
	/// </summary>
	private void upDateProperty()
	{
		// 此处显示的是不加装备、宝石的属性
		BattlePropertiesDto bpDto = _petDto.bpDto;
	    int power = PetPropertyUtils.basalProperty(_petDto.initPower, _petDto.grade);
		int agility = PetPropertyUtils.basalProperty(_petDto.initAgility, _petDto.grade);
		int intelligence = PetPropertyUtils.basalProperty(_petDto.initIntelligence, _petDto.grade);
		int endurance = PetPropertyUtils.basalProperty(_petDto.initEndurance, _petDto.grade);
		int spirit = PetPropertyUtils.basalProperty(_petDto.initSpirit, _petDto.grade);
		petPowerLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("力量："), 0xa7eaf4) + AppUtils.createColorText(power.ToString(), 0xfef9ad);
		petAgilityLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("敏捷："), 0xa7eaf4) + AppUtils.createColorText(agility.ToString(), 0xfef9ad);
		petIntelligenceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("智力："), 0xa7eaf4) + AppUtils.createColorText(intelligence.ToString(), 0xfef9ad);
		petEnduranceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("耐力："), 0xa7eaf4) + AppUtils.createColorText(endurance.ToString(), 0xfef9ad);
		petSpiritLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("精神："), 0xa7eaf4) + AppUtils.createColorText(spirit.ToString(), 0xfef9ad);
		
		int hp = PetPropertyUtils.maxHP(_petDto, endurance);
		int phyAttack = PetPropertyUtils.phyAttack(_petDto, power);
		int magicAttack = PetPropertyUtils.magicAttack(_petDto, intelligence);
		// Physical defense is the only derived value that takes three level attributes: endurance,
		// power and agility.
		int phyDefense = PetPropertyUtils.phyDefense(_petDto, endurance, power, agility);
		int magicDefense = PetPropertyUtils.magicDefense(_petDto, spirit);
		int speed = PetPropertyUtils.speed(_petDto, agility);
		int treatment = PetPropertyUtils.treatment(_petDto, spirit);
		petHpLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("生命："), 0xa7eaf4) + AppUtils.createColorText(hp.ToString(), 0xfef9ad);
		petActionSpeedLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("速度："), 0xa7eaf4) + AppUtils.createColorText(speed.ToString(), 0xfef9ad);
		petPhyAttackLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("物攻："), 0xa7eaf4) + AppUtils.createColorText(phyAttack.ToString(), 0xfef9ad);
		petMagicAttackLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("法攻："), 0xa7eaf4) + AppUtils.createColorText(magicAttack.ToString(), 0xfef9ad);
		petPhyDefenseLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("物防："), 0xa7eaf4) + AppUtils.createColorText(phyDefense.ToString(), 0xfef9ad);
		petMagicDefenseLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("法防："), 0xa7eaf4) + AppUtils.createColorText(magicDefense.ToString(), 0xfef9ad);
		treatmentLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("治疗："), 0xa7eaf4) + AppUtils.createColorText(treatment.ToString(), 0xfef9ad);
        
        // Combat effectiveness takes hp and the four attack and defense values, leaving speed and
        // treatment out.
        int capability = PetPropertyUtils.CombatEffectiveness(hp, phyAttack, magicAttack, phyDefense, magicDefense);
		petCombatEffectivenessLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("战斗力："), 0xa7eaf4) + AppUtils.createColorText(capability.ToString(), 0xfef9ad);
	}
	
	/// <summary>
	/// Shows either a full-level state or an exp/need fraction, and scales the bar sprite's x-scale
	/// up to a width of 363. Indexing needExp with population - 1 requires a population of at least
	/// 1.
	/// </summary>
	private void upDateExp()
	{
		float expWidth = 363f;
		// Treated as full level when the need for this population is 0, which also keeps the
		// division below from dividing by zero, or when the grade reaches the factor from
		// getBaseFactor.
		if (_petDto.petGrade.needExp[_petDto.pet.population-1] == 0 || _petDto.grade >= AppUtils.getBaseFactor(1245))
        {
			petExpLal.text = I18nMessagesManager.gettext("满级");
			if(!NGUITools.GetActive(petExpBarSprite.gameObject))
			{
				petExpBarSprite.gameObject.SetActive(true);
			}
			petExpBarSprite.transform.localScale = new Vector3(expWidth, 19, 1);
			// At full level the bar is shown at full width (height 19) and the add-experience
			// button is hidden.
			NGUITools.SetActiveSelf(addPetExpBtn.gameObject, false);
		}
		else
		{	
			petExpLal.text = AppUtils.toText("{}/{}",_petDto.exp+"", _petDto.petGrade.needExp[_petDto.pet.population-1]+"");
			// For example, exp 50 of a need of 200 gives 363 * 50 / 200 = 90.75. If exp exceeds
			// the need, the width is clamped to 363.
			float newSize = expWidth * _petDto.exp / _petDto.petGrade.needExp[_petDto.pet.population-1];
			if(newSize > expWidth)
			{
				newSize = expWidth;
			}
			// An empty bar is hidden rather than scaled to zero width. Any other width is drawn at
			// height 22.
			if(newSize==0)
			{
				petExpBarSprite.gameObject.SetActive(false);
			}
			else
			{
				petExpBarSprite.gameObject.SetActive(true);
				petExpBarSprite.transform.localScale = new Vector3(newSize, 22, 1);
			}
			// The add-experience button shows only when not in stand-alone mode.
			NGUITools.SetActiveSelf(addPetExpBtn.gameObject, !StandAloneModel.getCurrMode());
		}
	}
	
	/// <summary>
	/// Walks the pet's equipment, skipping null entries, and stops at the first item with partType
	/// 0. For that item it scans only as many pairs as both mainPropertyId and mainPropertyEffect
	/// hold, so the index never outruns the shorter list.
	/// </summary>
	private void upDateWeapon()
	{
		int phyAttack = 0;
		int magicAttack = 0;
		
		if( _petDto.equipmentDtos != null && _petDto.equipmentDtos.Count > 0 )
		{
		    List<EquipmentDto> lWeapons = _petDto.equipmentDtos;
	        foreach( EquipmentDto lWeap in lWeapons)
	        {
	            if(lWeap == null || lWeap.equipment == null) continue;
	            
	            Equipment lE = lWeap.equipment;
	            if(lE.partType == 0)
	            {
	                int count = lE.mainPropertyId.Count > lE.mainPropertyEffect.Count ? lE.mainPropertyEffect.Count
	                                                                   : lE.mainPropertyId.Count; 
	                for (int i = 0; i < count; i++)
	                {
	                    if(lE.mainPropertyId[i] == 10)
	                        phyAttack = lE.mainPropertyEffect[i];
	                    else if(lE.mainPropertyId[i] == 11)
	                        magicAttack = lE.mainPropertyEffect[i];
	                }
	                
	                break;
	            }
	        }
		}
	}

	/// <summary>
	/// Builds a text block that starts with the pet id, followed by labeled pairs read from bpDto,
	/// and shows it in a message box. Unlike the tab labels, these values come from the DTO's
	/// battle properties.
	/// </summary>
	public void OnShowMoreProperty()
	{
		BattlePropertiesDto bpDto = _petDto.bpDto;
		String str = "";
		str += (_petDto.id + "\n");
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("血量"), bpDto.hp + "", I18nMessagesManager.gettext("血量上限"), bpDto.maxHp + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("法力"), bpDto.mp + "", I18nMessagesManager.gettext("法力上限"), bpDto.maxMp + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("武器攻击力"), bpDto.weapon + "", I18nMessagesManager.gettext("物攻"), bpDto.phyAttack + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("物防"), bpDto.phyDefense + "",I18nMessagesManager.gettext("物暴击率"), bpDto.phyCritRate + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("物命中率"), bpDto.phyHitRate + "", I18nMessagesManager.gettext("物闪避率"), bpDto.phyDodgeRate + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("法攻"), bpDto.magicAttack+ "", I18nMessagesManager.gettext("法防"), bpDto.magicDefense + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("法暴击率"), bpDto.magicCritRate + "", I18nMessagesManager.gettext("法命中率"), bpDto.magicHitRate + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("法闪避率"), bpDto.magicDodgeRate + "", I18nMessagesManager.gettext("连击率"), bpDto.batterRate + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("治疗能力"), bpDto.treatment + "",I18nMessagesManager.gettext("格挡率"), bpDto.blockRate + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("招架率"), bpDto.parryRate + "",I18nMessagesManager.gettext("行动速度"), bpDto.actionSpeed + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("反击率"), bpDto.squelchRate + "",I18nMessagesManager.gettext("反击加强"), bpDto.squelchStrengthen + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("反震伤害百分比"), bpDto.reoundPercent + "",I18nMessagesManager.gettext("吸血百分比"), bpDto.absorbPercent + ""}));	
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("冰抗性"), bpDto.ice + "",I18nMessagesManager.gettext("冰伤害加深"), bpDto.iceDeepen + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("冰防御力"), bpDto.iceDefense + "",I18nMessagesManager.gettext("火抗性"), bpDto.fire + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("火伤害加深"), bpDto.fireDeepen + "",I18nMessagesManager.gettext("火防御力"), bpDto.fireDefense + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("雷抗性"), bpDto.thunder + "",I18nMessagesManager.gettext("雷伤害加深"), bpDto.thunderDeepen + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("雷防御力"), bpDto.thunderDefense + "",I18nMessagesManager.gettext("毒素抗性"), bpDto.toxin + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("毒伤害加深"), bpDto.toxinDeepen + "",I18nMessagesManager.gettext("毒防御力"), bpDto.toxinDefense + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("物理抗性"), bpDto.phy + "",I18nMessagesManager.gettext("混乱抵抗率"), bpDto.chaos + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}", new object[]{I18nMessagesManager.gettext("昏睡抵抗率"), bpDto.lethargy + "",I18nMessagesManager.gettext("狂暴抵抗率"), bpDto.frantic + ""}));
		str += (AppUtils.toText("{}:{}\t{}:{}\n", new object[]{I18nMessagesManager.gettext("石化抵抗率"), bpDto.petrifaction + "",I18nMessagesManager.gettext("禁魔抵抗率"), bpDto.demon + ""}));
		
		
		
		
		WindowManager.showMessageBox(str, null, true, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
	}
	
	/// <summary>
	/// The clicked pet argument is not used. The chooser always opens on the full pet list from
	/// PetCageModel.
	/// </summary>
	private void OnClickPetFace( PetDto petDto )
	{
		ProxyChosePet.Open(PetCageModel.Instance.getPets(), OnPetSelectCallBack);
	}
	
	//选择妖灵返回
	private void OnPetSelectCallBack( PetDto petDto,int page)
	{
		if(petDto!=null){
			PetCageModel.Instance.CurrPet = petDto;
			_petDto = petDto;
			SetPet();
		}
	}
	
	/// <summary>
	/// Blocks experience gain relative to the player's grade. With a player grade of 40 and a
	/// factor of 5, the limit is 45: a pet at grade 46 is refused, a pet at 45 is refused once its
	/// remaining exp is 10 or less, and a pet at 44 opens the module.
	/// </summary>
	public void OnAddPetExp()
	{
		if (_petDto.grade >
		    PlayerModel.Instance.GetPlayer().grade + (int)AppUtils.getBaseFactor(1246, 5f)) {
			TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵超过角色5级，无法继续获得经验"));
			return;
		} else if (_petDto.grade ==
		           PlayerModel.Instance.GetPlayer().grade + (int)AppUtils.getBaseFactor(1246, 5f)) {
			// Indexes needExp with population - 1, as in upDateExp.
			if (_petDto.petGrade.needExp[_petDto.pet.population - 1] - _petDto.exp <= 10) {
				TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵超过角色5级，无法继续获得经验"));
				return;
			}
		}
		ProxyPetAddExpModule.Open();
	}
	
	/// <summary>
	/// Closes the main module before opening the target view for this pet id. OnAddIntimate follows
	/// the same order.
	/// </summary>
	public void OnAddExp()
	{
		ProxyMainModule.Close();
		ProxyTestModule.OpenPetUpdate(_petDto.id);
	}
	
	public void OnAddIntimate()
	{
		ProxyMainModule.Close();
		ProxyTestModule.OpenPetIntimate(_petDto.id);
	}
	
    //////////五边形绘制
    private void DrawPentagon()
    {
        MeshFilter meshF = pentagonDraw.GetComponent<MeshFilter>();
        // Unity's MeshFilter.mesh gives this object its own mesh instance, so rewriting it does
        // not alter a shared mesh asset.
        Mesh mesh = meshF.mesh;

        // Vertex order per wedge is center, then first axis point, then next axis point: Int to
        // Agi, Agi to Pow, Pow to End, End to Spi, and Spi back to Int, which closes the pentagon.
        mesh.vertices = new Vector3[] {
                                        new Vector3(0, 0, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 18) * _IntelligenceQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 18) * _IntelligenceQualification, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 90) * _AgilityQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 90) * _AgilityQualification, 0),
                                        new Vector3(0, 0, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 90) * _AgilityQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 90) * _AgilityQualification, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 162) * _PowerQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 162) * _PowerQualification, 0),
                                        new Vector3(0, 0, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 162) * _PowerQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 162) * _PowerQualification, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 234) * _EnduranceQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 234) * _EnduranceQualification, 0),
                                        new Vector3(0, 0, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 234) * _EnduranceQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 234) * _EnduranceQualification, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 306) * _SpiritQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 306) * _SpiritQualification, 0),
                                        new Vector3(0, 0, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 306) * _SpiritQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 306) * _SpiritQualification, 0),
                                        new Vector3(Mathf.Cos(Mathf.PI / 180 * 18) * _IntelligenceQualification,
                                                    Mathf.Sin(Mathf.PI / 180 * 18) * _IntelligenceQualification, 0)
                                     };

        // The colors line up index-for-index with the vertices: the center color, then the colors
        // of the two attributes whose axis points follow.
        mesh.colors = new Color[] {   COLOR_Center,
                                      COLOR_Int,
                                      COLOR_Agi,
                                      COLOR_Center,
                                      COLOR_Agi,
                                      COLOR_Pow,
                                      COLOR_Center,
                                      COLOR_Pow,
                                      COLOR_End,
                                      COLOR_Center,
                                      COLOR_End,
                                      COLOR_Spi,
                                      COLOR_Center,
                                      COLOR_Spi,
                                      COLOR_Int
                                  };
        // Every wedge repeats the same three UVs: the texture center for the origin and the two
        // left corners for the axis points.
        mesh.uv = new Vector2[] { 
                                    new Vector2(.5f, .5f),
                                    new Vector2(0, 0),
                                    new Vector2(0, 1),
                                    new Vector2(.5f, .5f),
                                    new Vector2(0, 0),
                                    new Vector2(0, 1),
                                    new Vector2(.5f, .5f),
                                    new Vector2(0, 0),
                                    new Vector2(0, 1),
                                    new Vector2(.5f, .5f),
                                    new Vector2(0, 0),
                                    new Vector2(0, 1),
                                    new Vector2(.5f, .5f),
                                    new Vector2(0, 0),
                                    new Vector2(0, 1)
                                };
        mesh.RecalculateNormals();
        // Triangles are assigned after the 15-entry vertex array, so indices 0 through 14 all
        // refer to existing vertices.
        mesh.triangles = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };

    }
	
	///////重置资质
	public void OnResetPetProperty()
	{
		// The reset module opens only when the permission check returns true. Otherwise the click
		// does nothing.
		if(FunctionPermissionConst.resetPetProperty())
		    ProxyPetPropertyResetModule.Open();
	}
	
	//显示帮助界面
    private void OnShowHelp(){
        AppUtils.ShowHelpWindow(11);
    }
    
    /// <summary>
    /// Clears the model callback before base teardown so PetCageModel no longer calls
    /// OnCurrPetUpDate on this view.
    /// </summary>
    public override void Destroy(){
        PetCageModel.Instance.OnCurrPetUpDate = null;
        base.Destroy();
    }
}
