/*
 * Runs a dungeon-entry panel. SetCopyId loads the Copy config and fills the name, description,
 * remaining-count and VIP purchase labels. It also builds the common-mode showcase items and shows
 * the hard lock, and it must run before any button handler because they read playerCopyDto and
 * copy. The common and hard buttons swap the showcase list and the challengeType field, using
 * isClick to track which mode is shown. The challenge button branches on the saved keepCopyId into
 * a challenge, a resume, an abandon-then-challenge, or a paid extra attempt; each success enters
 * the scene through ChalengeSuccessed.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.services;
using cn.gecko.player.data;
using com.obrevel.xy.modules.copy.data;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.scene.data;

public class CopyController : MonoBehaviour
{
		public UILabel CopyNameLbl;
		public UILabel RemainSumLbl;
		public UILabel CopyDescriptionLbl;
		public GameObject DropOutPanel;
		public GameObject CommonBtn;
		public GameObject HardBtn;
		public GameObject hardLock;
		public GameObject ChallengeBtn;
		public UILabel vipTipLbl;
		public GameObject commonSelect;
		public GameObject hardSelect;
        public ShowItemTipController showItemTipController;

		private PlayerCopyDto playerCopyDto;
		private Copy copy;
		private GameObject DropOutObjPrefab;
		private string copyRightStr = "Prefabs/Module/PlayerCopyPrefab/TopRightCopy";
		/// <summary>
		/// True while hard mode is selected. The mode buttons check it so repeated clicks on the
		/// already selected mode do not rebuild the items.
		/// </summary>
		private	bool isClick;
		/// <summary>
		/// Set to 1 by the common button and 2 by the hard button, and sent to
		/// CopyService.challenge as the chosen difficulty.
		/// </summary>
		private int challengeType;
		private Transform roundPanelTransf;
		private List<int> commonShowItemList;
		private List<int> hardShowItemList;
        void Awake(){
            // Template instantiated once per showcase item by InitItemPrefab through
            // NGUITools.AddChild.
            DropOutObjPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/ShowItemPanel/ShowItemPrefab") as GameObject;
			if(DropOutObjPrefab == null){
				GameDebuger.Log("Can't Find DropOutSprite",true);
			}
		}

		// Use this for initialization
		void Start ()
		{

		}
		
		// Update is called once per frame
		void Update ()
		{

		}

		/// <summary>
		/// Resets the panel to common mode (challengeType 1, isClick false) each time it is called.
		/// It keeps the DTO so later clicks and purchase callbacks can read and update it.
		/// </summary>
		public void SetCopyId (int copyId, PlayerCopyDto _playerCopyDto)
		{
			playerCopyDto = _playerCopyDto;
			copy = DataCache.getDtoByCls<Copy> (copyId);
			// Shows remaining attempts over the daily maximum, e.g. lastTimes 2 and maxCount 5
			// give "2/5".
			RemainSumLbl.text = _playerCopyDto.lastTimes + "/" + copy.maxCount;
			if (PlayerModel.Instance.isVip()) {
				// VIP name prefix followed by purchases made over the VIP tier's purchase limit,
				// e.g. "3/10". Non-VIP players get an empty label.
				vipTipLbl.text = AppUtils.toText (I18nMessagesManager.gettext("【{}】当前购买次数 "), PlayerModel.Instance.GetVip().vip.name ) + _playerCopyDto.buyVipChannengeTime + "/" + PlayerModel.Instance.GetVip().vip.buyCopyChallengeTime;
			} else {
				vipTipLbl.text = string.Empty;
			}
			CopyNameLbl.text = copy.name;
			CopyDescriptionLbl.text = copy.description;
			//构造副本掉落
            commonShowItemList = copy.easyItemIdShowcase;
			hardShowItemList = copy.hardItemIdShowcase;
			InitItemByList(commonShowItemList);
			// The UIButtonMessage components route clicks to the handler methods by name, which is
			// how the private ClickCommonBtn and ClickHardBtn are reached.
			CommonBtn.GetComponent<UIButtonMessage> ().target = gameObject;
			CommonBtn.GetComponent<UIButtonMessage> ().functionName = "ClickCommonBtn";
			HardBtn.GetComponent<BoxCollider> ().enabled = true;
			HardBtn.GetComponent<UIButtonMessage> ().functionName = "ClickHardBtn";
			// The lock only changes the visuals. The hard button stays enabled, so ClickHardBtn
			// can tell the player which condition is unmet.
			if (!_playerCopyDto.hasPassedBase || PlayerModel.Instance.GetPlayerGrade () < copy.minHardGrade) {
				hardLock.SetActive (true);
			} else {
				hardLock.SetActive (false);
			}
			challengeType = 1;
			isClick = false;
		}

        private void InitItemByList(List<int> showItemList_)
        {
            int itemCount = 0;
            // Caps the showcase at six items. Nine ids show the first six, four ids show all four,
            // and an empty list shows none.
            if (showItemList_.Count <= 6)
            {
                itemCount = showItemList_.Count;

            }
            else
            {
                itemCount = 6;
            }
            for (int i = 0; i < itemCount; i++)
            {
                GeneralItem generalItem_ = DataCache.getDtoByCls<GeneralItem>(showItemList_[i]);
                InitItemPrefab(generalItem_);
            }
        }


		void DestroyDropOutItem(){
			// Destroy is deferred to the end of the frame, so removing children while iterating
			// the transform does not disturb the loop.
			if(DropOutPanel.transform.childCount != 0){
				foreach(Transform t in DropOutPanel.transform){
					Destroy(t.gameObject);
				}
			}
		}

		//点击普通模式按钮
		void ClickCommonBtn()
		{
            SetTipPanelActive(false);
			// Only acts when hard mode is currently shown. It clears the hard items before
			// building the common ones.
			if(isClick){
				DestroyDropOutItem();
				InitItemByList(commonShowItemList);
				challengeType = 1;
				commonSelect.SetActive(true);
				hardSelect.SetActive(false);
				isClick = false;
			}
		}

		//点击困难模式按钮
		void ClickHardBtn()
		{
			// The grade check runs before the pass check, so a player failing both sees only the
			// grade tip.
			Copy copy_ = DataCache.getDtoByCls<Copy>(playerCopyDto.copyId);
			if(PlayerModel.Instance.GetPlayerGrade()  < copy_.minHardGrade)
			{
				TipManager.AddRedTip(string.Format(I18nMessagesManager.gettext("需要{0}级开启困难副本"), copy_.minHardGrade));
				return;
			}
			if(!playerCopyDto.hasPassedBase)
			{
				TipManager.AddRedTip(I18nMessagesManager.gettext("您还未通关普通难度副本"));
				return;
			}
            SetTipPanelActive(false);
            // Only switches when common mode is shown, mirroring ClickCommonBtn.
            if (!isClick)
            {
                DestroyDropOutItem();
                InitItemByList(hardShowItemList);
                challengeType = 2;
                commonSelect.SetActive(false);
                hardSelect.SetActive(true);
                isClick = true;
            }
		}

		/// <summary>
		/// 构造掉落背包中的物品
		/// </summary>
		void InitItemPrefab(GeneralItem generalItem_)
		{

            GameObject objbuff = NGUITools.AddChild(DropOutPanel, DropOutObjPrefab);
            Transform transbuff = objbuff.transform;
            // Each item gets the select callback that opens the shared tip panel, and the hide
            // callback.
            objbuff.GetComponent<ShowItemPrefabController>().SetData(generalItem_.id, 0, CallBackSelectItem, CallBackHideTipPanel);

			// Asks the UITable to lay out the newly added child on its next update.
			DropOutPanel.GetComponent<UITable>().repositionNow = true;
			
		}

        private void CallBackSelectItem(ShowItemPrefabController showItem_)
        {
            SetTipPanelActive(true);
            showItemTipController.SetData(showItem_.generalItem);
            // Places the tip 350 units left of and 50 below the clicked item, with z at -10.
            showItemTipController.transform.localPosition = new Vector3(showItem_.transform.localPosition.x - 350, showItem_.transform.localPosition.y - 50f, -10f);
        }

        private void SetTipPanelActive(bool b)
        {
            if (showItemTipController == null)
                return;
            showItemTipController.gameObject.SetActive(b);
        }

        /// <summary>
        /// Passed to every showcase item as its hide callback. It does nothing, so the tip is
        /// hidden only through SetTipPanelActive and OnClickBgBoxCollider.
        /// </summary>
        private void CallBackHideTipPanel()
        {
        }

		//点击挑战按钮
		private void ClickChallengeBtn()
		{
            SetTipPanelActive(false);
			if (playerCopyDto == null) {
				return;
			}
			// Disabling the collider blocks repeat submissions while a request or dialog is
			// pending. Failure and cancel paths below turn it back on.
			ChallengeBtn.GetComponent<BoxCollider>().enabled = false;
			// 如果当前进度记录为0
			if (playerCopyDto.keepCopyId <= 0)
			{
				if(playerCopyDto.lastTimes > 0)
				{
					// No saved progress and attempts remain, so the panel's copy is challenged in
					// the selected mode.
					ServiceRequestAction.requestServer(CopyService.challenge(copy.id, challengeType), I18nMessagesManager.gettext("请求进入副本中"),ChalengeSuccessed, ChalengeFailed);
				}
				else
				{
                    if (PlayerModel.Instance.isVip())
                    {
                        // The VIP purchase limit is reached, so the dialog only offers the VIP
                        // privileges view and the button is re-enabled at once.
                        if (playerCopyDto.buyVipChannengeTime >= PlayerModel.Instance.GetVip().vip.buyCopyChallengeTime)
                        {
                            string strTip = AppUtils.toText(I18nMessagesManager.gettext("今日已购买副本次数{}次,购买次数不足,提升VIP等级可获得更多次数"), playerCopyDto.buyVipChannengeTime.ToString());
                            WindowManager.openConfirmWindowUserDefault(strTip, I18nMessagesManager.gettext("查看特权"),
                                () =>
                                {
                                    ProxyVipModule.Open(-40);
                                }, null, null, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
                            ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
                        }
                        else
                        {
                            // Price rises with each purchase as base plus delta times the next
                            // purchase number. For example, base 50, delta 10 and two purchases
                            // made give 50 + 10 * 3 = 80.
                            int buyChallengeTimeCost = AppUtils.GetStaticConfigValue((int)ConfigClient.AdditionalChallengePrice, 0) + AppUtils.GetStaticConfigValue((int)ConfigClient.AdditionalChallengeDeltaPrice, 0) * (playerCopyDto.buyVipChannengeTime + 1);
                            string str = AppUtils.toText(I18nMessagesManager.gettext("可花费{}元宝增加1次挑战机会"), buyChallengeTimeCost.ToString());
                            WindowManager.openConfirmWindowUserDefault(str, I18nMessagesManager.gettext("确定"),
                                () =>
                                {

                                    ServiceRequestAction.requestServer(CopyService.vipBuy(playerCopyDto.copyId), I18nMessagesManager.gettext("购买挑战次数中"), (e) =>
                                    {
                                        // After a successful purchase the DTO counters and labels
                                        // are updated locally. No challenge starts, so the player
                                        // presses the button again to enter.
                                        playerCopyDto.lastTimes++;
                                        playerCopyDto.buyVipChannengeTime++;
                                        RemainSumLbl.text = playerCopyDto.lastTimes + "/" + copy.maxCount;

                                        if (PlayerModel.Instance.isVip())
                                        {
                                            vipTipLbl.text = AppUtils.toText(I18nMessagesManager.gettext("【{}】当前购买次数 "), PlayerModel.Instance.GetVip().vip.name) + playerCopyDto.buyVipChannengeTime + "/" + PlayerModel.Instance.GetVip().vip.buyCopyChallengeTime;
                                        }
                                        else
                                        {
                                            vipTipLbl.text = string.Empty;
                                        }
                                        ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
                                        DailyCopyUIInfoModel.Instance.UpdateCopyContentWhenCopyIsPass(playerCopyDto.copyId, true);
                                    }, ChalengeFailed);
                                }, I18nMessagesManager.gettext("取消"),
                                () =>
                                {
                                    ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
                                }, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
                        }
						
                    }//End isVip
                    else
                    {
                        // For non-VIP players, the VIP prompt receives CloseCopyView as its
                        // callback.
                        AppUtils.CheckPlayerIsVipAndTipBuyVip(CloseCopyView);
						ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
                    }
                                      
				}
			}
            else if (playerCopyDto.keepCopyId == playerCopyDto.copyId)
            {
                // Resumes the saved copy using the difficulty stored in the DTO rather than the
                // panel's current selection.
                ServiceRequestAction.requestServer(CopyService.challenge(playerCopyDto.keepCopyId, playerCopyDto.challengeType), string.Empty, ChalengeSuccessed, ChalengeFailed);
            }
            else
            {
                // Progress is saved in a different copy. Entering this one requires abandoning it,
                // which needs a remaining attempt.
                if (playerCopyDto.lastTimes > 0)
                {
					Copy copy_ = DataCache.getDtoByCls<Copy>(playerCopyDto.keepCopyId);
                    WindowManager.openConfirmWindowUserDefault(I18nMessagesManager.gettext("是否放弃") + copy_.name + I18nMessagesManager.gettext("副本的进度，进入新的副本"), I18nMessagesManager.gettext("放弃"), () =>
                    {
                        // On success, QuitCopySuccess chains the challenge request for this
                        // panel's copy.
                        ServiceRequestAction.requestServer(CopyService.quitCopySchedule(), string.Empty, QuitCopySuccess, QuitCopyFail);
                    }, I18nMessagesManager.gettext("不放弃"), () =>
                    {
                        UIManager.Instance.ShowBaseUI();
						ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
                    }, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
                }
				else
				{
					// Same purchase flow as the no-progress branch, but with an empty loading text
					// and without the DailyCopyUIInfoModel update.
					if (PlayerModel.Instance.isVip())
					{
						if (playerCopyDto.buyVipChannengeTime >= PlayerModel.Instance.GetVip().vip.buyCopyChallengeTime)
						{
							string strTip = AppUtils.toText(I18nMessagesManager.gettext("今日已购买副本次数{}次,购买次数不足,提升VIP等级可获得更多次数"), playerCopyDto.buyVipChannengeTime.ToString());
							WindowManager.openConfirmWindowUserDefault(strTip, I18nMessagesManager.gettext("查看特权"),
							                                           () =>
							{
								ProxyVipModule.Open(-40);
							}, null, null, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
							ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
						}
						else
						{
							int buyChallengeTimeCost = AppUtils.GetStaticConfigValue((int)ConfigClient.AdditionalChallengePrice, 0) + AppUtils.GetStaticConfigValue((int)ConfigClient.AdditionalChallengeDeltaPrice, 0) * (playerCopyDto.buyVipChannengeTime + 1);
							string str = AppUtils.toText(I18nMessagesManager.gettext("可花费{}元宝增加1次挑战机会"), buyChallengeTimeCost.ToString());
							WindowManager.openConfirmWindowUserDefault(str, I18nMessagesManager.gettext("确定"),
							                                           () =>
							{
								
								ServiceRequestAction.requestServer(CopyService.vipBuy(playerCopyDto.copyId), string.Empty, (e) =>
								{
									playerCopyDto.lastTimes++;
									playerCopyDto.buyVipChannengeTime++;
									RemainSumLbl.text = playerCopyDto.lastTimes + "/" + copy.maxCount;
									
									if (PlayerModel.Instance.isVip())
									{
										vipTipLbl.text = AppUtils.toText(I18nMessagesManager.gettext("【{}】当前购买次数 "), PlayerModel.Instance.GetVip().vip.name) + playerCopyDto.buyVipChannengeTime + "/" + PlayerModel.Instance.GetVip().vip.buyCopyChallengeTime;
									}
									else
									{
										vipTipLbl.text = string.Empty;
									}
									ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
								}, ChalengeFailed);
							}, I18nMessagesManager.gettext("取消"),
							                                           () =>
							{
								ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
							}, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
						}
						
					}//End isVip
					else
					{
						AppUtils.CheckPlayerIsVipAndTipBuyVip(CloseCopyView);
						ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
					}
				}
				
            }
		}
        private void CloseCopyView()
        {
            ProxyCopyModule.Close();
        }

		void ChalengeSuccessed(cn.gecko.broadcast.GeneralResponse e)
		{
            // Closes the panel and records the DTO and chosen difficulty in CopyModel before
            // entering the returned scene.
            ProxyCopyModule.Close();
			CopyModel.Instance.MyCopyDto = playerCopyDto;
			CopyModel.Instance.MyChoseCopyType = challengeType;
			SceneDto sceneDto = e as SceneDto;
			WorldManager.Instance.EnterWithSceneDto(sceneDto,-1);
		}
		
		void ChalengeFailed(cn.gecko.broadcast.ErrorResponse e)
		{
			// Shows the server's message and restores the challenge button so the player can
			// retry.
			TipManager.AddRedTip(e.message.ToString());
			ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
		}

		private void ClickCloseBtn(){
            ProxyCopyModule.Close();
            UIManager.Instance.ShowBaseUI();
		}

		private void QuitCopySuccess(cn.gecko.broadcast.GeneralResponse e)
		{
			// Clears the saved progress locally so CopyModel matches the server, then challenges
			// this copy with the selected difficulty.
			playerCopyDto.keepCopyId = 0;
			CopyModel.Instance.MyCopyDto = playerCopyDto;
			ServiceRequestAction.requestServer(CopyService.challenge(copy.id, challengeType), string.Empty, ChalengeSuccessed, ChalengeFailed);
		}

		private void QuitCopyFail(cn.gecko.broadcast.GeneralResponse e)
		{
			// Only logs the response and restores the button; the player sees no tip.
			GameDebuger.Log(e, true);
			ChallengeBtn.GetComponent<BoxCollider>().enabled = true;
		}

		private void UpdateRemainLbl(){

		}

        /// <summary>
        /// Background click hides the item tip, with the same null guard as SetTipPanelActive.
        /// </summary>
        private void OnClickBgBoxCollider()
        {
            if (showItemTipController == null)
                return;
            showItemTipController.gameObject.SetActive(false);
        }
}
