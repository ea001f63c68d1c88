using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// One chat line: the talk it came with and its pieces in order.
/// </summary>
public class ChatRecord
{
    private List<ChatData> mAllData = new List<ChatData>();

    public ChannelTalk ChannelTalk;

    /// <summary>
    /// When set, the whole line shows in SpecifiedColor instead of its channel colour.
    /// </summary>
    public bool UseSpecifiedColor;
    public Color SpecifiedColor;

    /// <summary>
    /// The live list of pieces; callers may remove from it.
    /// </summary>
    public List<ChatData> AllData
    {
        get { return mAllData; }
    }

    public void AddData(ChatData data_)
    {
        mAllData.Add(data_);
    }

    public void Clear()
    {
        mAllData.Clear();
    }
}
