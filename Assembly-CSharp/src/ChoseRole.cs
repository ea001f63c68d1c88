/*
 * Starts with hero 1 selected, and each hero button changes the selection and shows the hero's
 * name. The create button validates the name, then sends one creation request with the chosen
 * hero's gender and id. On success it copies the name, hero and gender into the local player
 * before calling OnCreateFinish.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.services;

/// <summary>
/// 创建角色界面：选择角色（Hero 表中的角色，按钮 i 对应角色 id i+1），输入名字，
/// 名字检查通过后向服务器创建角色，成功后更新玩家数据并回调 OnCreateFinish。
/// </summary>
public class ChoseRole : MonoBehaviour
{
    public delegate void OnCreateFinishDelegate();
    public OnCreateFinishDelegate OnCreateFinish;

    public UIInput nameInput;
    public UILabel errorLabel;
    public UILabel heroNameLabel;
    //每个角色一个按钮，点击时（UIButtonMessage）发 OnHeroBtn 给本界面；创建按钮发 OnCreateBtn
    public GameObject[] heroButtons;

    private Hero _hero;
    /// <summary>
    /// Set while a creation request is pending, so repeated presses send nothing more.
    /// </summary>
    private bool _creating = false;

    void Start()
    {
        errorLabel.text = string.Empty;
        SelectHero(1);
    }

    private void OnHeroBtn(GameObject button)
    {
        int index = System.Array.IndexOf(heroButtons, button);
        if (index >= 0)
        {
            SelectHero(index + 1);
        }
    }

    private void SelectHero(int heroId)
    {
        Hero hero = DataCache.getDtoByCls<Hero>(heroId);
        // An id with no Hero row leaves the previous selection in place.
        if (hero == null)
        {
            return;
        }
        _hero = hero;
        heroNameLabel.text = hero.name;
    }

    private void OnCreateBtn()
    {
        if (_creating || _hero == null)
        {
            return;
        }
        string nickname = nameInput.text;
        string errorInfo = AppUtils.PassNameChecker(nickname);
        // A non-empty message from the name check blocks the request and is shown under the input.
        if (!string.IsNullOrEmpty(errorInfo))
        {
            errorLabel.text = errorInfo;
            return;
        }
        errorLabel.text = string.Empty;
        _creating = true;
        ServiceRequestAction.requestServer(PlayerService.alter(nickname, _hero.gender, _hero.id, 0),
            I18nMessagesManager.gettext("创建角色中"), OnCreateSuccess, OnCreateFail);
    }

    private void OnCreateSuccess(GeneralResponse e)
    {
        _creating = false;
        PlayerModel.Instance.GetPlayer().nickname = nameInput.text;
        PlayerModel.Instance.GetPlayer().heroId = _hero.id;
        PlayerModel.Instance.GetPlayer().gender = _hero.gender;
        if (OnCreateFinish != null)
        {
            OnCreateFinish();
        }
    }

    private void OnCreateFail(ErrorResponse e)
    {
        // Clearing the flag on failure lets the player correct the name and try again.
        _creating = false;
        errorLabel.text = e.message;
    }

    /// <summary>
    /// 界面销毁前释放：之后的服务器回复不再处理
    /// </summary>
    public void Dispose()
    {
        OnCreateFinish = null;
        _hero = null;
        _creating = false;
    }
}
