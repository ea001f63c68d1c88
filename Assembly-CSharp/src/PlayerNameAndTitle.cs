using UnityEngine;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.modules.player.data.title;

/// <summary>
/// The name board over a player in the scene: his worn title, VIP mark, the battle mark while he
/// fights and the escort mark while he escorts. The board (nameMark) is listed in the player
/// model's name marks, which the NPC dialogue hides and shows.
/// </summary>
public class PlayerNameAndTitle : MonoBehaviour
{
    public GameObject nameMark;
    public UILabel titleLabel;
    public UISprite vipSprite;
    public GameObject battleMark;
    public GameObject escortMark;

    void Start()
    {
        if (nameMark != null)
        {
            PlayerModel.Instance.GetPlayerNamesMarkList().Add(nameMark);
        }
    }

    void OnDestroy()
    {
        PlayerModel.Instance.GetPlayerNamesMarkList().Remove(nameMark);
    }

    /// <summary>
    /// Shows the battle mark while the player is in a battle.
    /// </summary>
    public void ChangeBattleType(bool inBattle)
    {
        if (battleMark != null)
        {
            battleMark.SetActive(inBattle);
        }
    }

    public void DestroyEscortMark()
    {
        if (escortMark != null)
        {
            Destroy(escortMark);
            escortMark = null;
        }
    }

    public void ChangeTitle(Title title)
    {
        if (titleLabel != null)
        {
            titleLabel.text = title == null ? string.Empty : title.name;
        }
    }

    public void ChangeVip(VipDto vip)
    {
        if (vipSprite != null)
        {
            vipSprite.gameObject.SetActive(vip != null && vip.vipId > 0);
            vipSprite.spriteName = vip == null ? string.Empty : "vip" + vip.vipId;
        }
    }
}
