/*
 * Drives a pet-summon screen with four draw modes: single normal and advanced draws and two
 * ten-pulls, each keyed by a platform id (1, 2, 3, 5). The same id is used both to read its
 * PetCallPlatform config from DataCache and to call PetDrawService. Enter requests the player's
 * draw state and starts a notification listener; OnEnterSuccess then fills the labels, subscribes
 * to wealth and packet events and starts a timer that counts down the free cooldowns. Button
 * handlers check the busy flag, pet cage space, packet space and cost, optionally confirm, then
 * send the request; single results reach a reward view after a delay, ten-pull results reach the
 * effect controller. OnClose and OnPay tell the server the screen is exiting and tear down the
 * timer, the listener and the event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.obrevel.xy.modules.pet;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.pet.data;
using cn.gecko.broadcast;
using cn.gecko.player.data;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player;
using com.obrevel.xy.modules.player.data;

public class PetDrawEx2Controller : MonoBehaviour, IDtoListenerExcute
{
  		/// <summary>
  		/// Item id counted with getPropNumByID and looked up in DataCache as a GeneralItem; while
  		/// the player holds at least one, OnNormalBtn sends the draw without the silver check or
  		/// confirmation.
  		/// </summary>
  		private const int NormalItem = 21064;
		/// <summary>
		/// Advanced counterpart of NormalItem; a nonzero held count lets OnAdvanceBtn skip the gold
		/// check and confirmation.
		/// </summary>
		private const int AdvanceItem = 21065;

      	/// <summary>
      	/// Main draw panel; hidden while the ten-pull effect plays and shown again in
      	/// OnSupperEffectDestroy.
      	/// </summary>
      	public UIPanel PetDrawPanel;
        /// <summary>
        /// Plays the reveal for both the gold and the silver ten-pull; its object is active only
        /// while a result with at least one pet is shown.
        /// </summary>
        public SupperDrawEffectController supperDrawEffectController;
		public UILabel superCostlbl;
        public UILabel superCostTips;

        public UILabel normal_supercostlbl;


        public GameObject Lv1Btn;
		public UILabel Lv1Costlbl;
		/// <summary>
		/// Shows the remaining free normal draws, or the free cooldown, or nothing; ExcuteDto,
		/// OnEnterSuccess, onTimer and handleNormal all rewrite it.
		/// </summary>
		public UILabel lv1Countlbl;
		
		
		public GameObject Lv2Btn;
		public UILabel Lv2Costlbl;
		/// <summary>
		/// Advanced counterpart of lv1Countlbl, rewritten by the same methods plus handleAdvance.
		/// </summary>
		public UILabel lv2Countlbl;
		
		public UILabel goldlbl;
		public UILabel paylbl;
		public UILabel silverbl;
		public UILabel normalItemLabel;
		public UILabel advanceItemLabel;
		public UILabel normalMemoLabel;
		public UILabel advanMemoLabel;
		
		/// <summary>
		/// Cell prefab spawned in Awake and cloned by setDrawGroup when a grid needs more cells
		/// than it has.
		/// </summary>
		private GameObject mPetCellPrefab;

		
		/// <summary>
		/// Player draw state from the enter response; null until OnEnterSuccess runs. onTimer and
		/// the draw handlers need it set before they run, while ExcuteDto's free-count branch
		/// checks it.
		/// </summary>
		private PlayerPetDrawDto _playerPetDrawDto;
		/// <summary>
		/// Non-null only between startNotifyListener and stopNotifyListener; the null check keeps
		/// repeated Enter calls from registering a second listener.
		/// </summary>
		private MultipleNotifyListener _listener;
		/// <summary>
		/// Per-tick timer, created once by startTimer and released by stopTimer on close or pay.
		/// </summary>
		private MonoTimer _timer;
		
		/// <summary>
		/// Config rows fetched by platform id in OnEnterSuccess. Each param is both the displayed
		/// cost and the value compared against silver or gold; memo fills the description labels
		/// for the two single draws.
		/// </summary>
		private PetCallPlatform normal;
		private PetCallPlatform advance;
        private PetCallPlatform super;
        private PetCallPlatform normal_super;
		
		/// <summary>
		/// Busy flag shared by all four modes. It is set when a request goes out and cleared by an
		/// error response, by OnEffectDestroy, by OnSupperEffectDestroy, or when a ten-pull yields
		/// no pets; every button handler returns at once while it is true.
		/// </summary>
		private bool _isLiangYiMenRun = false;
		/// <summary>
		/// First pet and first goods entry of the latest single draw. The response callback stores
		/// them and handleDraw reads them 0.75 seconds later; both are reset to null before each
		/// single request so a previous reward is not reused.
		/// </summary>
		private PetItem _resultDto = null;
		private ItemDto _goodsItem = null;
		
		public PetDrawEx2Controller()
		{
		}

		/// <summary>
		/// Static, so the choice outlives this controller and is shared by all four confirmation
		/// dialogs; IsShowLockTip stores the inverse of the checkbox.
		/// </summary>
		private static bool isShowLockTip = true;//是否为不再提醒
		
		private void Awake()
		{
			// Loaded once per instance; if this returns null, setDrawGroup logs and does nothing.
			mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/PetDrawModule/PetDrawPetCellPrefab") as GameObject;

			paylbl.text = I18nMessagesManager.gettext("充值");
		}

		private void startNotifyListener()
		{
			// Guard so a second Enter does not create and start another listener.
			if (_listener == null)
			{
				_listener = new MultipleNotifyListener();
				
				// Both notification types are delivered to ExcuteDto, which this class implements
				// through IDtoListenerExcute.
				_listener.AddNotify(typeof(PetDrawUpdateNotify));

				_listener.AddNotify(typeof(PlayerPetDrawUpdateNotify));
				
				_listener.Start(this);
			}
		}
		
		private void stopNotifyListener()
		{
			if (_listener != null)
			{
				// Stopped and dropped so a later startNotifyListener builds a fresh listener.
				_listener.Stop();
				_listener = null;
			}
		}
		
		/// <summary>
		/// Dispatches notifications by runtime type. A PetDrawUpdateNotify only replaces
		/// petDrawInfo, which onTimer counts down. A PlayerPetDrawUpdateNotify copies both free
		/// counts and both cooldowns, then redraws the two count labels with the same three-way
		/// rule onTimer uses.
		/// </summary>
		public void ExcuteDto(object notify)
		{
			if (notify is PetDrawUpdateNotify)
			{
				_playerPetDrawDto.petDrawInfo = (notify as PetDrawUpdateNotify).petDrawDto;
				return;
			}
			
			if (notify is PlayerPetDrawUpdateNotify)
			{
				PlayerPetDrawUpdateNotify tempNotify = notify as PlayerPetDrawUpdateNotify;
				
				if (_playerPetDrawDto == null)
					return ;
				_playerPetDrawDto.normalRemainFreeTimes = tempNotify.normalRemainFreeTimes;
				_playerPetDrawDto.normalFreeCd = tempNotify.normalFreeCd;
				
				_playerPetDrawDto.advanceRemainFreeTimes = tempNotify.advanceRemainFreeTimes;
				_playerPetDrawDto.advanceFreeCd = tempNotify.advanceFreeCd;
				

				// Three cases per mode: free draws left shows the count; none left but a cooldown
				// running shows the formatted cooldown; neither shows nothing. Example: remaining
				// 0 and cooldown 125 takes the middle branch and formats 125 through
				// DateUtil.getTimeString.
				if (_playerPetDrawDto.normalRemainFreeTimes > 0 || _playerPetDrawDto.normalFreeCd > 0)
				{
					if (_playerPetDrawDto.normalRemainFreeTimes > 0)
					{
						lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.normalRemainFreeTimes;
					}
					else
					{
						lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.normalFreeCd), true);
					}
				}
				else
				{
					lv1Countlbl.text = String.Empty;
				}
				
				if (_playerPetDrawDto.advanceRemainFreeTimes > 0 || _playerPetDrawDto.advanceFreeCd > 0)
				{
					if (_playerPetDrawDto.advanceRemainFreeTimes > 0)
					{
						lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "A4EAF4") + _playerPetDrawDto.advanceRemainFreeTimes;
					}
					else
					{
						lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "A4EAF4") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.advanceFreeCd), true);
					}
					
				}
				else
				{
					lv2Countlbl.text = String.Empty;
				}
				return;
			}
		}

		/// <summary>
		/// Sends the enter request and starts the listener right away; labels, subscriptions and
		/// the timer are set up only when the response reaches OnEnterSuccess.
		/// </summary>
		public void Enter()
		{
            PetDrawExUIInfoModel.Instance.SendRequestToService(false, CallBackEnterSuccess);

			startNotifyListener();
		}

        private void CallBackEnterSuccess(PlayerPetDrawDto dto)
        {
            OnEnterSuccess(dto);
        }
		
		/// <summary>
		/// Fills the screen from the enter response: ten-pull cost labels, single-draw costs and
		/// free counts, memo labels and currency counts. It then subscribes to wealth and packet
		/// events and starts the timer. Only OnClose and OnPay remove these handlers, so each
		/// OnEnterSuccess must be paired with one of them, or the handlers are added twice.
		/// </summary>
		private void OnEnterSuccess(PlayerPetDrawDto dto)
		{
			_playerPetDrawDto = dto;

            {
                // The configs for platforms 3 and 5 are read first; OnSuper and OnNormalSuper
                // compare the same param values against gold and silver.
                super = DataCache.getDtoByCls<PetCallPlatform>(3);
                superCostlbl.text = super.param + I18nMessagesManager.gettext("  元宝十连抽");
                superCostTips.text = I18nMessagesManager.gettext("必定获得[bc7bff]紫色神灵x1[-]");

                normal_super = DataCache.getDtoByCls<PetCallPlatform>(5);
                normal_supercostlbl.text = normal_super.param + I18nMessagesManager.gettext("  铜贝十连抽");
            }
			normal = DataCache.getDtoByCls<PetCallPlatform>(1);
			//Lv1 label 
			Lv1Costlbl.text = normal.param.ToString();

			if (_playerPetDrawDto.normalRemainFreeTimes > 0 || _playerPetDrawDto.normalFreeCd > 0)
			{
				if (_playerPetDrawDto.normalRemainFreeTimes > 0)
				{
					lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.normalRemainFreeTimes;
				}
				else
				{
					
					lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.normalFreeCd), true);
                    // Only the normal cooldown is handed to the UI info model, scaled by 1000; a
                    // cooldown of 90 is passed as 90000.
                    PetDrawExUIInfoModel.Instance.BeginSetupTime(_playerPetDrawDto.normalFreeCd * 1000, null);
				}
			}
			else
			{
				lv1Countlbl.text = String.Empty;
			}
			
			advance = DataCache.getDtoByCls<PetCallPlatform>(2);
			Lv2Costlbl.text = advance.param.ToString();
			
			if (_playerPetDrawDto.advanceRemainFreeTimes > 0 || _playerPetDrawDto.advanceFreeCd > 0)
			{
				if (_playerPetDrawDto.advanceRemainFreeTimes > 0)
				{
					lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.advanceRemainFreeTimes;
				}
				else
				{
					lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.advanceFreeCd), true);
				}
			}
			else
			{
				lv2Countlbl.text = String.Empty;
			}
			
			
			normalMemoLabel.text = normal.memo;
			advanMemoLabel.text = advance.memo;
			
			handleGoldlbl();

            // Both handlers just refresh the currency and item labels through handleGoldlbl.
            PlayerModel.Instance.OnWealthChanged += OnWealthChanged;
            PacketModel.Instance.OnPacketItemUpDate += OnPacketItemUpDate;
			
			// Started last, so the first tick finds _playerPetDrawDto already assigned.
			startTimer();
		}

        private void OnWealthChanged(WealthNotify notify)
        {
            handleGoldlbl();
        }

        private void OnPacketItemUpDate()
        {
            handleGoldlbl();
        }
		
		
		/// <summary>
		/// Rewrites the gold, silver and two item labels from current player and packet state; runs
		/// on enter and on every wealth or packet change. A held count of 0 is wrapped in a color
		/// tag. An item missing from DataCache gets a fixed placeholder text instead of a count.
		/// </summary>
		private void handleGoldlbl()
		{
            goldlbl.text = PlayerModel.Instance.GetWealth().gold.ToString();

            silverbl.text = PlayerModel.Instance.GetWealth().silver.ToString();

			XYItem item = DataCache.getDtoByCls<GeneralItem>(NormalItem) as XYItem;
			// Reused for the advanced item below, where it is reassigned before being read again.
			int playerPropCount = 0;
			if (item != null)
			{
				playerPropCount = PacketModel.Instance.getPropNumByID(NormalItem);
                string numStr = playerPropCount.ToString();
                if (playerPropCount == 0)
                {
                    numStr = AppUtils.createColorText(numStr, "f23939");
                }
                normalItemLabel.text = AppUtils.toText("{} {}", item.name, numStr);
			}
			else
			{
				normalItemLabel.text = I18nMessagesManager.gettext("     无物品[21064]数据");
			}

			item = DataCache.getDtoByCls<GeneralItem>(AdvanceItem) as XYItem;
			if (item != null)
			{
				playerPropCount = PacketModel.Instance.getPropNumByID(AdvanceItem);
                string numStr = playerPropCount.ToString();
                if (playerPropCount == 0)
                {
                    numStr = AppUtils.createColorText(numStr, "f23939");
                }
				advanceItemLabel.text = AppUtils.toText("{} {}", item.name, numStr);
			}
			else
			{
				advanceItemLabel.text = I18nMessagesManager.gettext("无物品[21065]数据");
			}
		}
		
		//计时器
		private void startTimer()
		{
			// Guard so repeated OnEnterSuccess calls keep a single timer.
			if (_timer == null)
			{
				_timer = TimerManager.GetTimer("PetDrawController");
				// onTimer is the handler fired at the 1f interval.
				_timer.Setup2Time(1f, new MonoTimer.MonoTimeEventHandler(onTimer));
				_timer.Play();
			}
		}
		
		private void stopTimer()
		{
			if (_timer != null)
			{
				_timer.Stop();
				// A new delegate for the same instance method compares equal to the one added in
				// startTimer, so this removes that handler.
				_timer.RemoveHandler(new MonoTimer.MonoTimeEventHandler(onTimer));
				TimerManager.RemoveTimer(_timer);
				// Cleared so the next OnEnterSuccess can create a new timer.
				_timer = null;
			}
		}
		
		/// <summary>
		/// Runs on every timer tick. It lowers both free cooldowns by one, clamping at zero,
		/// redraws the two count labels, then lowers petDrawInfo.remainTime the same way. Example:
		/// with no free draws left and normalFreeCd 1, the tick drops it to 0, neither condition
		/// holds and lv1Countlbl is cleared. The next tick goes to -1 and is clamped back to 0.
		/// </summary>
		public void onTimer()
		{
			_playerPetDrawDto.normalFreeCd--;
			if (_playerPetDrawDto.normalFreeCd < 0)
			{
				_playerPetDrawDto.normalFreeCd = 0;
			}
			_playerPetDrawDto.advanceFreeCd--;
			if (_playerPetDrawDto.advanceFreeCd < 0)
			{
				_playerPetDrawDto.advanceFreeCd = 0;
			}

            #region 更新界面
			if (_playerPetDrawDto.normalRemainFreeTimes > 0 || _playerPetDrawDto.normalFreeCd > 0)
			{
				if (_playerPetDrawDto.normalRemainFreeTimes > 0)
				{
					lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.normalRemainFreeTimes;
				}
				else
				{
					lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.normalFreeCd), true);
				}
			}
			else
			{
				lv1Countlbl.text = String.Empty;
			}
			
			if (_playerPetDrawDto.advanceRemainFreeTimes > 0 || _playerPetDrawDto.advanceFreeCd > 0)
			{
				if (_playerPetDrawDto.advanceRemainFreeTimes > 0)
				{
					lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.advanceRemainFreeTimes;
				}
				else
				{
					lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.advanceFreeCd), true);
				}
				
			}
			else
			{
				lv2Countlbl.text = String.Empty;
			}
			
			
			// petDrawInfo comes from the enter response or a PetDrawUpdateNotify and must be
			// non-null here; this class keeps its countdown but never displays it.
			_playerPetDrawDto.petDrawInfo.remainTime--;
			if (_playerPetDrawDto.petDrawInfo.remainTime < 0)
			{
				_playerPetDrawDto.petDrawInfo.remainTime = 0;
			}
                #endregion
		}
		
		/// <summary>
		/// Fills a grid with one cell per prize. Cells already in cellList are reused by index; for
		/// each extra prize the prefab is cloned under the grid and appended to cellList, so later
		/// calls reuse it. Example: 5 prizes and 3 cells update the first 3 cells and add 2 new
		/// ones.
		/// </summary>
		private void setDrawGroup(List<PetPrizeDto> prizesList, UIGrid group, List<PetDrawPetCell> cellList)
		{
			if (mPetCellPrefab == null)
			{
				Debug.Log("prefab == null");
				return ;
			}
			int i;
			for (i = 0; i < prizesList.Count; i++)
			{
				if (i < cellList.Count)
				{
					cellList[i].setData(prizesList[i]);
				}
				else
				{
					GameObject itemObj = Utility.AddChild(group.gameObject, mPetCellPrefab, 0f, 0f, -2f);
					PetDrawPetCell itemCell = itemObj.GetComponent<PetDrawPetCell>();
					itemCell.setData(prizesList[i]);
					cellList.Add(itemCell);
				}
			}
			if (i < cellList.Count)
			{
				for (i = 0; i < cellList.Count; i++)
				{
					cellList[i].clear();
				}
			}
			// Lays the grid out again after children were added or changed.
			group.Reposition();
		}

        /// <summary>
        /// Entry for the normal single draw. Checks run in order: busy flag, then a full pet cage
        /// (opens cage expansion), then a full packet (a tip if already at maximum size, otherwise
        /// the backpack expansion). Cost handling applies only when no free draw and no NormalItem
        /// remain; otherwise the request goes straight out.
        /// </summary>
        private void OnNormalBtn()
        {
            if (_isLiangYiMenRun)
            {
                return;
            }

            if (PetCageModel.Instance.isFull())
            {
                ProxyShopModule.OpenExpandPetCage(1, string.Empty);
                _isLiangYiMenRun = false;
                return;
            }

            if (PacketModel.Instance.IsFull())
            {
                if (PacketModel.Instance.isMaxCapability())
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("背包已满且已扩充满，请清理后再来"), -68);
                }
                else
                {
                    ProxyShopModule.OpenExpandBackpack();
                    TipManager.AddRedTip(I18nMessagesManager.gettext("背包容量不足，请扩充背包"));
                }
                return;
            }
			
			int normalItemPropNum = PacketModel.Instance.getPropNumByID(NormalItem);
            if (_playerPetDrawDto.normalRemainFreeTimes == 0 && normalItemPropNum == 0)
		    {
                // When silver is below the normal cost, the buy-silver shop is opened and the flow
                // below still continues.
                if (PlayerModel.Instance.GetWealth().silver < normal.param)
                {
                    ProxyShopModule.OpenBuySilver(1);
                }

                // With reminders on, the dialog opens only when Version.IsInAppPurchase is true,
                // and handleNormal runs from its confirm button; with reminders off the draw is
                // sent directly.
                if (isShowLockTip)
                {
                    if(Version.IsInAppPurchase)
                        WindowManager.openConfirmCheckBoxWindowUserDefault(AppUtils.toText(I18nMessagesManager.gettext("本次召唤需要消耗{}铜贝，是否确定？"), normal.param.ToString()),
						                           I18nMessagesManager.gettext("确认"), delegate() { handleNormal(); }, I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"), IsShowLockTip);
                }
                else
                {
                    handleNormal();
                }
		    }
		    else
		    {
			handleNormal();
		    }
			
			

        }
		
		/// <summary>
		/// Sends the normal draw. On success it stores the first pet and goods entry, copies the
		/// new free count and cooldown, refreshes lv1Countlbl, restarts the model's countdown when
		/// only a cooldown remains, and schedules handleDraw. On error it shows the message and
		/// clears the busy flag so the buttons respond again.
		/// </summary>
		private void handleNormal()
		{
			// Set before the request so a second tap during the round trip is ignored.
			_isLiangYiMenRun = true;
			_resultDto = null;
			_goodsItem = null;
			ServiceRequestAction.requestServer(PetDrawService.call(1), I18nMessagesManager.gettext("开启中.."),
			                                   delegate(GeneralResponse e)
			                                   {
				PetCallResultDto resultDto = e as PetCallResultDto;
				
				if (resultDto.petItems != null)
				{
					if (resultDto.petItems.Count > 0)
					{
						_resultDto = resultDto.petItems[0];
					}
				}
				if (resultDto.goodsItem != null)
				{
					if(resultDto.goodsItem.Count > 0)
					{
						_goodsItem = resultDto.goodsItem[0];
					}
				}

				// The server's free count and cooldown replace the local values, so the next
				// onTimer tick counts down from the new cooldown.
				_playerPetDrawDto.normalRemainFreeTimes = resultDto.remainFreeTimes;
				_playerPetDrawDto.normalFreeCd = resultDto.freeTimesCd;
				
				if (_playerPetDrawDto.normalRemainFreeTimes > 0 || _playerPetDrawDto.normalFreeCd > 0)
				{
					if (_playerPetDrawDto.normalRemainFreeTimes > 0)
					{
						lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.normalRemainFreeTimes;
					}
					else
					{
						lv1Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.normalFreeCd), true);
						PetDrawExUIInfoModel.Instance.BeginSetupTime(_playerPetDrawDto.normalFreeCd * 1000, null);
					}
				}
				else
				{
					lv1Countlbl.text = String.Empty;
				}
				
				// Invoke finds the method by its name string, so renaming handleDraw breaks this
				// call without a compile error; the reward view opens after the 0.75 second delay.
				Invoke("handleDraw", 0.75f);
			                                   },
			                                   delegate(ErrorResponse e)
			                                   {
				TipManager.AddRedTip(e.message);
				_isLiangYiMenRun = false;
			});
		}
		
        /// <summary>
        /// Same busy and space checks as OnNormalBtn, but the cost is gold. CheckGoldPass decides;
        /// on failure the method returns, offering a recharge window only when
        /// Version.IsInAppPurchase is true. Unlike the normal draw, the cost confirmation here does
        /// not depend on IsInAppPurchase.
        /// </summary>
        private void OnAdvanceBtn()
        {
            if (_isLiangYiMenRun)
            {
                return;
            }
			
			if (PetCageModel.Instance.isFull())
			{
				ProxyShopModule.OpenExpandPetCage(1, string.Empty);
				_isLiangYiMenRun = false;
				return;
			}
			
			if (PacketModel.Instance.IsFull())
			{
				if (PacketModel.Instance.isMaxCapability())
				{
					TipManager.AddGreenTip(I18nMessagesManager.gettext("背包已满且已扩充满，请清理后再来"), -68);
				}
				else
				{
					ProxyShopModule.OpenExpandBackpack();
					TipManager.AddRedTip(I18nMessagesManager.gettext("背包容量不足，请扩充背包"));
				}
				return;
			}
			
			
			int advanceItemPropNum = PacketModel.Instance.getPropNumByID(AdvanceItem);
			if (_playerPetDrawDto.advanceRemainFreeTimes == 0 && advanceItemPropNum == 0)
			{
				if (!AppUtils.CheckGoldPass(advance.param, true))
				{
					if(Version.IsInAppPurchase)
						WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("您的元宝不足，是否立即充值？"), I18nMessagesManager.gettext("充值"),
					                                           delegate() { OnPay(); });
					return;
				}
			
				if (isShowLockTip)
				{
					WindowManager.openConfirmCheckBoxWindowUserDefault(AppUtils.toText(I18nMessagesManager.gettext("本次召唤需要消耗{}元宝，是否确定？"), advance.param.ToString()),
					                                                   I18nMessagesManager.gettext("确认"), delegate() { handleAdvance(); }, I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"), IsShowLockTip);
				}
				else
				{
					handleAdvance();
				}
			}
			else
			{
				handleAdvance();
			}
        }

        /// <summary>
        /// Sends the advanced draw and handles the response like handleNormal, except that it does
        /// not restart the model's countdown.
        /// </summary>
        private void handleAdvance()
        {
            _isLiangYiMenRun = true;
            _resultDto = null;
            _goodsItem = null;
			
            ServiceRequestAction.requestServer(PetDrawService.call(2), I18nMessagesManager.gettext("开启中.."),
                                                delegate(GeneralResponse e)
                                                {
                                                    PetCallResultDto resultDto = e as PetCallResultDto;

                                                    if (resultDto.petItems != null)
                                                    {
                                                        if (resultDto.petItems.Count > 0)
                                                        {
                                                            _resultDto = resultDto.petItems[0];
                                                        }
                                                    }
                                                    if (resultDto.goodsItem != null)
                                                    {
                                                        if (resultDto.goodsItem.Count > 0)
                                                        {
                                                            _goodsItem = resultDto.goodsItem[0];
                                                        }
                                                    }


                                                    _playerPetDrawDto.advanceRemainFreeTimes = resultDto.remainFreeTimes;
                                                    _playerPetDrawDto.advanceFreeCd = resultDto.freeTimesCd;

                                                    if (_playerPetDrawDto.advanceRemainFreeTimes > 0 || _playerPetDrawDto.advanceFreeCd > 0)
                                                    {
                                                        if (_playerPetDrawDto.advanceRemainFreeTimes > 0)
                                                        {
                                                            lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("剩余免费次数:"), "549686") + _playerPetDrawDto.advanceRemainFreeTimes;
                                                        }
                                                        else
                                                        {
                                                            lv2Countlbl.text = AppUtils.createColorText(I18nMessagesManager.gettext("免费抽取:"), "549686") + DateUtil.getTimeString(Convert.ToInt32(_playerPetDrawDto.advanceFreeCd), true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        lv2Countlbl.text = String.Empty;
                                                    }

                                                    Invoke("handleDraw", 0.75f);
                                                },
                                                delegate(ErrorResponse e)
                                                {
                                                    TipManager.AddRedTip(e.message);
                                                    _isLiangYiMenRun = false;
                                                });
        }

        /// <summary>
        /// Gold ten-pull, which needs room for 10 more pets and 10 more packet entries. When the
        /// cage is short, its expansion opens with the missing count. Example: 45 pets in a cage of
        /// 50 gives 45 + 10 &gt; 50, so addttionNum = 10 - (50 - 45) = 5. There is no free-draw or
        /// item path: gold is checked each time, then the reminder setting chooses between a dialog
        /// and a direct request.
        /// </summary>
        private void OnSuper()
        {
            if (_isLiangYiMenRun)
            {
                return;
            }

            if (PetCageModel.Instance.GetPetsCount() + 10 > PetCageModel.Instance.getCapability())
            {
                int addttionNum = 10 - (PetCageModel.Instance.getCapability() - PetCageModel.Instance.GetPetsCount());
                ProxyShopModule.OpenExpandPetCage(addttionNum, AppUtils.toText(I18nMessagesManager.gettext("妖笼空间不足,建议您扩充{}个空间"), addttionNum.ToString()));
                _isLiangYiMenRun = false;
                return;
            }

            if (PacketModel.Instance.getItemCount() + 10 > PacketModel.Instance.getCapability())
            {
                if (PacketModel.Instance.isMaxCapability())
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("背包已满，请清理后再来"), -68);
                }
                else
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("背包容量不足，请扩充背包"));
                    ProxyShopModule.OpenExpandBackpack();
                }
                return;
            }
            if (!AppUtils.CheckGoldPass(super.param, true))
            {
                if (Version.IsInAppPurchase)
                    WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("您的元宝不足，是否立即充值？"), I18nMessagesManager.gettext("充值"),
                                                           delegate() { OnPay(); });
                return;
            }

            if (isShowLockTip)
            {
                WindowManager.openConfirmCheckBoxWindowUserDefault(AppUtils.toText(I18nMessagesManager.gettext("本次召唤需要消耗{}元宝，是否确定？"), super.param.ToString()),
                                                                   I18nMessagesManager.gettext("确认"), delegate() { handleSuper(); }, I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"), IsShowLockTip);
            }
            else
            {
                handleSuper();
            }
        }

        /// <summary>
        /// Sends the gold ten-pull. The response is split into pet and goods lists, skipping null
        /// entries, zero counts and null payloads, and reaches playSupperDrawResult only when
        /// petItems is present. It does not touch _resultDto or _goodsItem, which only feed
        /// handleDraw, and handleDraw is not scheduled here.
        /// </summary>
        private void handleSuper()
        {
            _isLiangYiMenRun = true;
            ServiceRequestAction.requestServer(PetDrawService.call(3), I18nMessagesManager.gettext("开启中.."),
                                                delegate(GeneralResponse e)
                                                {
                                                    PetCallResultDto resultDto = e as PetCallResultDto;
                                                    // A response of another type makes the as-cast yield
                                                    // null; a red tip is shown and processing stops.
                                                    if (resultDto == null)
                                                    {
                                                        TipManager.AddRedTip(I18nMessagesManager.gettext("数据错误: PetCallResultDto == null"));
                                                        return;
                                                    }

                                                    List<PetItem> petItems = resultDto.petItems;
                                                    List<ItemDto> goodsItem = resultDto.goodsItem;
                                                    

                                                    if (petItems != null)
                                                    {
                                                        List<Pet> pets = new List<Pet>();
                                                        List<GeneralItem> goods = new List<GeneralItem>();
                                                        for (int i = 0; i < petItems.Count; i++)
                                                        {
                                                            PetItem petItem = petItems[i];
                                                            if (petItem != null 
                                                                && petItem.petCount > 0 
                                                                && petItem.pet != null)
                                                            {
                                                                pets.Add(petItem.pet);
                                                            }
                                                        }

                                                        // goodsItem may be null on its own; the null test
                                                        // sits in the loop condition, so the loop simply
                                                        // does not run.
                                                        for (int i = 0; goodsItem != null && i < goodsItem.Count; i++)
                                                        {
                                                            ItemDto item = goodsItem[i];
                                                            if (item != null
                                                                && item.itemCount > 0
                                                                && item.item != null)
                                                            {
                                                                goods.Add(item.item);
                                                            }
                                                        }

                                                        playSupperDrawResult(pets, goods);
                                                    }
                                                },
                                                delegate(ErrorResponse e)
                                                {
                                                    TipManager.AddRedTip(e.message);
                                                    _isLiangYiMenRun = false;
                                                });
        }

		/// <summary>
		/// Opens the single-draw reward view scheduled by Invoke. A valid pet takes priority, and a
		/// goods item is shown only when no valid pet came back. Both views receive
		/// OnEffectDestroy, which clears the busy flag when they close.
		/// </summary>
		private void handleDraw()
		{
			PetItem petItem = _resultDto;
			ItemDto itemDto = _goodsItem;
			
			if (petItem != null 
			    && petItem.petCount > 0 
			    && petItem.pet != null)
			{   
				ProxyPetGetModule.OpenLiangYiMen(petItem.pet, OnEffectDestroy);
			}
			else if (_goodsItem != null && _goodsItem.itemCount > 0 && _goodsItem.item != null)
			{
                ProxyPetGetModule.OpenGetGoods(itemDto.item, OnEffectDestroy);
			}
		}

        /// <summary>
        /// Silver ten-pull with the same cage and packet margins as OnSuper. Low silver opens the
        /// buy-silver shop without returning. With reminders on, the dialog opens only under
        /// Version.IsInAppPurchase; with reminders off the request is sent directly.
        /// </summary>
        private void OnNormalSuper()
        {
            if (_isLiangYiMenRun)
            {
                return;
            }

            if (PetCageModel.Instance.GetPetsCount() + 10 > PetCageModel.Instance.getCapability())
            {
                int addttionNum = 10 - (PetCageModel.Instance.getCapability() - PetCageModel.Instance.GetPetsCount());
                ProxyShopModule.OpenExpandPetCage(addttionNum, AppUtils.toText(I18nMessagesManager.gettext("妖笼空间不足,建议您扩充{}个空间"), addttionNum.ToString()));
                _isLiangYiMenRun = false;
                return;
            }

            if (PacketModel.Instance.getItemCount() + 10 > PacketModel.Instance.getCapability())
            {
                if (PacketModel.Instance.isMaxCapability())
                {
                    TipManager.AddGreenTip(I18nMessagesManager.gettext("背包已满，请清理后再来"), -68);
                }
                else
                {
                    TipManager.AddRedTip(I18nMessagesManager.gettext("背包容量不足，请扩充背包"));
                    ProxyShopModule.OpenExpandBackpack();
                }
                return;
            }
            if (PlayerModel.Instance.GetWealth().silver < normal_super.param)
            {
                ProxyShopModule.OpenBuySilver(1);
            }

            if (isShowLockTip)
            {
                if (Version.IsInAppPurchase)
                    WindowManager.openConfirmCheckBoxWindowUserDefault(AppUtils.toText(I18nMessagesManager.gettext("本次召唤需要消耗{}铜贝，是否确定？"), normal_super.param.ToString()),
                        I18nMessagesManager.gettext("确认"), delegate() { handleNormalsuper(); }, I18nMessagesManager.gettext("取消"), null, I18nMessagesManager.gettext("不再提示"), IsShowLockTip);
            }
            else
            {
                handleNormalsuper();
            }

        }

        /// <summary>
        /// Sends the silver ten-pull and builds the lists like handleSuper, but it proceeds when
        /// either list is present, and each loop tests its own list for null. playSupperDrawResult
        /// still needs at least one pet to play the effect; otherwise it just clears the busy flag.
        /// </summary>
        private void handleNormalsuper()
        {
            _isLiangYiMenRun = true;
            ServiceRequestAction.requestServer(PetDrawService.call(5), I18nMessagesManager.gettext("开启中.."),
                                                delegate(GeneralResponse e)
                                                {
                                                    PetCallResultDto resultDto = e as PetCallResultDto;
                                                    if (resultDto == null)
                                                    {
                                                        TipManager.AddRedTip(I18nMessagesManager.gettext("数据错误: PetCallResultDto == null"));
                                                        return;
                                                    }

                                                    List<PetItem> petItems = resultDto.petItems;
                                                    List<ItemDto> goodsItem = resultDto.goodsItem;


                                                    if (petItems != null || goodsItem != null)
                                                    {
                                                        List<Pet> pets = new List<Pet>();
                                                        List<GeneralItem> goods = new List<GeneralItem>();
                                                        for (int i = 0; petItems != null && i < petItems.Count; i++)
                                                        {
                                                            PetItem petItem = petItems[i];
                                                            if (petItem != null
                                                                && petItem.petCount > 0
                                                                && petItem.pet != null)
                                                            {
                                                                pets.Add(petItem.pet);
                                                            }
                                                        }

                                                        for (int i = 0; goodsItem != null && i < goodsItem.Count; i++)
                                                        {
                                                            ItemDto item = goodsItem[i];
                                                            if (item != null
                                                                && item.itemCount > 0
                                                                && item.item != null)
                                                            {
                                                                goods.Add(item.item);
                                                            }
                                                        }

                                                        playSupperDrawResult(pets, goods);
                                                    }
                                                },
                                                delegate(ErrorResponse e)
                                                {
                                                    TipManager.AddRedTip(e.message);
                                                    _isLiangYiMenRun = false;
                                                });
        }

		/// <summary>
		/// Close callback of the single-draw reward views; clearing the flag enables every draw
		/// button again.
		/// </summary>
		private void OnEffectDestroy()
		{
			_isLiangYiMenRun = false;
		}

        /// <summary>
        /// Swaps the draw panel for the ten-pull effect and plays it, with OnSupperEffectDestroy as
        /// the close callback. A result with no pets, such as goods only, skips the effect and
        /// clears the busy flag at once.
        /// </summary>
        private void playSupperDrawResult(List<Pet> pets, List<GeneralItem> goods)
        {
            if (pets != null && pets.Count > 0)
            {
                NGUITools.SetActiveSelf(PetDrawPanel.gameObject, false);
                NGUITools.SetActiveSelf(supperDrawEffectController.gameObject, true);
                supperDrawEffectController.Play(pets, goods, OnSupperEffectDestroy);
            }
            else
            {
                _isLiangYiMenRun = false;
            }
        }

        /// <summary>
        /// Reverses the panel swap done in playSupperDrawResult and releases the busy flag.
        /// </summary>
        private void OnSupperEffectDestroy()
        {
            NGUITools.SetActiveSelf(PetDrawPanel.gameObject, true);
            NGUITools.SetActiveSelf(supperDrawEffectController.gameObject, false);

            _isLiangYiMenRun = false;
        }
		
		/// <summary>
		/// Checkbox callback of the confirmation dialogs. b is true when the no-reminder box is
		/// ticked, so isShowLockTip becomes false and later draws skip the dialog for as long as
		/// the static field lives.
		/// </summary>
		private void IsShowLockTip(bool b)
		{
			isShowLockTip = !b;
		}

		private void OnShowHelp()
		{
			AppUtils.ShowHelpWindow(5, 0);
		}

        /// <summary>
        /// Leaves for the payment module. It tells the server the draw screen is exiting, stops the
        /// timer and listener, closes the module through CloseWhenPay, removes the two handlers
        /// added in OnEnterSuccess, then opens the pay screen.
        /// </summary>
        private void OnPay()
        {
            ServiceRequestAction.requestServer(PetDrawService.exit(), string.Empty);

            stopTimer();
            stopNotifyListener();

            ProxyPetDrawModule.CloseWhenPay();
            PlayerModel.Instance.OnWealthChanged -= OnWealthChanged;
            PacketModel.Instance.OnPacketItemUpDate -= OnPacketItemUpDate;
            ProxyPayModule.Open(-10, -1);
        }
	
        /// <summary>
        /// Same teardown as OnPay, but closes normally. Without the two -= lines, the player and
        /// packet models would keep references to this controller and call its handlers on later
        /// changes.
        /// </summary>
        private void OnClose()
        {
            ServiceRequestAction.requestServer(PetDrawService.exit(), string.Empty);

            stopTimer();
            stopNotifyListener();
            PlayerModel.Instance.OnWealthChanged -= OnWealthChanged;
            PacketModel.Instance.OnPacketItemUpDate -= OnPacketItemUpDate;
            ProxyPetDrawModule.Close();
        }
}
