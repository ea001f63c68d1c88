/*
 * Drives one month-card row in the pay list. The row shows a buy button with a laid-out price when
 * the player does not own the card, or a receive button and the remaining time when they do. The
 * pay controller calls Setup with the pay item, the card data and a running row index. The cell
 * keeps these values so it can re-run Setup itself when MonthCardModel reports new player card
 * data.
 */
using UnityEngine;
using System.Collections.Generic;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.active.data;
using com.obrevel.xy.modules.active.dto;
using com.obrevel.xy.services;

public class MonthCardCell : MonoBehaviour 
{
    public UILabel titleLabel;
    public UILabel desLabel;
    public UILabel priceLabel;
    public UILabel remainLabel;

    public UISprite rmbSprite;
    public UISprite hotSprite;
    public UISprite bgSprite;

    public GameObject buyButton;
    public UISprite receiveButtonSprite;

    public GameObject receiveButton;

    private PayController _view;
    private PayItemVO     _vo;
    private MonthCard _cardInfo;

    private MonthCardDto _dto;

    private int _bgIndex;

    private bool ifBought = false;


    void Start()
    {
        // Subscribed here and removed in OnDestroy, so the shared model does not call back into a
        // destroyed cell.
        MonthCardModel.Instance.OnRecevePlayerMonthDto += OnRecevePlayerMonthDto;
    }

    void OnDestroy()
    {
        MonthCardModel.Instance.OnRecevePlayerMonthDto -= OnRecevePlayerMonthDto;
    }

    private void OnRecevePlayerMonthDto()
    {
        List<MonthCardDto> list = MonthCardModel.Instance.GetPlayerInfoList();
        for (int i = 0; i < list.Count; i++)
        {
            // Only a refresh that contains this card re-renders the row; otherwise the row keeps
            // its previous state.
            if (list[i].id == _vo.itemId)
            {
                _dto = list[i];
                Setup(_vo, _cardInfo, _view, _bgIndex);
                break;
            }
        }
    }

    public void Setup(PayItemVO payItemVO, MonthCard cardInfo, PayController view, int _index)
    {
        _view = view;
        _vo = payItemVO;
        _cardInfo = cardInfo;
        _bgIndex = _index;
        // Ownership is recomputed on every call, so a card that is missing from the player list
        // falls back to the buy layout.
        _dto = null;

        ifBought = false;

        List<MonthCardDto> list = MonthCardModel.Instance.GetPlayerInfoList();
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].id == _vo.itemId)
            {
                ifBought = true;
                _dto = list[i];
                break;
            }
        }

        if (ifBought)
        {
            buyButton.SetActive(false);
            receiveButton.SetActive(true);

            remainLabel.gameObject.SetActive(true);
            // The remaining time arrives in milliseconds; dividing by 1000 passes whole seconds to
            // the formatter.
            remainLabel.text = "剩余: " + DateUtil.getVipTime(_dto.millis / 1000);

            // A true reward flag leaves the receive button visible but disabled.
            if (_dto.reward)
            {
                DisableReceiveButton();
            }
        }
        else
        {
            buyButton.SetActive(true);
            receiveButton.SetActive(false);

            remainLabel.gameObject.SetActive(false);

            priceLabel.text = payItemVO.rmb.ToString();
            // Centres the currency sprite and the price text. For example, sprite width 20 and
            // price "30" at label scale 24 give 20 + 2*24*3/4 + 2 = 58. The sprite then sits at
            // -29 and the label starts at -29 + 20 + 2 = -7.
            float rmbX = rmbSprite.transform.localScale.x + priceLabel.text.Length * priceLabel.transform.localScale.x * 3 / 4 + 2;
            rmbSprite.transform.localPosition = new Vector3(-rmbX / 2, priceLabel.transform.localPosition.y, priceLabel.transform.localPosition.z); 
            priceLabel.transform.localPosition = new Vector3(rmbSprite.transform.localPosition.x + rmbSprite.transform.localScale.x + 2, priceLabel.transform.localPosition.y, priceLabel.transform.localPosition.z);
        }

        titleLabel.text = cardInfo.name;
        desLabel.text = cardInfo.desc;

        // Backgrounds cycle through four sprites by row index, so index 5 uses cellbg1.
        bgSprite.spriteName = "cellbg" + (_bgIndex % 4);

        NGUITools.SetActive(hotSprite.gameObject, _vo.isHot);
    }

    public void DisableReceiveButton()
    {
        receiveButton.GetComponent<UIButton>().isEnabled = false;
    }

    void OnBuyButtonClick()
    {
        // The purchase starts only after the server accepts the check; a failed check only logs a
        // warning.
        GeneralRequest req = MonthCardService.checkBuy(_vo.itemId);
        ServiceRequestAction.requestServer(req, "请求购买月卡", OnCheckBuySuccess, OnCheckBuyFail);
    }

    void OnCheckBuySuccess(GeneralResponse e)
    {
        _view.BuyMonthCard(_vo, _cardInfo.name);
    }

    void OnCheckBuyFail(ErrorResponse e)
    {
        Debug.LogWarning("MonthCard : check buy error");
    }

    void OnReceiveButtonClick()
    {
        GeneralRequest req = MonthCardService.reward(_vo.itemId);
        ServiceRequestAction.requestServer(req, "请求领取月卡每日元宝");
    }
}
