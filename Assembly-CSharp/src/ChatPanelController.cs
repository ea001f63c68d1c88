/*
 * Mirrors ChatController's player chat list as labels in a table. Start builds a label for each
 * stored record before subscribing, so no record is missed, and OnDestroy unsubscribes.
 */
using UnityEngine;

/// <summary>
/// 聊天面板：输入框的内容由发送按钮发往上次的频道（私聊时对着上次的玩家），打开时列出已收到的玩家聊天，之后收到的逐条加上，超出上限时去掉最早的
/// </summary>
public class ChatPanelController : MonoBehaviour
{
    public UIChatInput chatInput;
    public UITable messageTable;

    void Start()
    {
        foreach (ChatRecord record in ChatController.Instance.model.PlayerChats)
        {
            OnPlayerMessageReceive(record);
        }
        ChatController.Instance.onPlayerMessageReceive += OnPlayerMessageReceive;
        ChatController.Instance.onPlayerNeedRemoveNotify += OnPlayerNeedRemoveNotify;
    }

    void OnDestroy()
    {
        ChatController.Instance.onPlayerMessageReceive -= OnPlayerMessageReceive;
        ChatController.Instance.onPlayerNeedRemoveNotify -= OnPlayerNeedRemoveNotify;
    }

    void OnSendBtn()
    {
        // With no previous private target, the player id is sent as an empty string.
        ChatController.Instance.Send(ChatController.lastSendChannel_Type, ChatController.lastPlayerID ?? string.Empty, chatInput.OrignalJsonText);
        chatInput.ClearAll();
    }

    void OnCloseBtn()
    {
        ProxyChatPanelModule.Close();
    }

    void OnPlayerMessageReceive(ChatRecord record_)
    {
        UIChatLabel label = NGUITools.AddWidget<UIChatLabel>(messageTable.gameObject);
        label.chatRecord = record_;
        label.ForceUpdate();
        // Repositioning is requested rather than done, so several labels added in one frame are
        // laid out once.
        messageTable.repositionNow = true;
    }

    void OnPlayerNeedRemoveNotify(int num_)
    {
        // Removes the first num_ children, relying on the table's children being in arrival order
        // like the model's list.
        for (int i = 0; i < num_; ++i)
        {
            NGUITools.Destroy(messageTable.transform.GetChild(0).gameObject);
        }
        messageTable.repositionNow = true;
    }
}
