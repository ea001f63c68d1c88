/*
 * Keeps a short rolling list of chat records on fixed labels, each record with its own expiry
 * time. SetLatestMessage appends a record and drops the oldest until the list fits the label
 * count. Update removes expired records from the front, and Refresh maps record i to label i,
 * hiding labels past the end. _records and _endTimes are parallel lists that must always grow and
 * shrink together. The empty callback fires only from Update after expiry, never on explicit
 * clearing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 聊天入口旁的最新消息板：显示最近的几条聊天（每个标签一条，最新的在最后），
/// 每条显示 showTime 秒后消失，全部消失时回调 onMessageBoardEmpty
/// </summary>
public class UILatestMessageBoard : MonoBehaviour
{
    public delegate void OnMessageBoardEmpty();
    public OnMessageBoardEmpty onMessageBoardEmpty;

    public UIChatLabel[] messageLabels = new UIChatLabel[0];
    public float showTime = 5f;

    private List<ChatRecord> _records = new List<ChatRecord>();
    private List<float> _endTimes = new List<float>();

    public void SetLatestMessage(ChatRecord chatRecord)
    {
        _records.Add(chatRecord);
        // Expiry is fixed when the record is added: added at 12.0 with showTime 5, it leaves at
        // 17.0. While showTime stays the same, the front entry expires first, which Update's
        // front-only loop relies on.
        _endTimes.Add(Time.time + showTime);
        // With zero labels this loop empties the lists again, so nothing is kept or shown.
        while (_records.Count > messageLabels.Length)
        {
            _records.RemoveAt(0);
            _endTimes.RemoveAt(0);
        }
        Refresh();
    }

    /// <summary>
    /// 清空消息（不回调）
    /// </summary>
    public void ClearAllLatestMessage()
    {
        _records.Clear();
        _endTimes.Clear();
        Refresh();
    }

    void Update()
    {
        if (_records.Count == 0)
        {
            return;
        }
        bool changed = false;
        while (_endTimes.Count > 0 && _endTimes[0] <= Time.time)
        {
            _records.RemoveAt(0);
            _endTimes.RemoveAt(0);
            changed = true;
        }
        if (!changed)
        {
            return;
        }
        Refresh();
        if (_records.Count == 0 && onMessageBoardEmpty != null)
        {
            onMessageBoardEmpty();
        }
    }

    private void Refresh()
    {
        for (int i = 0; i < messageLabels.Length; i++)
        {
            UIChatLabel label = messageLabels[i];
            bool hasRecord = i < _records.Count;
            label.gameObject.SetActive(hasRecord);
            if (hasRecord)
            {
                label.chatRecord = _records[i];
                label.ForceUpdate();
            }
        }
    }
}
