namespace com.obrevel.xy.modules.guild.data
{
    /// <summary>
    /// Static row for a guild position: its name, the rights it gives (1 = allowed) and its limits.
    /// </summary>
    public class GuildPosition
    {
        public int id;
        public string name;
        public int isUpGrade;
        public int isUpNotice;
        public int isApproval;
        public int isAppointPosition;
        public int isInvita;
        public int isExpel;
        public int isTransferBoss;
        public int isLeave;
        public int idDismiss;
        public int isEnterScene;
        public int isDonate;
        public int playersLimit;
        public int dayDonatelimit;
        public int isHolyTreeUpGrade;
        public int ally;
    }
}
