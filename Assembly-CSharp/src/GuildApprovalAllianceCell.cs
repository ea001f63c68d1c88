/*
 * One row in the incoming alliance request list, showing the requesting guild and offering agree
 * and refuse buttons. Both buttons send approvalAlliance for the stored guild id. On success, each
 * reports back to the owning ApprovalAlliancesContent, which removes the entry and redraws the
 * list.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
public class GuildApprovalAllianceCell : MonoBehaviour {
    public UILabel nameLbl;
    public UILabel tipsLbl;
    public UIButton okBtn;
    private SimpleGuildDto _dto;
    private ApprovalAlliancesContent _parents;
	public void SetData(SimpleGuildDto dto, ApprovalAlliancesContent parents)
    {
        NGUITools.SetActive(gameObject, true);

        tipsLbl.text = I18nMessagesManager.gettext("申请结盟");
        _dto = dto;
        nameLbl.text = AppUtils.toText(I18nMessagesManager.gettext("[549686]{}[-] [FFFFFF]({}级[-])"), dto.guildName, dto.grade.ToString());
        _parents = parents;
        // The agree button is hidden when the own guild has no free alliance slots; refuse stays
        // available.
        NGUITools.SetActiveSelf(okBtn.gameObject, !GuildModel.Instance.isAllianceFull());
    }
    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }

    private void OnAgreeBtn()
    {
        // true means accept. The entry is removed only in the success callback.
        ServiceRequestAction.requestServer(GuildService.approvalAlliance(true, _dto.guildId), I18nMessagesManager.gettext("同意"), delegate (GeneralResponse e)
        {
            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("和{}结盟成功"), _dto.guildName), -68);
            _parents.removeApprovalAlliance(_dto);
        });
    }
    private void OnRefuseBtn()
    {
        // false means refuse; otherwise this follows the same path as agree.
        ServiceRequestAction.requestServer(GuildService.approvalAlliance(false, _dto.guildId), I18nMessagesManager.gettext("拒绝"), delegate (GeneralResponse e)
        {
            TipManager.AddGreenTip(AppUtils.toText(I18nMessagesManager.gettext("拒绝{}的结盟申请"), _dto.guildName), -68);
            _parents.removeApprovalAlliance(_dto);
        });
    }
}
