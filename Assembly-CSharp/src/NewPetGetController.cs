/*
 * Shows a reward popup for either one new pet or one item. Each Open call removes the previous
 * cell, sets the title and stores the caller's callback. It then spawns a trail effect
 * asynchronously. The effect's load callback parents it under this object and, one second later
 * via Invoke, builds the pet or item cell under cellParent. Only the pet path fills the name label
 * and turns on the share control. OnClose closes the module and then runs the stored callback.
 */
using cn.gecko.player.data;
using com.obrevel.xy.modules.pet.data;
using UnityEngine;

public class NewPetGetController : MonoBehaviour
{
    private const string effName = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_143";

    public UILabel titlelabel;
    public UILabel petNameLbl;
    public GameObject cellParent;
    public SNSShareController SNSShare;
    GameObject result_pet;//传过去的
    GameObject result_goods;//传过去的
    public OnEffectCompleteDelegate _OnEffectComplet;

    private Pet _pet;
    private GeneralItem _goods;

    private GameObject m_PetCellPrefab;
    private GameObject m_ItemCellPrefab;
    private GameObject m_PetObj;
    private GameObject m_ItemObj;
    /// <summary>
    /// Loads both cell prefabs once so each later Open only instantiates them; the share control
    /// starts hidden until a pet is shown.
    /// </summary>
    void Awake()
    {
        m_PetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
        m_ItemCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPacketContent/ItemCellPrefab") as GameObject;
        SNSShare.SetVisible(false);
    }

    public void OpenLiangYiMen(Pet pet, OnEffectCompleteDelegate OnEffectComplete)
    {
        // Removes whichever cell the previous open created, since pet and item opens both build
        // under cellParent.
        if (m_ItemObj != null)
        {
            Destroy(m_ItemObj);
        }
        if (m_PetObj != null)
        {
            Destroy(m_PetObj);
        }
        petNameLbl.text = string.Empty;

        // Only variety 0 and 1 set a title; any other value keeps the previous title text.
        if (pet.variety == 0)
        {
            titlelabel.text = "获得妖灵";
        }
        else if (pet.variety == 1)
        {
            titlelabel.text = "获得神灵";
        }

        _OnEffectComplet = OnEffectComplete;
        _pet = pet;

        ResourcePoolManager.Instance.Spawn(effName, GetPetEffect, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    void GetPetEffect(Object go)
    {
        result_pet = go as GameObject;
        if (result_pet != null)
        {
            result_pet = Utility.AddPoolChild(gameObject, result_pet, 0, 0, -10);
            // The one-second delay lets the effect play before the cell appears; Invoke finds
            // SetPetData by its name string, so renaming the method stops the cell from ever being
            // built.
            Invoke("SetPetData", 1f);
        }
    }

    void SetPetData()
    {
        m_PetObj = NGUITools.AddChild(cellParent, m_PetCellPrefab);

        PetTextureCell cell = m_PetObj.GetComponent<PetTextureCell>();
        cell.setData(PetMixRule.createPetDto(_pet), null, string.Empty);
        petNameLbl.text = AppUtils.createColorText(_pet.name, AppUtils.GetColorByPetQuality(_pet));
        SNSShare.SetVisible(true);
        // The share text joins the level, a localized grade suffix and the name; for example,
        // level 3 gives "3" followed by the suffix and the name.
        SNSShare.SetClientIden("GOT_PET", _pet.level + I18nMessagesManager.gettext("阶") + _pet.name);
    }

    public void OpenGetGoods(GeneralItem goods, OnEffectCompleteDelegate OnEffectComplete)
    {
        if (m_ItemObj != null)
        {
            Destroy(m_ItemObj);
        }
        if (m_PetObj != null)
        {
            Destroy(m_PetObj);
        }
        petNameLbl.text = string.Empty;
        titlelabel.text = I18nMessagesManager.gettext("获得物品");

        _OnEffectComplet = OnEffectComplete;
        _goods = goods;

        ResourcePoolManager.Instance.Spawn(effName, GetGoodsEffect, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
    }

    void GetGoodsEffect(Object go)
    {
        result_goods = go as GameObject;
        if (result_goods != null)
        {
            result_goods = Utility.AddPoolChild(gameObject, result_goods, 0, 0, -10);
            Invoke("SetGoodsData", 1f);
        }
    }

    void SetGoodsData()
    {
        // Looks up the item template by id; if the cache has no entry it logs and builds no cell,
        // leaving the title and effect in place.
        GeneralItem cloneItem = DataCache.getDtoByCls<GeneralItem>(_goods.id);
        if (cloneItem == null)
        {
            Debug.LogError("can't get generalItem, ID:" + _goods.id);
            return;
        }

        m_ItemObj = NGUITools.AddChild(cellParent, m_ItemCellPrefab);
        ItemCell cell = m_ItemObj.GetComponent<ItemCell>();
        cell.setData(cloneItem, false);
    }

    private void OnClose()
    {
        // The module is closed before the callback runs, so the callback sees the popup already
        // gone.
        ProxyPetGetModule.Close();
        if (_OnEffectComplet != null)
        {
            _OnEffectComplet();
        }
    }

    public delegate void OnEffectCompleteDelegate();

}
