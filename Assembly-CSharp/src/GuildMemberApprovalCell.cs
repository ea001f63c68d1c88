/*
 * One row in the member application list, showing the applicant's name, level and gender icon.
 * Agree and refuse both go through GuildModel.approval with the parent's InitPage as the
 * completion callback, so the parent list is reloaded after the decision.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.services;

public class GuildMemberApprovalCell : MonoBehaviour
{
    /// <summary>
    /// Sprite names in the atlas for the gender icon.
    /// </summary>
    public const string MALE = "nan";
    public const string FEMALE = "nv";

    public UILabel namelbl;
    public UILabel lvlbl;
    public UISprite genderSprite;

    private GuildApprovalPlayerDto _playerDto;
    private GuildApprovalContent _parent;
    public void setData(GuildApprovalPlayerDto playerDto, GuildApprovalContent parent)
    {
        NGUITools.SetActiveSelf(gameObject, true);
        this._playerDto = playerDto;
        this._parent = parent;
        namelbl.text = playerDto.nickName;
        lvlbl.text =  playerDto.grade.ToString();
        // Any gender value other than MALE gets the female sprite.
        if (_playerDto.gender == Gender.MALE)
        {
            genderSprite.spriteName = MALE;
        }
        else
        {
            genderSprite.spriteName = FEMALE;
        }
    }

    public void Hide()
    {
        NGUITools.SetActiveSelf(gameObject, false);
    }
    void OnAgreeBtn()
    {
        // Passes the parent's InitPage as a method group, so the parent must be set by setData
        // first.
        GuildModel.Instance.approval(true,_playerDto.playerId, _parent.InitPage);
    }
    void OnRefuseBtn()
    {
        GuildModel.Instance.approval(false, _playerDto.playerId, _parent.InitPage);
    }
}
