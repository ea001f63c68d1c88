/*
 * A single trick slot. SetSprite stores the trick, its level and the click callback, shows the
 * icon and hides the background. SetTrickNull returns the slot to an empty background.
 * ClearItemData also removes the collider, so the slot stops receiving clicks. GetTrick and
 * GetGrade let PetTrickContent read the slot's contents back.
 */
using UnityEngine;
using System;
using com.obrevel.xy.modules.player.data;

public class TrickItem : MonoBehaviour {
    public UISprite bgSprite;
    public GameObject selectEffect;
    public UISprite trickIcon;
    public UILabel trickLvlbl;

    private Trick trick;
    private int trickLv;
    private Action<TrickItem> SetTrickItem;

    public void SetSprite(Trick _trick, int _trickLv, Action<TrickItem> SetTrickItem)
    {
        this.SetTrickItem = SetTrickItem;

        trick = _trick;
        trickIcon.gameObject.SetActive(true);
        // _trick must not be null here, because its icon is read directly.
        trickIcon.spriteName = _trick.icon.getItemIcon();

        trickLv = _trickLv;
        // Level 0 shows no text. For example, 3 shows "Lv3".
        trickLvlbl.text = trickLv == 0 ? string.Empty : "Lv" + trickLv;
        
        bgSprite.spriteName = "C_1";
        bgSprite.gameObject.SetActive(false);

    }

    public void SetSelect(bool b)
    {
        selectEffect.SetActive(b);
    }

    public void OnClick()
    {
        if (SetTrickItem != null)
        {
            SetTrickItem(this);
        }
    }

    public void ClearItemData()
    {
        trick = null;
        bgSprite.spriteName = "ItemBG";
        trickIcon.gameObject.SetActive(false);
        trickLvlbl.text = string.Empty;
        // Removing the BoxCollider, the kind PetTrickContent adds with AddWidgetCollider, stops
        // clicks from reaching OnClick.
        BoxCollider collider = GetComponent<BoxCollider>();
        if (collider != null)
        {
            NGUITools.Destroy(collider);
        }
    }

    public Trick GetTrick()
    {
        return trick;
    }

    public int GetGrade()
    {
        return trickLv;
    }

    public void SetTrickNull()
    {
        trick = null;
        bgSprite.gameObject.SetActive(true);
        trickIcon.gameObject.SetActive(false);
        trickLvlbl.text = string.Empty;
        bgSprite.spriteName = "ItemBG";
        bgSprite.transform.localPosition = new Vector3(bgSprite.transform.localPosition.x, bgSprite.transform.localPosition.y, -1);
    }
}
