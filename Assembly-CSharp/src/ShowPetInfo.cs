/*
 * Fills the pet-info popup from a PetDto. ProxyShowPetInfoModule assigns petDto and fighting right
 * after opening the prefab, so they are set between Awake and Start. Awake only spawns the
 * icon-cell template. Start adds a non-clickable pet icon. InitializePetInfo then writes the name
 * line, two attribute blocks, and the skill and stunt lists as NGUI color-tagged text. It hides
 * the formula button when parentPetId is empty. The close and formula buttons call back through
 * the proxy modules.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// <para>显示宠物信息</para>
/// </summary>
public class ShowPetInfo : MonoBehaviour {
	
	public GameObject petInfoParent;
	public UILabel petNameAndLevel;
	public UILabel petInfoGroup1Label;
	
	public UILabel petHpLabel;
	public UILabel petPowerLabel;
	public UILabel petActionSpeedLabel;
	public UILabel petIntelligenceLabel;
	public UILabel petPhyAttackLabel;
	public UILabel petAgilityLabel;
	public UILabel petMagicAttackLabel;
	public UILabel petEnduranceLabel;
	public UILabel petPhyDefenseLabel;
	public UILabel petSpiritLabel;
	public UILabel petMagicDefenseLabel;
	public UILabel petTreatmentLabel;
	
	public UILabel petSkillsLabel;
	public UILabel petStuntsLabel;
	
	public GameObject skillSeriesGridObject;
	public GameObject stuntGridObject;
	
	public GameObject buttonObject;
	
	
	private PetDto mPetDto;
	public PetDto petDto {
		set {
			mPetDto = value;
		}
		get {
			return mPetDto;
		}
	}
	
	public int fighting { get; set; }
	
	/// <summary>
	/// This is static, so all instances share one flag: Awake sets it false and OnDestroy sets it
	/// true.
	/// </summary>
	private static bool viewDestroy { get; set; }
	
	private GameObject mPetTexturePrefab;


        #region MonoDevelop
        private void OnCloseButtonClicked ()
        {
                ProxyShowPetInfoModule.Close ();
        }

        private void OnFormulaButtonClicked ()
        {
                ProxyFormulaModule.Open (petDto);
        }
        #endregion


	#region Controller Logic
	
	void Awake() {
		viewDestroy = false;
		LoadPrefab();
	}

	private void LoadPrefab() {
		// Spawns the icon-cell template from the resource pool; CreateAndInitializePetTextureCell
		// later clones it under petInfoParent.
		mPetTexturePrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
	}

	// Use this for initialization
	void Start () {
		// petDto must be assigned by the opener before Start runs; otherwise nothing is built and
		// the labels keep their prefab text.
		if (mPetDto == null) {
			UnityEngine.Debug.LogError("mPetDto == null");
			return;
		}
		
		CreateAndInitializePetTextureCell();
		InitializePetInfo();
	}

	private void CreateAndInitializePetTextureCell() {
		GameObject petTextureCell= Utility.AddChild(petInfoParent, mPetTexturePrefab, 0, 0, 0);
		PetTextureCell comp = petTextureCell.GetComponent<PetTextureCell>();
		comp.setDataJustIconWithoutIntimate(mPetDto);
		// The icon is shrunk to 80% in x and y, and z stays 1.
		petTextureCell.transform.localScale = new Vector3(0.8f, 0.8f, 1);
		// Removing the collider stops the cloned cell from taking touches in this popup.
		UnityEngine.Object.Destroy(petTextureCell.GetComponent<BoxCollider>());
	}

	private void InitializePetInfo() {
		InitializePetNameAndLevel();
		InitializePetInfoGroup1();
		InitializePetInfoGroup2();
		InitalizeSkillGroup();
		InitializeStuntGroup();
		InitFormulaStatus(); //判断配方按钮的状态
	}

	private void InitFormulaStatus() {
		// The formula button is only ever hidden here; when parentPetId has entries, the button
		// keeps its prefab state.
		if(mPetDto.parentPetId == null || mPetDto.parentPetId.Count == 0) {
			buttonObject.SetActive(false);
		}
	}

	// 宠物名称 和 等级
	private void InitializePetNameAndLevel() {
		// The name is wrapped in the quality color tag, and the level follows in white, so grade
		// 30 shows "Lv 30".
		petNameAndLevel.text = string.Format("[{0}]{1}[-]    [FFFFFF]      Lv {2}[-]", 
			AppUtils.GetColorByPetQuality(mPetDto), 
			mPetDto.name, 
			mPetDto.grade);
	}

	// 左列第一部分
	private void InitializePetInfoGroup1() {
		StringBuilder builder = new StringBuilder();
		// Variety 0 shows nature and level. Any other variety instead shows current and maximum
		// cultivation, each in its own color. Specifiers such as {0,-12} left-align and pad a
		// value to 12 characters so the columns line up, and the pad widths differ between the two
		// branches.
		if(mPetDto.variety == 0) {
			builder.AppendFormat(I18nMessagesManager.gettext("[549686]种族：[-][fef9ad]{0,-12}[-][549686]属性：[-][fef9ad]{1,-12}[-][549686]类型：[-][fef9ad]{2}[-]"),
				mPetDto.race.name, AppUtils.getPetNature(mPetDto.nature), AppUtils.getPetType(mPetDto.type));
			// Two line breaks leave a blank line between the two rows.
			builder.AppendLine();
			builder.AppendLine();
			builder.AppendFormat(I18nMessagesManager.gettext("[549686]体型：[-][fef9ad]{0,-14}[-][549686]品阶：[-] [fef9ad]{1,-12}[-][549686]战斗力：[-][fef9ad]{2}[-]"),
				AppUtils.getPopulation(mPetDto.pet.population), mPetDto.level, fighting);
		}else {
			builder.AppendFormat(I18nMessagesManager.gettext("[549686]种族：[-][fef9ad]{0,-6}[-][549686]当前境界：[-]{1,-16}[549686]类型：[-][fef9ad]{2}[-]"),
				
			                     mPetDto.race.name, 
			                     AppUtils.createColorText(mPetDto.cultivation.name, AppUtils.GetColorByCultivation(mPetDto.cultivationId)),
                                 AppUtils.getPetType(mPetDto.type));
			builder.AppendLine();
			builder.AppendLine();
			builder.AppendFormat(I18nMessagesManager.gettext("[549686]体型：[-][fef9ad]{0,-8}[-][549686]境界上限：[-]{1,-16}[549686]战斗力：[-][fef9ad]{2}[-]"),
					AppUtils.getPopulation(mPetDto.pet.population), 
					AppUtils.createColorText(mPetDto.pet.maxCultivation.name, AppUtils.GetColorByCultivation(mPetDto.pet.maxCultivationId)),
                    fighting);
		}
		petInfoGroup1Label.text = builder.ToString();
	}

	// 左列第二部分
	private void InitializePetInfoGroup2() {
		// Battle stats come from bpDto and read 0 when it is null; the base attributes come from
		// the pet itself and are always shown.
		BattlePropertiesDto bpDto = mPetDto.bpDto;
		
		petHpLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("生命："), 0x549686) 
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.maxHp.ToString(), 0xffffff);
		petPowerLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("力量："), 0x549686)
			+ AppUtils.createColorText(string.Format("{0}", mPetDto.power), 0xffffff);
		petActionSpeedLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("速度："), 0x549686)
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.actionSpeed.ToString(), 0xffffff);
		petIntelligenceLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("智力："), 0x549686)
			+ AppUtils.createColorText(string.Format("{0}", mPetDto.intelligence), 0xffffff);
		petPhyAttackLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("物攻："), 0x549686) 
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.phyAttack.ToString(), 0xffffff);
		petAgilityLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("敏捷："), 0x549686)
			+ AppUtils.createColorText(string.Format("{0}", mPetDto.agility), 0xffffff);
		petMagicAttackLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("法攻："), 0x549686) 
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.magicAttack.ToString(), 0xffffff);
		petEnduranceLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("耐力："), 0x549686)
			+ AppUtils.createColorText(string.Format("{0}", mPetDto.endurance), 0xffffff);
		petPhyDefenseLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("物防："), 0x549686) 
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.phyDefense.ToString(), 0xffffff);
		petSpiritLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("精神："), 0x549686)
			+ AppUtils.createColorText(string.Format("{0}", mPetDto.spirit), 0xffffff);
		petMagicDefenseLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("法防："), 0x549686)
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.magicDefense.ToString(), 0xffffff);
		petTreatmentLabel.text = AppUtils.createColorText(I18nMessagesManager.gettext("治疗："), 0x549686)
			+ AppUtils.createColorText(bpDto == null ? "0" : bpDto.treatment.ToString(), 0xffffff);
	}

	// 初始化技能列表
	private void InitalizeSkillGroup() {
		// Without a skill DTO, the label keeps its prefab text.
		if(petDto.petSkillDto == null) {
			return;
		}
		
		PetSkillDto petSkillDto = petDto.petSkillDto;
		List<SkillSeriesDto> skillSeriesDtos = petSkillDto.skillSeriesDtos;
		StringBuilder builder = new StringBuilder();

		int i = 1;
		// Each name is padded to 6 characters. i counts names on the current row, and after the
		// third name a line break replaces the space; nothing follows the last name. For example,
		// names A to E give "A B C" and then "D E", with padding.
		for(int j = 0, count = skillSeriesDtos.Count; j < count; j++) {
			SkillSeriesDto ssDto = skillSeriesDtos[j];
			builder.Append(ssDto.skillSeries.name.PadRight(6));
			if(j < count - 1) {
				if(i >= 3) {
					i = 1;
					builder.AppendLine();
				} else {
					builder.Append(" "); 
					++i;
				}
			}
		}
		// The color tag wraps the whole text, so an empty list still yields "[fef9ad][-]".
		builder.Insert(0, "[fef9ad]");
		builder.Append("[-]");
		petSkillsLabel.text = builder.ToString();

		// Asks the grid, if present, to lay out its children again.
		UIGrid grid = skillSeriesGridObject.GetComponent<UIGrid>();
		if(grid != null) {
			grid.repositionNow = true;
		}
	}

	// 初始化特技列表
	private void InitializeStuntGroup() {
		if(petDto.petSkillDto == null) {
			return;
		}
		
		StringBuilder builder = new StringBuilder();
		PetSkillDto petSkillDto = petDto.petSkillDto;
		List<int> trickIds = petSkillDto.trickId;
		int j = 1;
		for(int i = 0, count = trickIds.Count; i < count; i++) {
			// Ids that have no Trick in DataCache are skipped; otherwise rows are counted the same
			// way as in the skill list.
			Trick trick = DataCache.getDtoByCls<Trick>(trickIds[i]);
			if(trick == null) {
				continue;
			}
			
			builder.Append(trick.name.PadRight(6));
			if(i < count - 1) {
				if(j >= 3) {
					j = 1;
					builder.AppendLine();
				} else {
					builder.Append(" ");
					++j;
				}
			}
		}
		builder.Insert(0, "[fef9ad]");
		builder.Append("[-]");
		petStuntsLabel.text = builder.ToString();
		
		UIGrid grid = stuntGridObject.GetComponent<UIGrid>();
		if(grid != null) {
			grid.repositionNow = true;
		}
	}

	void OnDestroy() {
		viewDestroy = true;
	}
	
	
	#endregion
}
