/*
 * One row in the find-ally list, showing a guild and a request-alliance button. SetData decides
 * the button state through checks applied in order, where the first match wins. The row is hidden
 * if it is the player's own guild. Otherwise the button reads full if the player's guild has no
 * free slots, allied if this guild already lists us, or has-allies if this guild's alliances reach
 * a configured limit. It reads applied if our guild is already among its pending requests, and is
 * enabled only when none of these apply.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
public class GuildDiplomacyCell : MonoBehaviour {
    public UILabel rankLbl;
    public UILabel nameLbl;
    public UILabel lvLbl;
    public UILabel countlbl;
    public UIButton btn;
    private GuildDto _dto;
	void Start () {
	}
	
	void Update () {
	
	}
    public void SetData(GuildDto dto)
    {
        // The row is activated and its labels are filled before the own-guild check, which may
        // hide it again.
        NGUITools.SetActive(gameObject, true);
        _dto = dto;
        rankLbl.text = _dto.rank.ToString();
        nameLbl.text = _dto.guildName;
        lvLbl.text = _dto.grade.ToString();
        countlbl.text = _dto.players.Count + "/" + _dto.capacity;
        // The player's own guild appears in the server list but is never offered as an ally.
        if (dto.guildId == PlayerModel.Instance.getGuildId())
        {
            NGUITools.SetActiveSelf(gameObject, false);
            return;
        }
        NGUITools.SetActiveSelf(gameObject,true);
        // This check runs before the per-guild checks, so a full alliance list overrides every
        // other label.
        if (GuildModel.Instance.isAllianceFull())//本工会的同盟总数已达到上限
        {
            btn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("达上限");
            btn.GetComponentInChildren<BoxCollider>().enabled = false;
            return;
        }

        //别的工会是否已和本工会结盟
        if (dto.alliances != null && dto.alliances.Count > 0)
        {
            for (int i = 0; i < dto.alliances.Count; i++)
            {
                if (dto.alliances[i].guildId == GuildModel.Instance.getMyGuildInfo().guildId)
                {
                    btn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("已结盟");
                    btn.GetComponentInChildren<BoxCollider>().enabled = false;
                    return;
                }
            }
            // The limit comes from getBaseFactor with key 1435 and default 0f; a result of 0 would
            // block any guild that has at least one ally.
            if(dto.alliances.Count >= AppUtils.getBaseFactor(1435, 0f))
            {
                btn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("已有盟友");
                btn.GetComponentInChildren<BoxCollider>().enabled = false;
                return;
            }
        }
        //是否已申请过结盟
        if (dto.approvalAlliances != null && dto.approvalAlliances.Count > 0)
        {
            for (int i = 0; i < dto.approvalAlliances.Count; i++)
            {
                if (dto.approvalAlliances[i].guildId == GuildModel.Instance.getMyGuildInfo().guildId)
                {
                    btn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("已申请");
                    btn.GetComponentInChildren<BoxCollider>().enabled = false;
                    return;
                }
            }
        }
        btn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("请求结盟");
        btn.GetComponentInChildren<BoxCollider>().enabled = true;
    }
    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }
    void OnBtn()
    {
        // On success, the button is switched to applied locally without reloading the page, so a
        // second click cannot resend.
        ServiceRequestAction.requestServer(GuildService.ally(_dto.guildId),I18nMessagesManager.gettext("解除"),delegate(GeneralResponse e)
        {
            TipManager.AddGreenTip(I18nMessagesManager.gettext("成功发送出结盟申请"), -68);
            btn.GetComponentInChildren<UILabel>().text = I18nMessagesManager.gettext("已申请");
            btn.GetComponentInChildren<BoxCollider>().enabled = false;
        });
    }
}
