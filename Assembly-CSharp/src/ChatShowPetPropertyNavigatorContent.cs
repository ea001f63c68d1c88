/*
 * Shows one pet's profile for a chat share: coloured name and level, a portrait cell, race or
 * cultivation lines, derived battle stats, the five initial attributes and a five-cornered
 * aptitude chart. Awake spawns the portrait cell once, and SetPet then writes every label through
 * petFace and the stat helpers. SetPet stores the dto in _petDto, which upDateProperty,
 * upDateWeapon, OnShowMoreProperty and OnFormulaBtn read, so each of them needs SetPet to have run
 * first. SetPet also fills the five qualification fields with chart radii before DrawPentagon
 * turns them into mesh vertices.
 */
using UnityEngine;
using System;

public class ChatShowPetPropertyNavigatorContent : BaseTabContentView {

		private const float _MaxQualification = 150;
		/// <summary>
		/// Radius in mesh units for a stat whose rounded square root is 12; each step of the square
		/// root adds 60/12 = 5 units.
		/// </summary>
		private const float _MaxQualificationLenght = 60;
		private const int TEXT_COLOR = 11004660;
		private const int TEXT_VALUE_COLOR = 16710061;
		private const int WHITE_COLOR = 16777215;
		public UILabel petNameLal;												// 宠物名字
		public UILabel petLVLal;														//宠物等级
		public GameObject petCellPos;									//宠物头像
		public UILabel petShapeTypeLal;											//宠物体型
		public UILabel petRaceLal;												//宠物种族
		public UILabel petNatureLal;												//宠物属性
		public UILabel petPopulationLal;												//宠物体型
		public UILabel petLevelLal;												//宠物品阶
		public UILabel petType;													//宠物类型
		//宠物属性
		public UILabel petCombatEffectivenessLal;								//宠物战斗力
		public UILabel petPowerLal;														//宠物力量
		public UILabel petAgilityLal;													//宠物敏捷
		public UILabel petIntelligenceLal;												//宠物智力
		public UILabel petEnduranceLal;												//宠物耐力
		public UILabel petSpiritLal;													//宠物精神
		public UILabel petActionSpeedLal;												//宠物速度
		public UILabel petHpLal;															//宠物生命
		public UILabel petPhyAttackLal;												//宠物物攻
		public UILabel petMagicAttackLal;												//宠物法攻
		public UILabel petPhyDefenseLal;												//宠物物防
		public UILabel petMagicDefenseLal;												//宠物法防
		public UILabel treatmentLal;													//宠物治疗
		public UILabel basePowerLal;													//最低力量
		public UILabel baseAgilityLal;												//最低敏捷
		public UILabel baseIntelligenceLal;												//最低智力
		public UILabel baseEnduranceLal;												//最低耐力
		public UILabel baseSpiritLal;												//最低精神
		public GameObject pentagonDraw;													//五边形绘图区
		public UIButton formulaBtn;
		/// <summary>
		/// Radii of the chart corners in mesh units; SetPet sets them and DrawPentagon reads them,
		/// so they hold the last pet shown.
		/// </summary>
		private float _IntelligenceQualification;										//智力资质
		private float _AgilityQualification;											//敏捷资质
		private float _PowerQualification;												//力量资质
		private float _EnduranceQualification;											//耐力资质
		private float _SpiritQualification;												//精神资质
		private PetTextureCell petFace;
		private com.obrevel.xy.modules.pet.dto.PetDto _petDto;
		private GameObject mPetCellPrefab;

		/// <summary>
		/// Per-vertex colours: the centre is white and each corner takes its stat's colour, so
		/// every wedge shades from white out to its two corner colours.
		/// </summary>
		private Color COLOR_Center = new Color (1f, 1f, 1f);
		private Color COLOR_Int = new Color (144f/255f, 19f/255f, 183f/255f);
		private Color COLOR_Agi = new Color (68f/255f, 179f/255f, 218f/255f);
		private Color COLOR_Pow = new Color (163f/255f, 26f/255f, 56f/255f);
		private Color COLOR_End = new Color (230f/255f, 84f/255f, 60f/255f);
		private Color COLOR_Spi = new Color (51f/255f, 40f/255f, 156f/255f);

	void Awake()
	{
		// The prefab is loaded and instantiated once per view; SetPet reuses the same portrait
		// cell for every pet.
		mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
		if (mPetCellPrefab == null)
		{
			// On this path petFace stays null, and SetPet calls petFace.setData without checking
			// it.
			GameDebuger.Log("mPetCellPrefab == null", true);
			return;
		}
		// NGUITools.AddChild instantiates the prefab under petCellPos, so the portrait follows
		// that anchor's position.
		GameObject cell = NGUITools.AddChild(petCellPos, mPetCellPrefab);
		petFace = cell.GetComponent<PetTextureCell>();
	}

	/**
		 * 设置宠物Dto，初始化界面元素内容
		 */
	public void SetPet(com.obrevel.xy.modules.pet.dto.PetDto dto)
	{
		_petDto = dto;
		// pet holds the pet's base data; its variety chooses the layout below and its shapeType
		// and population feed the labels.
		com.obrevel.xy.modules.pet.data.Pet pet = _petDto.pet;

		petNameLal.text = AppUtils.createColorText(_petDto.name, AppUtils.GetColorByPetQuality(_petDto));									//显示宠物名字
		petLVLal.text =  AppUtils.createColorText(" Lv"+_petDto.grade, WHITE_COLOR);							//显示宠物等级
		// 显示宠物头像
		petFace.setData (_petDto);

		// Variety 0 shows race, nature, grade and type. Any other variety shows the current and
		// maximum cultivation in the race and nature labels and moves race into the grade label.
		if (pet.variety == 0)
		{
			petRaceLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("种族："), TEXT_COLOR)+AppUtils.createColorText(_petDto.race.name, TEXT_VALUE_COLOR);		//宠物种族
			// Places the shape tag after the race text by its string length, which includes the
			// colour markup: x = raceX + 18 * (length - 22) + 5, so a 30-character string gives an
			// offset of 18 * 8 + 5 = 149, and y sits 2 units lower.
			petShapeTypeLal.transform.localPosition = new Vector3(petRaceLal.transform.localPosition.x+18*(petRaceLal.text.Length-22)+5, petRaceLal.transform.localPosition.y-2, 0);
			petShapeTypeLal.text = "["+AppUtils.getShapeType(_petDto.pet.shapeType)+"]";
			petNatureLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("属性："), TEXT_COLOR)+AppUtils.createColorText(AppUtils.getPetNature(_petDto.nature), TEXT_VALUE_COLOR);		//显示宠物属性
			petPopulationLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("体型："), TEXT_COLOR)+AppUtils.createColorText(AppUtils.getPopulation(_petDto.pet.population), TEXT_VALUE_COLOR);		//宠物体型
			if(_petDto.degree>0)
			{
				petLevelLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("品阶："), TEXT_COLOR)+AppUtils.createColorText(""+_petDto.level, TEXT_VALUE_COLOR);		//显示宠物品阶 
			}
			else
			{
				petLevelLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("品阶："), TEXT_COLOR)+AppUtils.createColorText(""+_petDto.level, TEXT_VALUE_COLOR);		//显示宠物品阶 
			}
			
			// A type equal to PetType.Petty shows the magic series; any other value shows the
			// physical series.
			petType.text =  AppUtils.createColorText(I18nMessagesManager.gettext("类型："), TEXT_COLOR)+AppUtils.createColorText((_petDto.type == (int)PetType.Petty) ? I18nMessagesManager.gettext("法术系"): I18nMessagesManager.gettext("物理系"), TEXT_VALUE_COLOR);						//宠物类型
		} 
		else
		{
			//修炼
			petRaceLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("当前境界："), "1fdbad")+AppUtils.createColorText(_petDto.cultivation.name, AppUtils.GetColorByCultivation(_petDto.cultivationId));	//宠物在当前境界
			// Both cultivation lines use the same "1fdbad" label colour and colour each realm name
			// by its own cultivation id.
			petNatureLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("境界上限："), "1fdbad")+AppUtils.createColorText(_petDto.pet.maxCultivation.name, AppUtils.GetColorByCultivation(_petDto.pet.maxCultivationId));	//宠物当前最高境界
			petPopulationLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("体型："), TEXT_COLOR)+AppUtils.createColorText(AppUtils.getPopulation(_petDto.pet.population), TEXT_VALUE_COLOR);		//宠物体型
			petLevelLal.text =  AppUtils.createColorText(I18nMessagesManager.gettext("种族："), TEXT_COLOR)+AppUtils.createColorText(_petDto.race.name, TEXT_VALUE_COLOR);		//宠物种族
			// 体型
			petShapeTypeLal.gameObject.transform.localPosition = new Vector3(85, 25, 0);
			petShapeTypeLal.text = "["+AppUtils.getShapeType(_petDto.pet.shapeType)+"]";
			petType.text =  AppUtils.createColorText(I18nMessagesManager.gettext("类型："), TEXT_COLOR)+AppUtils.createColorText((_petDto.type == (int)PetType.Petty) ? I18nMessagesManager.gettext("法术系"): I18nMessagesManager.gettext("物理系"), TEXT_VALUE_COLOR); //宠物类型
		}

		// upDateProperty reads _petDto, so it must come after the assignment at the top of this
		// method.
		upDateProperty();			//设置宠物属性值
		//power
		basePowerLal.text =  I18nMessagesManager.gettext("力量 ")+_petDto.initPower;
		// These lines show the raw initial values, whereas the attribute labels filled by
		// upDateProperty show values scaled by grade.
		baseAgilityLal.text = I18nMessagesManager.gettext("敏捷 ") + _petDto.initAgility;
		baseIntelligenceLal.text = I18nMessagesManager.gettext("智力 ") + _petDto.initIntelligence;
		baseEnduranceLal.text = I18nMessagesManager.gettext("耐力 ") + _petDto.initEndurance;
		baseSpiritLal.text = I18nMessagesManager.gettext("精神 ") + _petDto.initSpirit;

		//绘制五边形
		//计算 智力（整数开平方根）（重绘上限12级）
		_IntelligenceQualification=(int)(Math.Pow(_petDto.initIntelligence,0.5)+0.5)*_MaxQualificationLenght/12f;
		_AgilityQualification=(int)(Math.Pow(_petDto.initAgility,0.5)+0.5)*_MaxQualificationLenght/12f;
		_PowerQualification=(int)(Math.Pow(_petDto.initPower,0.5)+0.5)*_MaxQualificationLenght/12f;
		_EnduranceQualification=(int)(Math.Pow(_petDto.initEndurance,0.5)+0.5)*_MaxQualificationLenght/12f;
		_SpiritQualification=(int)(Math.Pow(_petDto.initSpirit,0.5)+0.5)*_MaxQualificationLenght/12f;
		// DrawPentagon reads all five radii, so it has to run after they are all set.
		DrawPentagon();

		// The formula button takes clicks only when the pet has at least one parent pet id; a null
		// or empty list disables the first BoxCollider found on the button or its children.
		formulaBtn.GetComponentInChildren<BoxCollider>().enabled = (_petDto.parentPetId != null && _petDto.parentPetId.Count > 0);
	}



	/**
		 * 更新宠物属性值
		 */
	private void upDateProperty(){
		com.obrevel.xy.modules.player.dto.BattlePropertiesDto battleProDto = _petDto.bpDto;
		
		//基础力量
		int basePower = PetPropertyUtils.basalProperty (_petDto.initPower, _petDto.grade);
		//基础敏捷
		int baseAgile = PetPropertyUtils.basalProperty (_petDto.initAgility, _petDto.grade);
		//基础智力
		int baseIntelligence = PetPropertyUtils.basalProperty (_petDto.initIntelligence, _petDto.grade);
		//基础耐力
		int baseEndurance = PetPropertyUtils.basalProperty (_petDto.initEndurance, _petDto.grade);
		//基础精神
		int baseSpirit = PetPropertyUtils.basalProperty (_petDto.initSpirit, _petDto.grade);
		
		// The five base values above come from PetPropertyUtils.basalProperty with each initial
		// attribute and the grade; they are shown here and then passed on as inputs to the derived
		// stats.
		petPowerLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("力量："), TEXT_COLOR)+AppUtils.createColorText(basePower.ToString(), TEXT_VALUE_COLOR);
		petAgilityLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("敏捷："), TEXT_COLOR)+AppUtils.createColorText(baseAgile.ToString(), TEXT_VALUE_COLOR);
		petIntelligenceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("智力："), TEXT_COLOR)+AppUtils.createColorText(baseIntelligence.ToString(), TEXT_VALUE_COLOR);
		petEnduranceLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("耐力："), TEXT_COLOR)+AppUtils.createColorText(baseEndurance.ToString(), TEXT_VALUE_COLOR);
		petSpiritLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("精神："), TEXT_COLOR)+AppUtils.createColorText(baseSpirit.ToString(), TEXT_VALUE_COLOR);
		//hp
		int maxHp = PetPropertyUtils.maxHP (_petDto, baseEndurance);
		//攻击
		int phyAttack = PetPropertyUtils.phyAttack (_petDto, basePower);
		//魔法攻击
		int magicAttack = PetPropertyUtils.magicAttack (_petDto, baseIntelligence);
		//物理防御
		int phyDefense = PetPropertyUtils.phyDefense (_petDto, baseEndurance, basePower, baseAgile);
		//魔法防御
		int magicDefense = PetPropertyUtils.magicDefense (_petDto, baseSpirit);
		
		//行动速度
		int actionSpeed = PetPropertyUtils.speed (_petDto, baseAgile);
		//治疗能力
		int treatment_ = PetPropertyUtils.treatment (_petDto, baseSpirit);
		
		//设置lal
		petHpLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("生命："), TEXT_COLOR)+AppUtils.createColorText(maxHp.ToString(), TEXT_VALUE_COLOR);
		// Every derived stat here is computed locally from the dto and base attributes;
		// OnShowMoreProperty prints the values stored in bpDto instead.
		petActionSpeedLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("速度："), TEXT_COLOR)+AppUtils.createColorText(actionSpeed.ToString(), TEXT_VALUE_COLOR);
		petPhyAttackLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("物攻："), TEXT_COLOR)+AppUtils.createColorText(phyAttack.ToString(), TEXT_VALUE_COLOR);
		petMagicAttackLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("法攻："), TEXT_COLOR)+AppUtils.createColorText(magicAttack.ToString(), TEXT_VALUE_COLOR);
		petPhyDefenseLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("物防："), TEXT_COLOR)+AppUtils.createColorText(phyDefense.ToString(), TEXT_VALUE_COLOR);
		petMagicDefenseLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("法防："), TEXT_COLOR)+AppUtils.createColorText(magicDefense.ToString(), TEXT_VALUE_COLOR);
		treatmentLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("治疗："), TEXT_COLOR)+AppUtils.createColorText(treatment_.ToString(), TEXT_VALUE_COLOR);
		
		//根据计算出的值计算 战斗力
		int CombatEffectiveness = PetPropertyUtils.CombatEffectiveness (maxHp, phyAttack, magicAttack,phyDefense, magicDefense);
		// Combat power is built only from HP, both attacks and both defences; speed and treatment
		// are not passed to it.
		petCombatEffectivenessLal.text = AppUtils.createColorText(I18nMessagesManager.gettext("战斗力："), TEXT_COLOR) +AppUtils.createColorText(CombatEffectiveness.ToString(), TEXT_VALUE_COLOR);
	}

	/**
		 * 刷新装备信息
		 */
	private void upDateWeapon()
	{
		// 显示武器法攻物攻
		int phyAttack = 0;
		int magicAttack=0;
		// A null or empty equipment list leaves both values at 0.
		if(_petDto.equipmentDtos!=null && _petDto.equipmentDtos.Count>0)
		{
			foreach (com.obrevel.xy.modules.player.dto.EquipmentDto equipDto in _petDto.equipmentDtos)
			{
				// Entries that are null or have no equipment data are skipped.
				if(equipDto!=null && equipDto.equipment!=null)
				{
					com.obrevel.xy.modules.player.data.Equipment equip = equipDto.equipment;
					// 武器
					if(equip.partType == 0)
					{
						// Count is the shorter of the id and effect lists, so index i is valid in
						// both.
						int count = equip.mainPropertyId.Count > equip.mainPropertyEffect.Count 
							? equip.mainPropertyEffect.Count : equip.mainPropertyId.Count;
						for(int i=0; i<count; i++)
						{
							// Property id 10 sets the physical value and 11 the magic value; a
							// later matching entry overwrites an earlier one, and other ids are
							// ignored.
							if(equip.mainPropertyId[i] == 10)
							{
								phyAttack = equip.mainPropertyEffect[i];
							}else if(equip.mainPropertyId[i] == 11){
								magicAttack = equip.mainPropertyEffect[i];
							}else{continue;}
						}
						// The loop stops at the first equipment with part type 0, so any later
						// entries of that part are not read.
						break;
					}
				}
			}
		}
	
	}

	/**
		 * 显示更多属性
		 */
	public void OnShowMoreProperty()
	{
		com.obrevel.xy.modules.player.dto.BattlePropertiesDto battleProDto = _petDto.bpDto;
		// The text starts with the pet id, then each toText call adds two name:value pairs joined
		// by a tab.
		string text = ""+_petDto.id + "\n";
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("血量"), "" + battleProDto.hp, I18nMessagesManager.gettext("血量上限"), "" + battleProDto.maxHp);
		// Calls alternate between patterns with and without a trailing newline, so after the HP
		// line each output line holds the pairs of two calls.
		text += AppUtils.toText("{}:{}\t{}:{}",I18nMessagesManager.gettext("法力"), "" + battleProDto.mp, I18nMessagesManager.gettext("法力上限"), "" + battleProDto.maxMp);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("武器攻击力"), "" + battleProDto.weapon, I18nMessagesManager.gettext("物攻"), "" + battleProDto.phyAttack);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("物防"), "" + battleProDto.phyDefense, I18nMessagesManager.gettext("物暴击率"), "" + battleProDto.phyCritRate);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("物命中率"), "" + battleProDto.phyHitRate, I18nMessagesManager.gettext("物闪避率"), "" + battleProDto.phyDodgeRate);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("法攻"), "" + battleProDto.magicAttack, I18nMessagesManager.gettext("法防"), "" + battleProDto.magicDefense);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("法暴击率"), "" + battleProDto.magicCritRate, I18nMessagesManager.gettext("法命中率"), "" + battleProDto.magicHitRate);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("法闪避率"), "" + battleProDto.magicDodgeRate, I18nMessagesManager.gettext("连击率"), "" + battleProDto.batterRate);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("治疗能力"), "" + battleProDto.treatment, I18nMessagesManager.gettext("格挡率"), "" + battleProDto.blockRate);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("招架率"), "" + battleProDto.parryRate, I18nMessagesManager.gettext("行动速度"), "" + battleProDto.actionSpeed);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("反击率"), "" + battleProDto.squelchRate, I18nMessagesManager.gettext("反击加强"), "" + battleProDto.squelchStrengthen);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("反震伤害百分比"), "" + battleProDto.reoundPercent, I18nMessagesManager.gettext("吸血百分比"), "" + battleProDto.absorbPercent);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("冰抗性"), "" + battleProDto.ice, I18nMessagesManager.gettext("冰伤害加深"), "" + battleProDto.iceDeepen);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("冰防御力"), "" + battleProDto.iceDefense, I18nMessagesManager.gettext("火抗性"), "" + battleProDto.fire);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("火伤害加深"), "" + battleProDto.fireDeepen, I18nMessagesManager.gettext("火防御力"), "" + battleProDto.fireDefense);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("雷抗性"), "" + battleProDto.thunder, I18nMessagesManager.gettext("雷伤害加深"), "" + battleProDto.thunderDeepen);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("雷防御力"), "" + battleProDto.thunderDefense, I18nMessagesManager.gettext("毒素抗性"), "" + battleProDto.toxin);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("毒伤害加深"), "" + battleProDto.toxinDeepen, I18nMessagesManager.gettext("毒防御力"), "" + battleProDto.toxinDefense);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("物理抗性"), "" + battleProDto.phy, I18nMessagesManager.gettext("混乱抵抗率"), "" + battleProDto.chaos);
		text += AppUtils.toText("{}:{}\t{}:{}", I18nMessagesManager.gettext("昏睡抵抗率"), "" + battleProDto.lethargy, I18nMessagesManager.gettext("狂暴抵抗率"), "" + battleProDto.frantic);
		text += AppUtils.toText("{}:{}\t{}:{}\n", I18nMessagesManager.gettext("石化抵抗率"), "" + battleProDto.petrifaction, I18nMessagesManager.gettext("禁魔抵抗率"), "" + battleProDto.demon);

		// The full list is shown in a message box at the normal window level.
		WindowManager.showMessageBox (text,null,true,WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
	}

	/**
		 * 绘制五边形
		 */
	private void DrawPentagon()
	{
		// MeshFilter.mesh returns this filter's own mesh instance, so editing it leaves other
		// objects using the same mesh asset unchanged.
		MeshFilter mf = pentagonDraw.GetComponent<MeshFilter>();
		Mesh mesh = mf.mesh;
		
		// Five wedges with three vertices each, every one made of the centre and two neighbouring
		// corners; corner vertices are repeated in both adjoining wedges. Corners sit 72 degrees
		// apart from 18 degrees: intelligence 18, agility 90, power 162, endurance 234, spirit
		// 306. A radius of 50 at 18 degrees gives about (47.6, 15.5).
		mesh.vertices = new Vector3[]
		{
			Vector3.zero,
			new Vector3 (Mathf.Cos (0.314159265f) * _IntelligenceQualification, Mathf.Sin (0.314159265f) * _IntelligenceQualification, 0), 
			new Vector3 (Mathf.Cos (1.57079632f) * _AgilityQualification, Mathf.Sin (1.57079632f) * _AgilityQualification, 0),
			
			Vector3.zero,
			new Vector3 (Mathf.Cos (1.57079632f) * _AgilityQualification, Mathf.Sin (1.57079632f) * _AgilityQualification, 0), 
			new Vector3 (Mathf.Cos (2.82743338f) * _PowerQualification, Mathf.Sin (2.82743338f) * _PowerQualification, 0),
			
			Vector3.zero,
			new Vector3 (Mathf.Cos (2.82743338f) * _PowerQualification, Mathf.Sin (2.82743338f) * _PowerQualification, 0), 
			new Vector3 (Mathf.Cos (4.08407045f) * _EnduranceQualification, Mathf.Sin (4.08407045f) * _EnduranceQualification, 0),

			Vector3.zero,
			new Vector3 (Mathf.Cos (4.08407045f) * _EnduranceQualification, Mathf.Sin (4.08407045f) * _EnduranceQualification, 0),
			new Vector3 (Mathf.Cos (5.34070751f) * _SpiritQualification, Mathf.Sin (5.34070751f) * _SpiritQualification, 0),

			Vector3.zero,
			new Vector3 (Mathf.Cos (5.34070751f) * _SpiritQualification, Mathf.Sin (5.34070751f) * _SpiritQualification, 0),
			new Vector3 (Mathf.Cos (0.314159265f) * _IntelligenceQualification, Mathf.Sin (0.314159265f) * _IntelligenceQualification, 0),

		};
		
		
		// The colour list must match the 15 vertices in count and order: centre, first corner,
		// second corner for each wedge.
		mesh.colors = new Color[]
		{
			
			COLOR_Center,COLOR_Int,COLOR_Agi,
			COLOR_Center,COLOR_Agi,COLOR_Pow,
			
			COLOR_Center,COLOR_Pow,COLOR_End,
			COLOR_Center,COLOR_End,COLOR_Spi,

			COLOR_Center,COLOR_Spi,COLOR_Int
		};
		
		//uv条
		mesh.uv = new Vector2[]
		{
			new Vector2(0.5f, 0.5f),new Vector2(0, 0),new Vector2(0, 1f),
			new Vector2(0.5f, 0.5f),new Vector2(0, 0),new Vector2(0, 1f),
			
			new Vector2(0.5f, 0.5f),new Vector2(0, 0),new Vector2(0, 1f),
			new Vector2(0.5f, 0.5f),new Vector2(0, 0),new Vector2(0, 1f),

			new Vector2(0.5f, 0.5f),new Vector2(0, 0),new Vector2(0, 1f)

		};
		
		mesh.RecalculateNormals();
		// The indices take the vertices three at a time in order, one triangle per wedge, so
		// vertices, colours and uv must keep this grouping.
		mesh.triangles = new int[]
		{
			0,1,2,
			3,4,5,
			6,7,8,
			9,10,11,
			12,13,14
			
		};
	}

	/// <summary>
	/// Opens the formula module for the current _petDto; the button reaches it only when its
	/// collider was enabled in SetPet.
	/// </summary>
	void OnFormulaBtn()
	{
		ProxyFormulaModule.Open (_petDto);
	}
}
