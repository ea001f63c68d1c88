/*
 * Shows one allied guild's name and grade and, on a button press, asks the player to confirm
 * before sending a request to end the alliance with that guild. SetData must run before OnBtn,
 * because OnBtn reads the stored guild's name and id.
 */
using UnityEngine;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
public class AllyGuildCell : MonoBehaviour {
    public UILabel namelbl;
    private SimpleGuildDto _dto;
    private UIGrid _allyGroup;
	   public void SetData(SimpleGuildDto dto ,UIGrid allyGroup)
       {
           _dto = dto;
           _allyGroup = allyGroup;
           // The localized template has two {} slots, filled in order with the guild name and then
           // the grade.
           namelbl.text = AppUtils.toText(I18nMessagesManager.gettext("[549686]{}[-] [FFFFFF]({}级[-])"), dto.guildName,dto.grade.ToString());
       }
       public SimpleGuildDto GetData()
       {
           return _dto;
       }
       void OnBtn()
       {

           // Nothing is sent until the player confirms in the dialog.
           WindowManager.openConfirmWindowUserDefault(AppUtils.toText(I18nMessagesManager.gettext("确认和{}解除同盟关系"), _dto.guildName),
               I18nMessagesManager.gettext("解除"), delegate ()
               {
                   // The confirm callback sends the dismiss request for the stored guild id.
                   ServiceRequestAction.requestServer(GuildService.dismissAlliance(_dto.guildId), I18nMessagesManager.gettext("解除"),
                       delegate (GeneralResponse e)
                       {
                           TipManager.AddGreenTip(I18nMessagesManager.gettext("解除成功"), -68);
                          
                       });
               });
       }
}
