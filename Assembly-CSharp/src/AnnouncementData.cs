/*
 * Plain data holders: an announcement list whose items carry an id, text fields that default to
 * empty, and start and end times.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnnouncementData
{
    public List<AnnouncementItem> list;

}
public class AnnouncementItem
{
    public int id;
    public string subject = string.Empty;//主题
    public string body = string.Empty;//内容主体
    public string signature = string.Empty;//签名    
    public long startTime;
    public long endTime;
    public string remark = string.Empty;//备注备注备注
}
