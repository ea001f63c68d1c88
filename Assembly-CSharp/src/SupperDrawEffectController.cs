/*
 * Plays a batch reveal of drawn items and pets in a grid. Play creates one blank cell per entry,
 * then ShowAll starts repeating Invokes that fill goods cells first and pet cells after, one every
 * half second. Alongside them, ShowEffect moves a trail effect to the next grid slot. A single
 * _index counts revealed entries across both lists. When the last entry is shown, the repeats stop
 * and the close group appears. OnClose destroys all cells, closes the effect module and runs the
 * caller's callback.
 */
using System;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using UnityEngine;
using cn.gecko.player.data;

public class SupperDrawEffectController : MonoBehaviour
{
    private const string NAME1 = "Prefabs/Module/PetGet/SupperItemCellPrefab";
    private const string NAME2 = "Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab";
    private const string effName = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_144";

    GameObject result;//传过去的

    public UIGrid paneContainer;
    public GameObject closeGroup;

    private GameObject mPetCellPrefab;
    private GameObject mGoodsCellPrefab;

    private Action _onSupperEffectDestroy;

    private List<PetTextureCell> _petCells;
    private List<Pet> _pets;

    private List<ItemCell> _goodsCells;
    private List<GeneralItem> _goods;

    private int _index;

    void Awake()
    {
        mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(NAME2) as GameObject;
        mGoodsCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(NAME1) as GameObject;
        _petCells = new List<PetTextureCell>();
        _goodsCells = new List<ItemCell>();
    }

    public void Play(List<Pet> pets, List<GeneralItem> goods, Action onSupperEffectDestroy)
    {
        closeGroup.SetActive(false);
        // Only the lists are cleared here; the cell objects themselves are destroyed in OnClose.
        if (_petCells.Count > 0)
        {
            _petCells.Clear();
        }
        if (_goodsCells.Count > 0)
        {
            _goodsCells.Clear();
        }

        foreach (Pet pet in pets)
        {
            addPet();
        }

        foreach (GeneralItem item in goods)
        {
            addGoods();
        }

        _pets = pets;
        _goods = goods;
        _onSupperEffectDestroy = onSupperEffectDestroy;

        ShowAll();
    }

    void addPet()
    {
        GameObject prefab = mPetCellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null", true);
            return;
        }
        GameObject obj = NGUITools.AddChild(paneContainer.gameObject, prefab);
        PetTextureCell cell = obj.GetComponent<PetTextureCell>();
        cell.clear();
        _petCells.Add(cell);
    }

    void addGoods()
    {
        GameObject prefab = mGoodsCellPrefab;
        if (prefab == null)
        {
            return;
        }
        GameObject obj = NGUITools.AddChild(paneContainer.gameObject, prefab);
        obj.SetActive(true);
        ItemCell cell = obj.GetComponent<ItemCell>();
        cell.clear();
        _goodsCells.Add(cell);
    }

    void showPet()
    {
        // Pets follow the goods, so the pet index is _index minus the goods count: with 2 goods,
        // _index 3 shows pet 1.
        _petCells[_index - _goods.Count].setData(PetMixRule.createPetDto(_pets[_index - _goods.Count]), null, false, false);
        _petCells[_index - _goods.Count].gameObject.name = string.Format("PetTextureCellPrefab({0})", _index);
        paneContainer.Reposition();

        _index++;
        // After the last entry, both the pet and effect repeats stop and the close group is shown.
        if (_index == _pets.Count + _goods.Count)
        {
            CancelInvoke("showPet");
            closeGroup.SetActive(true);
            CancelInvoke("ShowEffect");
        }
    }

    void showGoods()
    {
        _goodsCells[_index].setData(_goods[_index], false);
        _goodsCells[_index].gameObject.name = string.Format("PetTextureCellPrefab({0})", _index);
        paneContainer.Reposition();

        _index++;
        // After the last item, pets start 0.5 s later; with no pets, the close group appears now.
        if (_index == _goods.Count)
        {
            CancelInvoke("showGoods");

            if (_pets.Count > 0)
            {
                InvokeRepeating("showPet", 0.5f, 0.5f);
            }
            else
            {
                closeGroup.SetActive(true);
                CancelInvoke("ShowEffect");
            }
        }
    }

    void ShowAll()
    {
        _index = 0;
        // The effect starts 0.25 s before the first cell and repeats every 0.5 s, so it reaches
        // each slot just before that cell fills. At least one entry is needed: with no goods and
        // no pets, showPet reads _petCells[0].
        InvokeRepeating("ShowEffect", 1.25f, 0.5f);
        if (_goods.Count > 0)
        {
            InvokeRepeating("showGoods", 1.5f, 0.5f);
        }
        if (_goods.Count == 0)
        {
            InvokeRepeating("showPet", 1.5f, 0.5f);
        }
    }

    /// <summary>
    /// 魔法特效
    /// </summary>
    void ShowEffect()
    {
        GameObject perfab = ModuleManager.Instance.OpenModule(effName, -30);
        float tileX = -285;
        float tileY = 88;
        // The layout is five columns, 142 apart and 170 tall: _index 7 gives x = -285 + 142*2 = -1
        // and y = 88 - 170 = -82.
        tileX += 142 * (_index % 5);
        tileY -= 170 * (_index / 5);
        // One effect instance is reused: later calls deactivate it, move it and reactivate it.
        if (result == null)
        {
            result = Utility.AddPoolChild(gameObject, perfab, tileX, tileY, -10);
        }
        else
        {
            result.SetActive(false);
            var pos = result.transform.localPosition;
            pos.x = tileX;
            pos.y = tileY;
            result.transform.localPosition = pos;
            result.SetActive(true);
        }
    }

    void OnClose()
    {
        for (int i = 0; i < _petCells.Count; i++)
        {
            // DestroyImmediate removes the cells at once, before the callback runs.
            DestroyImmediate(_petCells[i].gameObject);
        }
        for (int i = 0; i < _goodsCells.Count; i++)
        {
            DestroyImmediate(_goodsCells[i].gameObject);
        }
        ModuleManager.Instance.CloseModule(effName);
        if (_onSupperEffectDestroy != null)
        {
            _onSupperEffectDestroy();
        }
    }
}
