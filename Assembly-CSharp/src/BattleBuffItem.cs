/*
 * Shows one battle buff. SetData activates the item, looks up the "Label" and "BuffSprite"
 * children only when they are not assigned, stores the buff state and sets the sprite to the
 * buff's icon. The getters read the stored buff's id and its clear flag.
 */
using UnityEngine;
using com.obrevel.xy.modules.buff.dto;

public class BattleBuffItem : MonoBehaviour
{
    public UILabel remainLbl;
    public UISprite buffSprite;

    private RoundBuffState _buff;

    public void SetData(RoundBuffState buff)
    {
        gameObject.SetActive(true);
        if (remainLbl == null)
        {
            remainLbl = transform.Find("Label").GetComponent<UILabel>();
        }
        if (buffSprite == null)
        {
            buffSprite = transform.Find("BuffSprite").GetComponent<UISprite>();
        }
		_buff = buff;
		buffSprite.spriteName = _buff.buff.icon.ToString();
    }

    public int GetBuffID()
    {
        return _buff.buffId;
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public bool IsDieClear()
    {
        return _buff.buff.clear;
    }
}
