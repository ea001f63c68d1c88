/*
 * Fills one shop cell from either a fixed ShopItem or a RandomShopItemDto that carries a remaining
 * purchase count. Each setData overload shows the name, picks one price currency and icon, and
 * creates the item icon child once. Clicks on the cell or its icon report the cell to the
 * ShopController through setBuyItem, passing the random index and remaining count, or 0 and -1 for
 * fixed goods. subRandomItemCount lowers the remaining count after a purchase, updates the
 * sold-out mark and reports the new value the same way.
 */
using UnityEngine;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;


//---------------------------------------------------------------------------
///
/// 新手商店    -->    商品UI预制管理器
/// 
/// date:2013-8-1
///   
//---------------------------------------------------------------------------

public class ShopItemCell : MonoBehaviour
{
    public UISprite selectBg;
    public GameObject itemPos;
    public UILabel nameLal;
    public UILabel PriceLal;
    public UISprite priceSprite;

    public UISprite soldOutSprite;	//已售完

    private com.obrevel.xy.modules.player.data.ShopItem _goods;
    private ShopController _content;

    private ItemCell itemCell;
    private GameObject prefab;

    private RandomShopItemDto _randomShopItemDto;
    private int _randomIndex;


    void Awake() {
        // The ItemCell prefab is fetched once on Awake and kept as a template that addItem clones
        // under the given parent.
        prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
    }

    public void addItem(GameObject go, float depth = 0)
    {
        if (prefab == null) {
            GameDebuger.Log("prefab == null");
            return;
        }

        // itemCell serves as the guard, so repeated setData calls reuse the first child instead of
        // stacking new ones.
        if (itemCell == null) {
            GameObject gb = NGUITools.AddChild(go, prefab);
            gb.transform.localPosition = new Vector3(0, 0, depth);
            itemCell = gb.GetComponent<ItemCell>();
        }
    }

    void Start()
    {

    }

    void Update()
    {

    }

    public void setData(ShopItem goodsData, ShopController content)
    {
        

        NGUITools.SetActiveSelf(this.gameObject, true);
        NGUITools.SetActiveSelf(soldOutSprite.gameObject, false);

        // Clearing the random record puts the cell in fixed-goods mode, which OnClick, OnItemClick
        // and subRandomItemCount check.
        this._randomShopItemDto = null;

        this.selectBg.enabled = false;
        this._goods = goodsData;
        this._content = content;

        // Invalid data logs an error and returns early, leaving the name and price texts from any
        // earlier setData.
        if (goodsData == null || goodsData.item == null)
        {
            if(goodsData != null)
            {
            UnityEngine.Debug.LogError(AppUtils.toText(I18nMessagesManager.gettext("数据出错:找不到 id = {} 物品数据"), goodsData.itemId.ToString()));
            }
            else
            {
                UnityEngine.Debug.LogError(I18nMessagesManager.gettext("数据出错:商品数据出错"));
            }
            return;
        }

        nameLal.text = goodsData.item.name;
        // Currency precedence is copper, then guild contribution, then letter, with silver as the
        // fallback when all three are zero or less. For example, copper 0 and letter 50 shows the
        // letter icon and "50". Each icon gets its own scale.
        if (goodsData.copper > 0)
        {
            priceSprite.spriteName = "lyq";
            this.priceSprite.transform.localScale = new Vector3(15, 22, 1);
            PriceLal.text = goodsData.copper.ToString();
        }
        else if (goodsData.guildContribution > 0)
        {
            priceSprite.spriteName = "contribution";
            this.priceSprite.transform.localScale = new Vector3(23, 20, 1);
            PriceLal.text = goodsData.guildContribution.ToString();
        }
        else if (goodsData.letter > 0)
        {
            priceSprite.spriteName = "letter";
            this.priceSprite.transform.localScale = new Vector3(15, 22, 1);
            PriceLal.text = goodsData.letter.ToString();
        }
        else
        {
            priceSprite.spriteName = "tongbei";
            this.priceSprite.transform.localScale = new Vector3(20, 20, 1);
            PriceLal.text = goodsData.silver.ToString();
        }

        addItem(itemPos);
        itemCell.setData(PackItemUtils.getPackitemDto(goodsData.item), new ItemCell.OnItemClick(OnItemClick));
        itemCell.bgSprite.gameObject.SetActive(false);
    }

    public void setData(RandomShopItemDto goodsData,int randomIndex, ShopController content)
    {

        // This overload leaves the GameObject's active state and the price icon scale as they
        // were. It needs goodsData, its shopItem and that item to be non-null.
        this._randomShopItemDto = goodsData;
        this._randomIndex = randomIndex;

        this.selectBg.enabled = false;
        this._goods = goodsData.shopItem;
        this._content = content;

        nameLal.text = _goods.item.name;
        if (_goods.copper > 0)
        {
            priceSprite.spriteName = "lyq";
            PriceLal.text = _goods.copper.ToString();
        }
        else if (_goods.guildContribution > 0)
        {
            priceSprite.spriteName = "contribution";
            PriceLal.text = _goods.guildContribution.ToString();
        }
        else if (_goods.letter > 0)
        {
            priceSprite.spriteName = "letter";
            PriceLal.text = _goods.letter.ToString();
        }
        else
        {
            priceSprite.spriteName = "tongbei";
            PriceLal.text = _goods.silver.ToString();
        }

        addItem(itemPos);
        itemCell.setData(PackItemUtils.getPackitemDto(_goods.item), new ItemCell.OnItemClick(OnItemClick));
        itemCell.bgSprite.gameObject.SetActive(false);

        // The sold-out mark shows whenever remainBuyTimes is zero or below.
        NGUITools.SetActiveSelf(soldOutSprite.gameObject, this._randomShopItemDto.remainBuyTimes <= 0);
    }

    /// <summary>
    /// 扣除购买次数
    /// </summary>
    public void subRandomItemCount(int count)
    {
        // Only random goods carry a count; for fixed goods the call does nothing.
        if (this._randomShopItemDto != null)
        {
            this._randomShopItemDto.remainBuyTimes -= count;

            // Clamped at zero, so deducting 3 from 2 leaves 0 rather than -1.
            if(this._randomShopItemDto.remainBuyTimes < 0)
            {
                this._randomShopItemDto.remainBuyTimes = 0;
            }

            NGUITools.SetActiveSelf(soldOutSprite.gameObject, this._randomShopItemDto.remainBuyTimes <= 0);

            //更新
            this._content.setBuyItem(this, this._randomIndex, this._randomShopItemDto.remainBuyTimes);
        }
    }

    public void setSelect(bool b)
    {
        this.selectBg.enabled = b;
    }

    public ShopItem getData()
    {
        return this._goods;
    }

    public RandomShopItemDto getRandomShopItemDto()
    {
        return this._randomShopItemDto;
    }

    public void OnClick()
    {
        // For fixed goods, 0 and -1 are passed in place of a random index and count, which marks
        // them apart from random goods for the controller.
        if (this._randomShopItemDto != null)
        {
            this._content.setBuyItem(this, this._randomIndex, this._randomShopItemDto.remainBuyTimes);
        }
        else
        {
            this._content.setBuyItem(this, 0, -1);
        }
    }


    /// <summary>
    /// Clicking the item icon reports the same selection as clicking the cell itself.
    /// </summary>
    public void OnItemClick(PackItemDto dto)
    {
        if (this._randomShopItemDto != null)
        {
            this._content.setBuyItem(this, this._randomIndex, this._randomShopItemDto.remainBuyTimes);
        }
        else
        {
            this._content.setBuyItem(this, 0, -1);
        }
    }

    public void Hide()
    {
        NGUITools.SetActiveSelf(this.gameObject, false);
    }
}
