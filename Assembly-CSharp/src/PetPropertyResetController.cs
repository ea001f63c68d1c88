/*
 * Runs a pet stat-reset panel. Open takes the current pet from PetCageModel, fills the current
 * initial stats, the stat caps and the per-reset item cost, and works out how many items are
 * missing. OnShuffle asks the server for a new random set of initial stats; when items are short,
 * it goes ahead only if the checkbox allows paying the gap in gold. The rolled set appears beside
 * the current one, coloured by GetPropertyText, and OnReplace commits it. The cap labels filled in
 * InitPetDateView must hold numbers before GetPropertyText parses them.
 */
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;
using cn.gecko.broadcast;
using cn.gecko.player.data;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.pet.data;

public class PetPropertyResetController : MonoBehaviour {	
		public Transform petCellPos;
		public Transform preInfo;
		public GameObject varContent;
		public Transform tipInfo;

		public UILabel propsTipLabel;
		public UILabel priceTipLabel;
		public UICheckbox checkBox;

		private int unitPrice = 30;
		private int buyPrice = 0;
		
		private int _itemId;
		private int _essentialCount = 1;	
		private int _lackCount;
		private UILabel[] preInfoList;
		private UILabel[] newInfoList;
		private UILabel[] tipInfoList;
		private PetDto _curPetDto;		
		private PetQualificationDto _newPetProperty;
		private GameObject mPetCellPrefab;

		/// <summary>
		/// The field is static, so the pay-with-gold choice carries over between panel instances.
		/// Open copies it into the checkbox, and OnCheckbox writes it back.
		/// </summary>
		private static bool isChecked = false;
	void Awake(){
			mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
			preInfoList = preInfo.GetComponentsInChildren<UILabel>();
			newInfoList = varContent.GetComponentsInChildren<UILabel>();
			tipInfoList = tipInfo.GetComponentsInChildren<UILabel>();
			// The comparison column stays hidden until ShufflePetProp receives a rolled result.
			varContent.SetActive(false);
		}
		
		void  OnDestroy(){
			// Clearing the callback stops the checkbox from calling into this destroyed
			// controller.
			checkBox.onStateChange = null;
			mPetCellPrefab = null;
		}
		
		/// <summary>
		/// Open depends on Awake having collected the label arrays and loaded the cell prefab.
		/// InitPetDateView reads _curPetDto, so the pet must be assigned before that call.
		/// </summary>
		public void Open(){
			checkBox.isChecked = isChecked;
			checkBox.onStateChange = OnCheckbox;
			_curPetDto = PetCageModel.Instance.CurrPet;
			InitPetDateView();
		}
		
		void InitPetDateView(){
			InitPreInfoList();
			var cell = NGUITools.AddChild(petCellPos.gameObject, mPetCellPrefab);
			var textCell = cell.GetComponent<PetTextureCell>();
			var curPet = _curPetDto.pet;
			textCell.setData(_curPetDto);
			_itemId = (int)AppUtils.getBaseFactor(1241, 24101);
			
			var realItemDto = DataCache.getDtoByCls<GeneralItem>(_itemId) as RealItem;
			// When the item is missing from the data table, the method returns before the item
			// count, unit price and shortage are set, so those fields keep their earlier values.
			if(realItemDto == null) 
			{
				string tip = AppUtils.toText(I18nMessagesManager.gettext("当前数据表填写的消耗物品 id = {},数据有误,请检查数据"), _itemId.ToString());
				Debug.LogError(tip);
				return;
			}
			
			//圣兽
			if(_curPetDto.variety == 0)
			{
				// For variety 0, the per-reset item count comes from the PetLevel row for the
				// pet's level, and the caps come from the pet template. If no row exists,
				// _essentialCount keeps its previous value, which starts at 1.
				PetLevel petLevel = DataCache.getDtoByCls<PetLevel>(curPet.level);
				if(petLevel != null) _essentialCount = petLevel.propsCount;
				tipInfoList[0].text = curPet.maxPower.ToString();
				tipInfoList[1].text = curPet.maxEndurance.ToString();
				tipInfoList[2].text = curPet.maxSpirit.ToString();
				tipInfoList[3].text = curPet.maxIntelligence.ToString();
				tipInfoList[4].text = curPet.maxAgility.ToString();
			}
			//神兽
			else if(_curPetDto.variety == 1)
			{
				if(_curPetDto.cultivation != null)
				{
					_essentialCount = _curPetDto.cultivation.restoreItemCount;
					// The config key combines both ids. For example, petId 1203 with cultivationId
					// 2 gives 1203 * 100 + 2 = 120302.
					int godsId = _curPetDto.petId * 100 + _curPetDto.cultivationId;
					GodsConfig godsConfig = DataCache.getDtoByCls<GodsConfig>(godsId);
					// If no config is found, the cap labels keep their previous text, and
					// GetPropertyText later parses that text as an integer.
					if(godsConfig != null)
					{
						tipInfoList[0].text = godsConfig.maxPower.ToString();
						tipInfoList[1].text = godsConfig.maxEndurance.ToString();
						tipInfoList[2].text = godsConfig.maxSpirit.ToString();
						tipInfoList[3].text = godsConfig.maxIntelligence.ToString();		
						tipInfoList[4].text = godsConfig.maxAgility.ToString();		
					}
				}
			}
			
			propsTipLabel.text = I18nMessagesManager.gettext("每次洗点消耗资质丹 x ") +_essentialCount;		
			unitPrice = realItemDto.buyPrice;
			UpdateBuyPriceView();
		}
		
		void UpdateBuyPriceView(){
			// The shortage is the number held minus the number needed. Holding 2 and needing 5
			// gives -3, so buyPrice = 3 * unitPrice (90 at the default price of 30). Holding 5
			// gives 0 and a price of 0.
			_lackCount = PacketModel.Instance.getPropNumByID(_itemId) - _essentialCount;
			if(_lackCount < 0){
			buyPrice = unitPrice * Mathf.Abs(_lackCount);
				priceTipLabel.text = string.Format(I18nMessagesManager.gettext("道具不足,消耗{0}元宝代替"), buyPrice);
			}else{
				buyPrice = 0;
				priceTipLabel.text = I18nMessagesManager.gettext("道具不足，元宝代替");    
			}
		}
		
		void InitPreInfoList(){
			// Each label gets a coloured caption followed by the pet's current initial value. The
			// labels are taken in child order, indexes 0 to 5.
			preInfoList[0].text = I18nMessagesManager.gettext("属性：").createColorText(0x549686) + AppUtils.getPetNature(_curPetDto.nature);
			preInfoList[1].text = I18nMessagesManager.gettext("力量：").createColorText(0x549686) + _curPetDto.initPower;
			preInfoList[2].text = I18nMessagesManager.gettext("耐力：").createColorText(0x549686) + _curPetDto.initEndurance;
			preInfoList[3].text = I18nMessagesManager.gettext("精神：").createColorText(0x549686) + _curPetDto.initSpirit;
			preInfoList[4].text = I18nMessagesManager.gettext("智力：").createColorText(0x549686) + _curPetDto.initIntelligence;
			preInfoList[5].text = I18nMessagesManager.gettext("敏捷：").createColorText(0x549686) + _curPetDto.initAgility;
		}
		
		/// <summary>
		/// With enough items, the reset is requested directly. Otherwise gold is used only when the
		/// checkbox is ticked. If the gold check fails, a recharge prompt appears only when
		/// Version.IsInAppPurchase is true; without the checkbox, a red tip shows the gold price.
		/// </summary>
		void OnShuffle(){
			if(_lackCount >=0)
				ShufflePetProp();
			else{
				if(isChecked){
                    if (!AppUtils.CheckGoldPass(buyPrice, true))
                    {
                        if (Version.IsInAppPurchase)
                        {
                            WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("元宝不足，请先充值"), I18nMessagesManager.gettext("充值"), OpenReChargePannel, I18nMessagesManager.gettext("取消"));
                        }
                        return;
                    }
					ShufflePetProp();
				}else{
					string tip = AppUtils.toText(I18nMessagesManager.gettext("资质丹数量不足，可消耗{}元宝代替"),buyPrice.ToString());
					TipManager.AddRedTip(tip);
				}
			}
		}
		
		/// <summary>
		/// On success, the rolled stats are stored, the comparison column is shown, and the
		/// shortage is recomputed because the reset consumed items.
		/// </summary>
		void ShufflePetProp(){
			ServiceRequestAction.requestServer(PetService.refreshQualification(_curPetDto.id),
			I18nMessagesManager.gettext("重置妖灵属性"),
			delegate(GeneralResponse e){	
				_newPetProperty = e as PetQualificationDto;
				if(_newPetProperty != null)
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("妖灵初始属性洗点成功"), -68);
					UpdatePetDataView();
					UpdateBuyPriceView();
				}else{
					Debug.LogError("newPetDto is null");
				}
			});
		}
		
		/// <summary>
		/// Replacing works only after a roll exists. The server returns the updated pet, which
		/// becomes _curPetDto so the left column and later comparisons use the committed values.
		/// Clearing _newPetProperty prevents a second replace of the same roll.
		/// </summary>
		void OnReplace(){			
			if(_newPetProperty != null){	
				ServiceRequestAction.requestServer(PetService.replaceQualification(_curPetDto.id),
				I18nMessagesManager.gettext("替换妖灵属性"),
				delegate(GeneralResponse e){	
					var petDto = e as PetDto;
					if(petDto != null){
						_curPetDto = petDto;
						PetCageModel.Instance.UpDatePet(_curPetDto);
                        PetCageModel.Instance.UpdatePetNatureList(_curPetDto);
						InitPreInfoList();
						_newPetProperty = null;
						TipManager.AddGreenTip(I18nMessagesManager.gettext("妖灵初始属性替换成功"), -68);
						varContent.SetActive(false);
					}
				});			
			}			
		}
		
		void UpdatePetDataView(){
			newInfoList[0].text = AppUtils.getPetNature(_newPetProperty.nature);
			newInfoList[1].text = GetPropertyText(_curPetDto.initPower, _newPetProperty.power, 0);
			newInfoList[2].text = GetPropertyText(_curPetDto.initEndurance, _newPetProperty.endurance, 1);
			newInfoList[3].text = GetPropertyText(_curPetDto.initSpirit, _newPetProperty.spirit, 2);
			newInfoList[4].text = GetPropertyText(_curPetDto.initIntelligence, _newPetProperty.intelligence, 3);
			newInfoList[5].text = GetPropertyText(_curPetDto.initAgility, _newPetProperty.agility, 4);
			varContent.SetActive(true);
		}
		
		/// <summary>
		/// Opens either the first-payment page or the normal payment page, then closes this panel
		/// and the main module.
		/// </summary>
		void OpenReChargePannel(){
			if(PlayerModel.Instance.IsFistPayActivety())
				ProxyPayModule.OpenFirstPay();
			else 
				ProxyPayModule.Open();
			
			OnClose();
			ProxyMainModule.Close();
		}
		
		void OnClose(){
			ProxyPetPropertyResetModule.Close();
		}
		
		void OnCheckbox(bool state){
			isChecked = state;
		}
		
		/// <summary>
		/// Colouring rules: an unchanged value stays plain, a drop is red, a rise is green, and a
		/// rise that reaches the cap is gold. Example: old 120, new 135, cap label "135" gives
		/// gold. tipIndex selects the cap label (0 power to 4 agility), and that label's text must
		/// parse as an integer.
		/// </summary>
		string GetPropertyText(int oldValue, int newValue, int tipIndex){
			string text = newValue.ToString();
			if(oldValue != newValue){
				int tip = newValue - oldValue;
				if(tip > 0){
                    int maxValue = int.Parse(tipInfoList[tipIndex].text);
					if(newValue == maxValue)
						text = text.createColorText(0xFFC939);
					else
						text = text.createColorText(0x5CD880);
				}
				else
					text = text.createColorText(0xFF4B4B);			
			}
			return text;
		}
}
