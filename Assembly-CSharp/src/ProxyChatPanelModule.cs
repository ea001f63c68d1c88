/*
 * Opens and closes the chat panel and tells ChatController each time.
 */
using UnityEngine;

/// <summary>
/// 聊天面板代理
/// </summary>
public class ProxyChatPanelModule
{
    private const string NAME = "Prefabs/Chat/ChatPanelPrefab";

    /// <summary>
    /// 打开聊天面板；给出玩家时以私聊频道对着该玩家打开
    /// </summary>
    public static void Open(string playerName, string playerId)
    {
        // Set before OpenModule, so the opened panel sees the private channel and this player. An
        // empty id leaves the previous channel and player as they were.
        if (!string.IsNullOrEmpty(playerId))
        {
            ChatController.lastSendChannel_Type = (int)ChannelType.PRIVATE_CHANNEL;
            ChatController.lastPlayerID = playerId;
            ChatController.lastPlayerName = playerName;
        }
        ModuleManager.Instance.OpenModule(NAME, LayerManager.Layer_Chat);
        ChatController.Instance.OpeningChatPanel();
    }

    public static void Close()
    {
        ModuleManager.Instance.CloseModule(NAME);
        ChatController.Instance.ClosingChatPanel();
    }
}
