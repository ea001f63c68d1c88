using System.Text;
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// The premiums a battle's draw action gives: its items are listed while the view is open (the
/// premium state); closing it tears the battle scene down through the callback.
/// </summary>
public class MainPremiusView : MonoBehaviour
{
    public delegate void CallBackDestroyBattleScene();

    public UILabel itemsLabel;

    private CallBackDestroyBattleScene _callBackDestroyBattle;

    public void SetData(DrawAction action, CallBackDestroyBattleScene callBackDestroyBattle, string gameVideoId)
    {
        _callBackDestroyBattle = callBackDestroyBattle;
        ProxyMainPremiusView.IsInPremiumState = true;
        StringBuilder builder = new StringBuilder();
        if (action.items != null)
        {
            foreach (ItemDto item in action.items)
            {
                builder.AppendLine((item.item == null ? item.itemId.ToString() : item.item.name) + " x" + item.itemCount);
            }
        }
        itemsLabel.text = builder.ToString().TrimEnd();
    }

    void OnCloseBtn()
    {
        ProxyMainPremiusView.IsInPremiumState = false;
        CallBackDestroyBattleScene callBack = _callBackDestroyBattle;
        _callBackDestroyBattle = null;
        ProxyMainPremiusView.Close();
        if (callBack != null)
        {
            callBack();
        }
    }
}
