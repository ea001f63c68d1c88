/*
 * Shows one clickable lineup entry. SetData stores the monster and a click callback and shows the
 * monster's id, name, pet style and population. NGUI's OnClick then passes the label itself to
 * that callback.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.pet.dto;

public class BattleReadyLabel: MonoBehaviour
{
    public UILabel nameLbl;
    public Monster monster;
    CallBackOnClick callBackOnClick;
    void OnClick()
    {
        if(callBackOnClick!=null){
            callBackOnClick(this);
        }
    }
    public void SetData(CallBackOnClick _callBackOnClick, Monster _monster){
        monster = _monster;
        callBackOnClick = _callBackOnClick;
        nameLbl.text =monster.id + " "+ monster.name+" "+monster.pet.style+" "+monster.pet.population;
    }
    public delegate void CallBackOnClick(BattleReadyLabel _battleReadyLbl);
}
