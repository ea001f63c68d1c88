using UnityEngine;

/// <summary>
/// 聊天面板：输入框的内容由发送按钮发往上次的频道（私聊时对着上次的玩家），面板打开期间收到的玩家聊天逐条显示
/// </summary>
public class ChatPanelController : MonoBehaviour
{
    public UIChatInput chatInput;
    public UITable messageTable;

    void Start()
    {
        ChatController.Instance.onPlayerMessageReceive += OnPlayerMessageReceive;
    }

    void OnDestroy()
    {
        ChatController.Instance.onPlayerMessageReceive -= OnPlayerMessageReceive;
    }

    void OnSendBtn()
    {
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
        messageTable.repositionNow = true;
    }
}
