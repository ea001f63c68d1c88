/*
 * Plain record of one resource's download size, state, progress and reward flag, tied to a
 * section.
 */
using UnityEngine;


public class DownloadItemInfo
{
    public int resID;
    public string resInfo = string.Empty;
    public float size;
    public DownLoadState state;
    public float precent;
    public bool isGetReward;
    public com.obrevel.xy.modules.player.data.Section section;
}
