using System.Collections.Generic;

/// <summary>
/// The chat lines received: the player list (channels, private talk, most notices) and the system
/// list, each oldest first. ChatController trims them to its caps.
/// </summary>
public class ChatModel
{
    private List<ChatRecord> mPlayerChats = new List<ChatRecord>();
    private List<ChatRecord> mSystemMessages = new List<ChatRecord>();

    public List<ChatRecord> PlayerChats
    {
        get { return mPlayerChats; }
    }

    public List<ChatRecord> SystemMessages
    {
        get { return mSystemMessages; }
    }

    public int PlayerMessageCount
    {
        get { return mPlayerChats.Count; }
    }

    public int SystemMessageCount
    {
        get { return mSystemMessages.Count; }
    }

    public void AddPlayerRecord(ChatRecord record_)
    {
        mPlayerChats.Add(record_);
    }

    public void AddSystemRecord(ChatRecord record_)
    {
        mSystemMessages.Add(record_);
    }

    /// <summary>
    /// Drops the num_ oldest player records.
    /// </summary>
    public void RemovePlayerMessage(int num_)
    {
        mPlayerChats.RemoveRange(0, System.Math.Min(num_, mPlayerChats.Count));
    }

    /// <summary>
    /// Drops the num_ oldest system records.
    /// </summary>
    public void RemoveSystemMessage(int num_)
    {
        mSystemMessages.RemoveRange(0, System.Math.Min(num_, mSystemMessages.Count));
    }

    public void Clear()
    {
        mPlayerChats.Clear();
        mSystemMessages.Clear();
    }
}
