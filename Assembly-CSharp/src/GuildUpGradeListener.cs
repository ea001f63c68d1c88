/*
 * On GuildUpGrade, first adds notify.channelMsg to chat through ChatController.AddMessage with
 * first argument 3, then lets GuildModel.handleGuildUpGrade process the notify.
 */
using System;
using com.obrevel.xy.modules.guild.dto;
using com.obrevel.xy.modules.guild.data;

public class GuildUpGradeListener : BaseDtoListener
{
    protected override Type getDtoClass()
    { 
        return typeof(GuildUpGrade);
    }
    public override void process(object dto)
    {
        var notify = dto as GuildUpGrade;
        ChatController.Instance.AddMessage(3, notify.channelMsg);
        GuildModel.Instance.handleGuildUpGrade(notify);
    }
}
