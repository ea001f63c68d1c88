/*
 * Receives chat and turns it into ChatRecord objects. Player talk arrives as JSON, which ParseJson
 * splits into typed pieces. Channel messages and show messages become one-piece records. Each kind
 * of system notice is dispatched by its runtime type to its own handler, which builds a sentence
 * of plain and clickable pieces and often a flat marquee line as well. Records are stored in a
 * ChatModel that keeps the player list and the system list at 40 each, then passed to a registered
 * listener; when nobody listens, player-list records go to the latest-message board instead. Awake
 * creates the model and hooks the network listeners and label click callbacks, so it must run
 * before any message arrives, and OnDestroy unhooks them. The component also sends talk and show
 * requests, opens detail views when clickable pieces are pressed, and blinks the entrance button
 * when player messages arrive during battle with no listener.
 */
using UnityEngine;
using System.Collections.Generic;

using cn.gecko.broadcast;
using com.obrevel.xy.services;

/// <summary>
/// Incoming chat funnels into two lists in the ChatModel, the player list and the system list. A
/// record routed to the player list may also reach the latest-message board, while the system list
/// only ever notifies onSystemMessageReceive. Every notice record is tagged SYSTEM_CHANNEL, so
/// which list a system notice lands in is decided by its handler, not by its channel type.
/// </summary>
class ChatController : MonoBehaviour
{
    /// <summary>
    /// These are the JSON keys inside each element of the "content" array that ParseJson reads. The
    /// equipment keys reuse the same "name" and "id" strings as the player keys.
    /// </summary>
    public const string CHAT_CONTENT_NAME = "content";
    /// <summary>
    /// ParseJson reads each element's kind under this key and casts it through long?, so the value
    /// must be a JSON integer that matches one of the ChatData type codes in its switch.
    /// </summary>
    public const string CHAT_TYPE_NAME = "type";
    public const string CHAT_TEXT_NAME = "text";
    public const string CHAT_SPRITENAME_NAME = "spriteName";
    public const string CHAT_PLAYERNAME_NAME = "name";
    public const string CHAT_PLAYERID_NAME = "id";
    public const string CHAT_EQUIPMENTNAME_NAME = "name";
    public const string CHAT_EQUIPMENTID_NAME = "id";

    /// <summary>
    /// This is the cap on records kept in the player list. HandleMessageForPlayer trims back down
    /// to it after each add.
    /// </summary>
    public const int maxPlayerEntries = 40;
    public const int maxPlayerLimitBlank = 0;
    /// <summary>
    /// This is the cap on records kept in the system list. AddMessageToSystem trims back down to it
    /// after each add.
    /// </summary>
    public const int maxSystemEntries = 40;
    public const int maxSystemLimitBlank = 0;

    /// <summary>
    /// Shown while the board is empty and hidden while it holds messages. AddLastItemToMessageBoard
    /// hides it when a message lands on the board, and OnLatestMessageBoardEmpty shows it again.
    /// Its first child UISprite is the one that blinks.
    /// </summary>
    public GameObject openingChatPanelButton;
    /// <summary>
    /// Receives the flat formatted strings from the system notice handlers and the raw text of text
    /// notices. Every handler calls AddText on it without a null check, so it must be assigned
    /// whenever notices can arrive.
    /// </summary>
    public UIMarqueeTextList marqueeTextList;
    /// <summary>
    /// Awake registers OnLatestMessageBoardEmpty as this board's empty callback. SetLatestMessage
    /// queues records on it, and ClearAllLatestMessage empties it. The ShowChatEntrance setter
    /// hides it on every change.
    /// </summary>
    public UILatestMessageBoard latestMessageBoard;

    /// <summary>
    /// Holds the current blink phase. DoColorBlink flips it before painting, so from the initial
    /// true the first tick paints white and the second paints orange.
    /// </summary>
    private bool isWhite = true;
    /// <summary>
    /// True from StartColorBlink until EndColorBlink. It stops a second Invoke chain from starting
    /// and tells EndColorBlink whether there is a pending chain to cancel and a colour to reset.
    /// </summary>
    private bool isBlinking = false;
    private string mTestContent = string.Empty;
    /// <summary>
    /// Starts true so that the OnLatestMessageBoardEmpty call in Awake, which runs before the
    /// setter is first used, is not stopped by its entrance check.
    /// </summary>
    private bool mShowChatEntrance = true;

    /// <summary>
    /// Owned by this component: created in Awake, then cleared and set to null in
    /// ClearAllReferences. After that, the model property returns null and the two count properties
    /// return 0.
    /// </summary>
    private ChatModel mModel;
    /// <summary>
    /// Found once in Awake under the entrance button. StartColorBlink's chain paints it orange or
    /// white, and EndColorBlink resets it to white.
    /// </summary>
    private UISprite mChatPanelSprite;
    /// <summary>
    /// Static, so it is shared by every controller. Awake overwrites it, and ClearAllReferences
    /// compares against it to decide whether to clear the single-slot static hooks.
    /// </summary>
    private static ChatController mInstance;

    /// <summary>
    /// These are static, so the last channel and private partner survive this component being
    /// destroyed and recreated.
    /// </summary>
    public static int lastSendChannel_Type = (int)ChannelType.WORLD_CHANNEL;
    /// <summary>
    /// This class only reads these three statics, in OnChatPanelButtonClicked. The channel starts
    /// as the world channel and the two strings stay null until something outside this class
    /// assigns them.
    /// </summary>
    public static string lastPlayerID;
    public static string lastPlayerName;

    public delegate void OnSystemMessageReceive(ChatRecord record_);
    /// <summary>
    /// Called by AddMessageToSystem after trimming, with the record just stored. Unlike the player
    /// path, a null delegate means the record is only stored and shown nowhere.
    /// </summary>
    public OnSystemMessageReceive onSystemMessageReceive;

    public delegate void OnPlayerMessageReceive(ChatRecord record_);
    /// <summary>
    /// When set, HandleMessageForPlayer hands each new player-list record here and skips the
    /// latest-message board entirely. The board only fills while this is null.
    /// </summary>
    public OnPlayerMessageReceive onPlayerMessageReceive;

    public delegate void OnSystemNeedRemoveNotify(int num_);
    /// <summary>
    /// Receives the count that was just passed to RemoveSystemMessage. A listener that mirrors the
    /// system list can drop the same number of entries to stay in step.
    /// </summary>
    public OnSystemNeedRemoveNotify onSystemNeedRemoveNotify;

    public delegate void OnPlayerNeedRemoveNotify(int num_);
    /// <summary>
    /// Receives the count that was just passed to RemovePlayerMessage. It fires before
    /// onPlayerMessageReceive for the record that caused the trim.
    /// </summary>
    public OnPlayerNeedRemoveNotify onPlayerNeedRemoveNotify;

    public delegate void OnPlayerNameReceive(GameObject gameObject_, Vector2 size_, string playerName_, string playerId_);
    /// <summary>
    /// OnPlayerNameClicked forwards label name clicks here with the label's object, size, name and
    /// id unchanged. A null delegate only means the click is logged.
    /// </summary>
    public OnPlayerNameReceive onPlayerNameReceive;

    /// <summary>
    /// This maps the ChannelType value to its display label. Only private, guild and world get an
    /// entry, so a lookup for the system channel will miss.
    /// </summary>
    public Dictionary<int, string> _channelDic;//key : channelType , value : description


    /// <summary>
    /// Returns whichever controller ran Awake last. ClearAllReferences leaves the static field as
    /// it is, so once that controller is destroyed this returns the destroyed component, which
    /// Unity's overloaded equality reports as null.
    /// </summary>
    public static ChatController Instance
    {
        get
        {
            return mInstance;
        }
    }

    public bool ShowChatEntrance
    {
        get
        {
            return mShowChatEntrance;
        }

        set
        {
            // In stand-alone mode the entrance stays hidden no matter what the caller asks for.
            if (StandAloneModel.getCurrMode())
            {
                mShowChatEntrance = false;
            }
            else
            {
                mShowChatEntrance = value;
            }
            // The button mirrors the resulting value, so in stand-alone mode it is hidden even
            // when the caller passed true.
            if (openingChatPanelButton != null)
            {
                openingChatPanelButton.SetActive(mShowChatEntrance);
            }
            if (latestMessageBoard != null)
            {
                // Any change to ShowChatEntrance, shown or hidden, closes the board and drops its
                // queued messages. Toggling the entrance therefore loses unread latest messages.
                latestMessageBoard.gameObject.SetActive(false);
                _ClearAllLatestMessageBoard();
            }

        }        
    }

	void Awake()
    {
        // The model is created before any listener is hooked, because every receive path writes
        // into mModel as soon as it is called.
        mModel = new ChatModel();
        // Each Awake replaces the shared instance, so Instance always points at the most recently
        // created controller, not the first one.
        mInstance = this; //因为有可能是别人来创建(在世界主界面上，点击好友，私聊聊天信息，在聊天界面关闭后，其还是返回世界主界面)

        // The talk callback is assigned with "=", which replaces any other handler on it. The
        // world and channel callbacks below use "+=" and stack up. ClearAllReferences undoes both
        // in the same two ways.
        ChannelTalkNotifyListener.onChannelTalkNotifyReceive = new ChannelTalkNotifyListener.OnChannelTalkNotifyReceive(OnReceivePlayerMessage);
        // These use "+=", so when two controllers are alive at once both receive world and channel
        // messages, and each stores them in its own model.
        WorldNotifyListener.onSystemMessageReceive += new WorldNotifyListener.OnSystemMessageReceive(OnReceiveSystemMessage);
        ChannelMessageListener.onChannelMessageNotifyReceive += new ChannelMessageListener.OnChannelMessageNotifyReceive(OnReceiveChannelMessage);

        // The label click hooks are static single slots assigned with "=", so only the most
        // recently awakened controller answers name, equipment, pet and prop clicks.
        UIChatLabel.onPlayerNameClicked = new UIChatLabel.OnPlayerNameClicked(OnPlayerNameClicked);
        UIChatLabel.onEquipmentClicked = new UIChatLabel.OnEquipmentClicked(OnEquipmentClicked);

        UIChatLabel.onSystemEquipmentClicked = new UIChatLabel.OnSystemEquipmentClicked(OnSystemEquipmentClicked); // 系统频道物品点击事件
        UIChatLabel.onSystemPetClicked = new UIChatLabel.OnSystemPetClicked(OnSystemPetClicked);  //系统频道的 妖灵点击事件

        UIChatLabel.onShowPetClicked = new UIChatLabel.OnShowPetClicked(OnShowPetClicked);  //炫耀的 妖灵 点击事件
        UIChatLabel.onShowPropClicked = new UIChatLabel.OnShowPropClicked(OnShowPropClicked);  //炫耀的 道具 点击事件
        UIChatLabel.onShowEquipmentClicked = new UIChatLabel.OnShowEquipmentClicked(OnShowEquipmentClicked);  //炫耀的 装备 点击事件

        // This needs openingChatPanelButton and latestMessageBoard assigned in the scene. Both are
        // dereferenced here without a null check.
        mChatPanelSprite = openingChatPanelButton.GetComponentInChildren<UISprite>();

        // The board calls this back when its last message is gone, which restores the entrance
        // button outside battle.
        latestMessageBoard.onMessageBoardEmpty = new UILatestMessageBoard.OnMessageBoardEmpty(OnLatestMessageBoardEmpty);
        // This runs before ShowChatEntrance is set below, so it sees the field's initial true
        // value. Outside battle, it hides the board and shows the button.
        OnLatestMessageBoardEmpty();
        // _channelDic stays null until this runs, so other scripts can only read the channel
        // labels after this component has woken.
        InitChannelDic();

        // The setter forces false in stand-alone mode whatever is passed in, so this branch only
        // makes that explicit.
        if (StandAloneModel.getCurrMode())
        {
            ShowChatEntrance = false;
        }
        else
        {
            ShowChatEntrance = true;
        }
	}

    void OnDestroy()
    {
        // Unhooks the listener and label callbacks that Awake registered, so later network
        // messages and label clicks no longer reach this component.
        ClearAllReferences();
    }
    void InitChannelDic()
    {
        // A new dictionary is made on each call, so a repeat call replaces the old one rather than
        // having Add throw on a duplicate key.
        _channelDic = new Dictionary<int, string>();
        _channelDic.Add((int)ChannelType.PRIVATE_CHANNEL, "私聊");
        _channelDic.Add((int)ChannelType.CORPS_CHANNEL, "帮会");
        _channelDic.Add((int)ChannelType.WORLD_CHANNEL, "世界");
    }

    /// <summary>
    /// This draws with GUILayout, so it must only be called from inside OnGUI.
    /// </summary>
    private void PrintChatRecords(List<ChatRecord> allRecords_)
    {
        // A null list prints the single label "null" and stops. Otherwise each record prints its
        // pieces followed by a separator line.
        if (allRecords_ == null)
        {
            GUILayout.Label("null");
            return;
        }
        for (int i = 0, count = allRecords_.Count; i < count; i++)
        {
            // AllData is the ordered piece list that ParseJson and the notice handlers fill
            // through AddData.
            var curData = allRecords_[i].AllData;
            PrintChatDatas(curData);
            GUILayout.Label("=======================================");
        }
    }

    private void PrintChatDatas(List<ChatData> allData_)
    {
        // A null piece list prints nothing, so that record shows only its separator line.
        if (allData_ == null)
        {
            return;
        }
        for (int i = 0, count = allData_.Count; i < count; i++)
        {
            PrintSingleChatData(allData_[i]);
        }
    }

    private void PrintSingleChatData(ChatData curData_)
    {
        // Chat types other than general, equipment and emoji are silently not printed.
        switch (curData_.ChatType)
        {
            case ChatData.GENERAL:
                GUILayout.Label(string.Format("General , text = {0}", (curData_ as ChatGeneralData).Content));
                break;
            case ChatData.EQUIPMENT:
                GUILayout.Label(string.Format("Equipment , id = {0}", (curData_ as ChatEquipmentData).EquipmentId));
                break;
            case ChatData.EMOJI:
                GUILayout.Label(string.Format("Emoji , spriteName = {0}", (curData_ as ChatEmojiData).SpriteName));
                break;
        }
    }

    void ClearAllReferences()
    {
        // After these two lines the model property returns null, and SystemMesssages and
        // PlayerMessages return 0.
        mModel.Clear();
        mModel = null;

        // Only the controller still registered as mInstance clears the static talk hook.
        // Destroying an older controller therefore leaves a newer controller's hook in place.
        if (mInstance == this)
        {
            ChannelTalkNotifyListener.onChannelTalkNotifyReceive = null;
        }
        // Removing a freshly built delegate works because delegates compare equal by target and
        // method, so this removes the one added in Awake.
        WorldNotifyListener.onSystemMessageReceive -= new WorldNotifyListener.OnSystemMessageReceive(OnReceiveSystemMessage);
        ChannelMessageListener.onChannelMessageNotifyReceive -= new ChannelMessageListener.OnChannelMessageNotifyReceive(OnReceiveChannelMessage);

        // The same instance check guards the label click hooks, which Awake also set with "=". A
        // newer controller keeps its click handling when an older one is destroyed.
        if (mInstance == this)
        {
            UIChatLabel.onPlayerNameClicked = null;
            UIChatLabel.onEquipmentClicked = null;
            UIChatLabel.onSystemEquipmentClicked = null;

            UIChatLabel.onSystemPetClicked = null;
            UIChatLabel.onShowPetClicked = null;
            UIChatLabel.onShowPropClicked = null;
            UIChatLabel.onShowEquipmentClicked = null;
        }

        openingChatPanelButton = null;
        mChatPanelSprite = null;
        // This runs after openingChatPanelButton is nulled but still dereferences
        // latestMessageBoard, so the board must outlive this component.
        latestMessageBoard.onMessageBoardEmpty = null;
    }

    public void Send(int channelType , string toId , string text)
    {
        // ChatService.talk builds the request from the channel, recipient id and text.
        // requestServer then sends it with a localized sending message as its second argument.
        GeneralRequest request = ChatService.talk(channelType, toId, text);
        // Only the failure callback is wired. A successful send adds nothing locally, so the
        // sender's own line appears only when the server echoes it back.
        ServiceRequestAction.requestServer(request, I18nMessagesManager.gettext("正在发送消息..."), null, OnChatRequestFailed, null, null, null, null);

    }

    /// <summary>
    /// 发送妖灵给某个人或者广播聊天
    /// </summary>
    public void SendPet(int channelType , string playerPetId , string toId)
    {
        // Type code 2 marks a pet. SendProp uses 0 for a prop and 1 for equipment.
        GeneralRequest request = ChatService.channelShow(channelType, 2, playerPetId, toId);
        // Shares OnChatRequestFailed with Send, so showing a pet to an offline player gives the
        // same offline tip on error code 120.
        ServiceRequestAction.requestServer(request, I18nMessagesManager.gettext("正在发送消息..."), null, OnChatRequestFailed, null, null, null, null);

    }

    /// <summary>
    /// 发送道具/装备给某个人或者广播聊天
    /// </summary>
    public void SendProp(bool isProp ,int channgeType , string playerItemId , string toId)
    {
        // The server's item type code is 0 for a prop and 1 for equipment.
        int itemType = 0;
        // The initial 0 is overwritten in both branches, so isProp alone decides the code: true
        // sends 0 and false sends 1.
        if (isProp)
        {
            itemType = 0;
        }
        else
        {
            itemType = 1;
        }
        // The argument order matches SendPet: channel, type code, the player's own item id, then
        // the recipient id.
        GeneralRequest request = ChatService.channelShow(channgeType, itemType, playerItemId, toId);
        ServiceRequestAction.requestServer(request, I18nMessagesManager.gettext("正在发送消息..."), null, OnChatRequestFailed, null, null, null, null);
    }

    private void OnChatRequestFailed(ErrorResponse response)
    {
        // Error code 120 gets a fixed "player offline" tip. Every other error shows the server's
        // own message.
        if (response.errorCode == 120)
        {
            //"该玩家当前不在线"
            TipManager.AddRedTip("该玩家当前不在线");
        }
        else
        {
            TipManager.AddRedTip(response.message);
        }

    }

    private ChatRecord CreateRecord(com.obrevel.xy.modules.player.dto.ChannelTalk dto)
    {
        // The talk's message field carries the JSON payload that ParseJson expects, shaped as an
        // object with a "content" array.
        var playerMessage = dto.message;
        // The record counts as mine when the sayer id equals the local player id. This only
        // affects how each piece is rendered.
        bool isMine = dto.sayerId == PlayerModel.Instance.GetPlayerId();
        // ParseJson receives isMine, so every piece parsed from this message carries the same
        // messageFromMe flag.
        var chatRecord = ParseJson(playerMessage, isMine);
        if (chatRecord == null)
        {
            return null;
        }
        // The dto travels with the record, so channel type and sayer details stay available to
        // whoever renders or inspects it.
        chatRecord.ChannelTalk = dto;
        // The raw JSON is dropped only after a successful parse. On failure the message is kept,
        // so the caller's log can still print it.
        dto.message = null;
        // The record is stored before HandleMessageForPlayer runs, because that method trims the
        // list based on the count that already includes it.
        mModel.AddPlayerRecord(chatRecord);
        return chatRecord;
    }

    public ChatModel model
    {
        get
        {
            // Exposes the owned model directly. Any records a caller adds through it bypass the
            // caps and notifications that the Handle and Add methods apply.
            return mModel;
        }
    }

    public int SystemMesssages
    {
        get
        {
            // Guards both a dropped model and a null list, returning 0 in either case.
            // SystemMessages is the list that AddMessageToSystem fills and trims.
            if (mModel != null && mModel.SystemMessages != null)
            {
                return mModel.SystemMessages.Count;
            }
            return 0;
        }
    }

    public int PlayerMessages
    {
        get
        {
            // Counts the player list, which HandleMessageForPlayer trims back to maxPlayerEntries,
            // so it holds at most 40 between calls.
            if (mModel != null && mModel.PlayerChats != null)
            {
                return mModel.PlayerChats.Count;
            }
            return 0;
        }
    }

    private void OnChatPanelButtonClicked()
    {
        // Empties the board before the panel opens. ClearAllLatestMessageBoard does nothing in
        // battle or while the entrance is hidden, so the board can survive this call.
        ClearAllLatestMessageBoard();

        // If the last send was private, the panel reopens on the same partner. Any other channel
        // opens with no target.
        if (lastSendChannel_Type == (int)ChannelType.PRIVATE_CHANNEL)
        {
            // Reopens the panel on the stored partner. If those statics were never assigned, both
            // arguments are null, which matches what the other branch passes.
            ProxyChatPanelModule.Open(lastPlayerName, lastPlayerID);
        }
        else
        {
            ProxyChatPanelModule.Open(null, null);
        }
    }

    /// <summary>
    /// This records a locally made line in the given channel with no sayer or raw message. It goes
    /// through the same cap and board path as received chat.
    /// </summary>
    public void AddMessage(int channelType_ , string content_)
    {
        // The record is tagged with channelType_ only. Sayer fields keep their defaults, and the
        // single general piece leaves messageFromMe at its default too.
        var newPlayerRecord = new ChatRecord();
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = channelType_,
            message = null,
        };
        newPlayerRecord.ChannelTalk = channelTalk;

        var generalData = new ChatGeneralData();
        generalData.Content = content_;
        newPlayerRecord.AddData(generalData);

        // Same add-then-handle order as CreateRecord and the show handlers. Handling first would
        // let the list sit one over the cap until the next message.
        mModel.AddPlayerRecord(newPlayerRecord);
        HandleMessageForPlayer(newPlayerRecord);
    }

    private ChatRecord ParseJson(string text , bool messageFromMe)
    {
        // Expected input is {"content":[{"type":n, ...}, ...]}. Anything that isn't an object with
        // a "content" list yields null, and the caller treats null as a bad message.
        var root = MiniJSON.Json.Deserialize(text);
        if (root == null)
        {
            return null;
        }
        // Valid JSON whose top level is an array, string or number parses, but it fails this cast
        // and returns null just like unparsable text.
        var dic = root as Dictionary<string, object>;
        if (dic == null)
        {
            return null;
        }
        List<object> chatList = null;
        if (dic.ContainsKey(CHAT_CONTENT_NAME))
        {
            // A "content" value that isn't an array becomes null through the "as" cast and rejects
            // the whole message.
            chatList = dic[CHAT_CONTENT_NAME] as List<object>;
        }
        if (chatList == null)
        {
            return null;
        }
        // Example, with GENERAL and EMOJI standing for the ChatData codes: for
        // {"content":[{"type":GENERAL,"text":"hi"},{"type":EMOJI},{"text":"x"}]}, the first
        // element gives a general piece. The second is skipped because spriteName is missing, and
        // the third because type is missing. The result is a record with one piece.
        var newChatRecord = new ChatRecord();
        // An empty content list still returns a non-null record with no pieces.
        for (int i = 0, count = chatList.Count; i < count; i++)
        {
            // One element that isn't an object rejects the whole message. A missing "type" only
            // skips that one element.
            var curChatObj = chatList[i] as Dictionary<string, object>;
            if (curChatObj == null)
            {
                return null;
            }
            if (!curChatObj.ContainsKey(CHAT_TYPE_NAME))
            {
                continue;
            }
            // MiniJSON returns integers as long. If "type" holds a non-integer such as a float,
            // the null long? cast to int throws InvalidOperationException.
            var curChatType = (int)(curChatObj[CHAT_TYPE_NAME] as long?);
            ChatData newChatData = null;
            // Unknown type codes leave newChatData null, so those elements are dropped rather than
            // failing the record.
            switch (curChatType)
            {
                case ChatData.GENERAL:
                    // The "continue" skips just this element when its required key is missing. The
                    // values themselves may still be null after the "as" casts.
                    if (!curChatObj.ContainsKey(CHAT_TEXT_NAME))
                    {
                        continue;
                    }
                    newChatData = new ChatGeneralData()
                    {
                        Content = curChatObj[CHAT_TEXT_NAME] as string,
                    };
                    break;
                case ChatData.EMOJI:
                    if (!curChatObj.ContainsKey(CHAT_SPRITENAME_NAME))
                    {
                        continue;
                    }
                    newChatData = new ChatEmojiData()
                    {
                        SpriteName = curChatObj[CHAT_SPRITENAME_NAME] as string,
                    };
                    break;
                case ChatData.EQUIPMENT:
                    if (!curChatObj.ContainsKey(CHAT_EQUIPMENTID_NAME) || !curChatObj.ContainsKey(CHAT_EQUIPMENTNAME_NAME))
                    {
                        continue;
                    }
                    newChatData = new ChatEquipmentData()
                    {
                        EquipmentId = curChatObj[CHAT_EQUIPMENTID_NAME] as string,
                        EquipmentName = curChatObj[CHAT_EQUIPMENTNAME_NAME] as string,
                    };
                    break;
            }
            if (newChatData != null) //判断newChatData为空，如果为空的话，不予添加
            {
                newChatData.messageFromMe = messageFromMe; //判断是不是自己发送的消息
                newChatRecord.AddData(newChatData);
            }
        }
        // The returned record has no channel talk yet. CreateRecord attaches the dto after this
        // returns.
        return newChatRecord;
    }

    private void OnReceivePlayerMessage(com.obrevel.xy.modules.player.dto.ChannelTalk dto)
    {
        if (dto == null)
        {
            // A null dto is logged and dropped before anything touches the model.
            Debug.LogError("dto == null");
            return;
        }
        // CreateRecord already stores the record in the model, so only the display step remains
        // here.
        var newRecord = CreateRecord(dto);
        if (newRecord == null)
        {
            Debug.LogError(string.Format("error message:{0}", dto.message ?? "null"));
            return;
        }
        newRecord.ChannelTalk = dto;
        HandleMessageForPlayer(newRecord);
    }

    private void OnReceiveChannelMessage(ChannelMessage msg)
    {
        if (msg == null)
        {
            Debug.LogError("msg == null");
            return;
        }
        var newRecord = new ChatRecord();
        // Only the channel type is copied onto the new talk, so its sayer fields keep their
        // defaults. The messageFromMe test below therefore compares that default value with the
        // local player id.
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = msg.channelType,
        };
        newRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var newData = new ChatGeneralData();
        newData.messageFromMe = messageFromMe;
        // The server sends the channel message fully formatted, so it becomes a single general
        // piece.
        newData.Content = msg.message; //ps : msg.message字段中将所有内存都包含了，所以，不需要添加粗体等消息
        newRecord.AddData(newData);

        // Channel messages go to the player list, not the system list, even when they carry system
        // content.
        mModel.AddPlayerRecord(newRecord);
        HandleMessageForPlayer(newRecord);  //先将接收到的频道里的频道信息不添加到系统模型里去
    }

    private void OnReceiveSystemMessage(com.obrevel.xy.modules.player.dto.SystemNotify notify)
    {
        if (notify == null)
        {
            Debug.LogError("notify == null");
            return;
        }

        // The notice's runtime type picks its handler. A notice matching none of these types is
        // ignored with no log.
        if (notify is com.obrevel.xy.modules.player.dto.TextNotify)  //文本显示
        {
            // Exactly one branch runs: the first "is" test that matches picks the handler, and
            // that handler receives the notice cast to its own type.
            HandleTextNotify(notify as com.obrevel.xy.modules.player.dto.TextNotify);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_1)  //初升星15级
        {
            HandleSystemNotify_1(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_1);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_2) //升星到15级以上
        {
            HandleSystemNotify_2(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_2);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_3)  //星级变成0级
        {
            HandleSystemNotify_3(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_3);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_4)   //捕捉野外妖灵
        {
            HandleSystemNotify_4(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_4);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5)   //掉落装备
        {
            HandleSystemNotify_5(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6) //乾坤榜战胜
        {
            HandleSystemNotify_6(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7) //突破延维塔某层
        {
            HandleSystemNotify_7(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8) //突破延维塔第一次
        {
            HandleSystemNotify_8(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9) //挑战野外妖灵胜利
        {
            HandleSystemNotify_9(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_10) //天降契印
        {
            HandleSystemNotify_10(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_10);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_11) //灵珑洞天觅灵珑
        {
            HandleSystemNotify_11(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_11);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_12) //时空悬临
        {
            HandleSystemNotify_12(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_12);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_13) //势如破竹
        {
            HandleSystemNotify_13(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_13);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_14) //使用妖灵开启传送门
        {
            HandleSystemNotify_14(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_14);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_15) //问途
        {
            HandleSystemNotify_15(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_15);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_16) //福瑞齐天
        {
            HandleSystemNotify_16(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_16);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_17) //人品爆发
        {
            HandleSystemNotify_17(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_17);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_18) //百邪侵岁天下惊
        {
            HandleSystemNotify_18(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_18);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_19) //奋勇当先
        {
            HandleSystemNotify_19(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_19);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_20) //破邪除恶
        {
            HandleSystemNotify_20(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_20);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_21) //天星退魔
        {
            HandleSystemNotify_21(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_21);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_22) //v2.2 第二名，百邪侵岁，天星退魔
        {
            HandleSystemNotify_22(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_22);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_23) //v2.2 第三名，百邪侵岁，天星退魔
        {
            HandleSystemNotify_23(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_23);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_24) // v2.2 问宝珏已签，签押问宝珏
        {
            HandleSystemNotify_24(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_24);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_25) // v2.2 聚元纳灵修仙禄
        {
            HandleSystemNotify_25(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_25);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_26) // v2.2 轩辕帝龙唤神魔
        {
            HandleSystemNotify_26(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_26);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_27) // v2.2 抢购珍稀物品
        {
            HandleSystemNotify_27(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_27);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_28) // v2.2 九天之乐唤祝融
        {
            HandleSystemNotify_28(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_28);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_29) // v2.2 VIP 每日签到奖励
        {
            HandleSystemNotify_29(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_29);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_30) // v2.2 喜从天降
        {
            HandleSystemNotify_30(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_30);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31) // v2.2 洞天福地获得道具和元宝
        {
            HandleSystemNotify_31(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31);
        }
        else if (notify is com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32) // v2.2 洞天福地获得元宝
        {
            HandleSystemNotify_32(notify as com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32);
        }

    }

    private void AddMessageToPlayer(ChatRecord chatRecord_)
    {
        // Records routed here always render in white, overriding any channel colour.
        chatRecord_.UseSpecifiedColor = true;
        chatRecord_.SpecifiedColor = Color.white;
        // From here the record follows the same add-then-handle order as received player chat,
        // including the cap and the possible trip to the latest-message board.
        mModel.AddPlayerRecord(chatRecord_);
        HandleMessageForPlayer(chatRecord_);
    }

    /// <summary>
    /// The caller must have added the record to the model already. Trimming runs before listeners
    /// are told. Example: with 41 records stored, 1 is removed and onPlayerNeedRemoveNotify
    /// receives 1.
    /// </summary>
    private void HandleMessageForPlayer(ChatRecord chatRecord)
    {
        // The check runs after the caller's add, so with the cap of 40 trimming starts on the 41st
        // record and removes one per message after that.
        if (mModel.PlayerMessageCount > maxPlayerEntries)
        {
            var removeCount = mModel.PlayerMessageCount - maxPlayerEntries;
            mModel.RemovePlayerMessage(removeCount);
            if (onPlayerNeedRemoveNotify != null)
            {
                onPlayerNeedRemoveNotify(removeCount);
            }
        }
        // A registered listener, typically the open chat panel, takes the record instead of the
        // latest-message board. The board only fills while nobody is listening.
        if (onPlayerMessageReceive != null)
        {
            // The listener receives only the new record. It learned of any trimmed records
            // separately through onPlayerNeedRemoveNotify, which fired just before this.
            onPlayerMessageReceive(chatRecord);
        }
        else
        {
            AddLastItemToMessageBoard(chatRecord);
        }
    }

    /// <summary>
    /// This adds, trims back to maxSystemEntries, then notifies. System records never reach the
    /// latest-message board.
    /// </summary>
    private void AddMessageToSystem(ChatRecord chatRecord_)
    {
        // Unlike the player path, this method adds the record itself, so callers hand it a record
        // that is not in the model yet.
        mModel.AddSystemRecord(chatRecord_);
        if (mModel.SystemMessageCount > maxSystemEntries)
        {
            var removeCount = mModel.SystemMessageCount - maxSystemEntries;
            mModel.RemoveSystemMessage(removeCount);
            GameDebuger.Log("remove the count : " + removeCount, true);
            if (onSystemNeedRemoveNotify != null)
            {
                onSystemNeedRemoveNotify(removeCount);
            }
        }
        if (onSystemMessageReceive != null)
        {
            // With no listener the record is only stored, with no board fallback. It can only be
            // seen once something reads the system list from the model.
            onSystemMessageReceive(chatRecord_);
        }
    }

    /// <summary>
    /// 给聊天框添加最新的消息，特意制作的一个接口
    /// </summary>
    /// <param name="chatRecord"></param>
    private void AddLastItemToMessageBoard(ChatRecord chatRecord)
    {
        // Nothing reaches the board while the entrance is hidden, for example while the chat panel
        // is open.
        if (!ShowChatEntrance)
        {
            return;
        }
        if (chatRecord == null)
        {
            return;
        }
        // During battle the board stays untouched and the entrance button blinks instead.
        // EndColorBlink runs once a message arrives outside battle.
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)
        {
            StartColorBlink();
            return;
        }
        // EndColorBlink only acts if a blink is running. When it does, it cancels the chain and
        // paints the sprite white before the button is hidden below.
        EndColorBlink();
        if (latestMessageBoard != null)
        {
            // The board is shown and the button hidden together. OnLatestMessageBoardEmpty
            // reverses both once the board runs dry.
            latestMessageBoard.gameObject.SetActive(true);
        }
        if (openingChatPanelButton != null)
        {
            openingChatPanelButton.SetActive(false);
        }
        // This is reached even if latestMessageBoard is null, because the check above only guards
        // SetActive.
        latestMessageBoard.SetLatestMessage(chatRecord);
    }

    /// <summary>
    /// 隐藏聊天框中的消息
    /// </summary>
    private void ClearAllLatestMessageBoard()
    {
        // This does nothing while the entrance is hidden or in battle, so a board filled before
        // battle stays until the next call outside battle.
        if (!ShowChatEntrance)
        {
            return;
        }
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)
        {
            return;
        }
        // The queued messages are dropped before the board is hidden, so reopening the board later
        // starts empty.
        _ClearAllLatestMessageBoard();
        if (latestMessageBoard != null)
        {
            latestMessageBoard.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 为上面的方法做服务
    /// </summary>
    private void _ClearAllLatestMessageBoard()
    {
        // Unlike ClearAllLatestMessageBoard, this has no entrance or battle check. That is why the
        // ShowChatEntrance setter can clear the board even while the entrance is hidden or in
        // battle.
        latestMessageBoard.ClearAllLatestMessage();
    }

    /// <summary>
    /// 消息框中没有消息了执行的方法
    /// </summary>
    private void OnLatestMessageBoardEmpty()
    {
        // These checks mirror ClearAllLatestMessageBoard. With the entrance hidden or in battle,
        // the board and button are left exactly as they are.
        if (!ShowChatEntrance)
        {
            return;
        }
        if (UIManager.Instance.UIMode == UIManager.UI_MODES.BATTLE)
        {
            return;
        }
        if (latestMessageBoard != null)
        {
            latestMessageBoard.gameObject.SetActive(false);
        }
        if (openingChatPanelButton != null)
        {
            openingChatPanelButton.SetActive(true);
        }
    }


    #region 用于处理系统聊天中，根据传入信息增添聊天信息（这样更可扩展些）

    /// <summary>
    /// Text notices show in the player list, not the system list, and also scroll on the marquee
    /// with the raw content.
    /// </summary>
    private void HandleTextNotify(com.obrevel.xy.modules.player.dto.TextNotify textNotify_)
    {
        #region display in system channel
        var systemChanneltalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var systemRecord = new ChatRecord();
        systemRecord.ChannelTalk = systemChanneltalk;

        // The talk built here has no sayer set, so this compares the default sayer id with the
        // local player id.
        var systemMessageFromMe = systemChanneltalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var systemGeneralData = new ChatGeneralData();
        // The notice text is used as sent, with no localization lookup, both here and in the
        // marquee line below.
        systemGeneralData.Content = textNotify_.content;
        systemGeneralData.messageFromMe = systemMessageFromMe;
        systemRecord.AddData(systemGeneralData);

        AddMessageToPlayer(systemRecord);  //暂时系统频道中的信息，直接不添加到系统模块中去！

        #endregion

        marqueeTextList.AddText(textNotify_.content, UIChatLabel.SystemColor);

    }

    /// <summary>
    /// The chat record is built from pieces so the name and equipment stay clickable. The marquee
    /// gets a flat formatted string with the same wording.
    /// </summary>
    private void HandleSystemNotify_1(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_1 notify_)
    {
        // Only the marquee uses this builder. The chat record below is built from separate pieces
        // with the same wording.
        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

        // String.Format ignores arguments beyond the placeholders used, so only the first two
        // arguments appear in the text.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("凌云之志正逢乘风之时！恭喜玩家{0}气运正熙，成功把{1}升星到15级。"), notify_.playerInfo.nickName, notify_.equipmentDto.equipment.name, this.name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData = new ChatGeneralData();
        generalData.messageFromMe = messageFromMe;
        generalData.Content = I18nMessagesManager.gettext("凌云之志正逢乘风之时！恭喜玩家");
        var nameData = new ChatPlayerData();   //名字
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var midGeneralData = new ChatGeneralData();
        midGeneralData.messageFromMe = messageFromMe;
        midGeneralData.Content = I18nMessagesManager.gettext("气运正熙，成功把");
        var equipmentData = new ChatSystemEquipmentData();   //装备信息
        equipmentData.messageFromMe = messageFromMe;
        equipmentData.equipmentDto = notify_.equipmentDto;  // dto中包含了 equipment 信息
        var tailGeneralData = new ChatGeneralData();
        tailGeneralData.messageFromMe = messageFromMe;
        tailGeneralData.Content = I18nMessagesManager.gettext("升星到15级。");
        // The AddData order is the reading order of the sentence: lead-in, clickable name, middle
        // text, clickable equipment, then tail.
        chatRecord.AddData(generalData);
        chatRecord.AddData(nameData);
        chatRecord.AddData(midGeneralData);
        chatRecord.AddData(equipmentData);
        chatRecord.AddData(tailGeneralData);

        // Reaching 15 stars goes to the system list. The higher-star and zero-star notices below
        // go to the player list instead.
        AddMessageToSystem(chatRecord);
    }

    //升星到15级以上
    private void HandleSystemNotify_2(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_2 notify_)
    {
        // Makes no cache lookups and no marquee line. The equipment piece carries the notice's
        // dto, and the star level below comes from that same dto.
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("福星高照！恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("，成功把");

        var equipmentData = new ChatSystemEquipmentData();
        equipmentData.messageFromMe = messageFromMe;
        equipmentData.equipmentDto = notify_.equipmentDto;

        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("升星到");
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        // The star level is read from the equipment extra data, which must be present or this
        // throws.
        generalData4.Content = notify_.equipmentDto.equipmentExtraDto.starId + "";
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("级。");

        // Seven pieces in reading order. The star number sits between two localized fragments and
        // is not localized itself.
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(equipmentData);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);
        AddMessageToPlayer(chatRecord);

    }


    //星级变成0级
    private void HandleSystemNotify_3(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_3 notify_)
    {
        // Same five-piece shape as notice 1 with different wording, but it has no marquee line and
        // is routed to the player list.
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        // Handlers differ in which list they feed. This one and notices 2, 4, 5, 8, 21, 22, 23, 28
        // and 29 use AddMessageToPlayer, and the others use AddMessageToSystem.
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("技艺专精？技艺砖精！玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("今天一不小心把");

        var equipmentData = new ChatSystemEquipmentData();
        equipmentData.messageFromMe = messageFromMe;
        equipmentData.equipmentDto = notify_.equipmentDto;

        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("的星级变成0了，只能当板砖使了。");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(equipmentData);
        chatRecord.AddData(generalData3);

        // Goes to the player list, so it is painted white and can land on the latest-message board
        // when no panel listens.
        AddMessageToPlayer(chatRecord);
    }

    //捕捉野外妖灵
    private void HandleSystemNotify_4(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_4 notify_)
    {
        // A scene missing from the cache still produces the notice, with the literal text "null"
        // in place of the scene name.
        var sceneMap = DataCache.getDtoByCls<com.obrevel.xy.modules.scene.data.SceneMap>(notify_.sceneId);
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("在");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = sceneMap != null ? sceneMap.name : "null";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("获得宠物");

        // The same pet id is added as two separate clickable pieces, one before the comma and one
        // after.
        var petData = new ChatSystemPetData();
        petData.messageFromMe = messageFromMe;
        petData.petId = notify_.petId;

        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("，");

        var petData1 = new ChatSystemPetData();
        petData1.messageFromMe = messageFromMe;
        petData1.petId = notify_.petId;

        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = I18nMessagesManager.gettext("怕生，围观者不要摸头。");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        // The scene name is a plain text piece, not a clickable one, unlike the name and pet
        // pieces around it.
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(petData);
        chatRecord.AddData(generalData5);
        chatRecord.AddData(petData1);
        chatRecord.AddData(generalData6);

        // No marquee line is made for this notice, so it appears only in chat.
        AddMessageToPlayer(chatRecord);
    }

    //掉落装备
    private void HandleSystemNotify_5(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_5 notify_)
    {
        // Same cache lookup and "null" fallback as notice 4, here for the dungeon scene.
        var sceneMap = DataCache.getDtoByCls<com.obrevel.xy.modules.scene.data.SceneMap>(notify_.sceneId);

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("在副本");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = sceneMap != null ? sceneMap.name : "null";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("获得装备");

        var equipmentData = new ChatSystemEquipmentData();
        equipmentData.messageFromMe = messageFromMe;
        // The notice only carries an equipment id, so a bare EquipmentDto is built with nothing
        // but that id set.
        var equipDto = new com.obrevel.xy.modules.player.dto.EquipmentDto();
        equipDto.equipmentId = notify_.equipmentId;
        equipmentData.equipmentDto = equipDto;


        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("，鸿运当头！今日副本");
        var midGeneralData = new ChatGeneralData();
        midGeneralData.messageFromMe = messageFromMe;
        // This repeats the scene name already shown earlier in the line.
        midGeneralData.Content = generalData3.Content;
        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = I18nMessagesManager.gettext("实乃观光胜地，还不速速前往？");

        // Nine pieces in reading order. The scene name appears at generalData3 and again at
        // midGeneralData, and the equipment sits between them as a clickable piece.
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(equipmentData);
        chatRecord.AddData(generalData5);
        chatRecord.AddData(midGeneralData);
        chatRecord.AddData(generalData6);

        AddMessageToPlayer(chatRecord);
    }

    /// <summary>
    /// This names two players as separate clickable pieces: the winner from playerInfo and the
    /// loser from the passive fields.
    /// </summary>
    private void HandleSystemNotify_6(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_6 notify_)
    {
        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // Appending a string.Format result gives the same text as AppendFormat. The three
        // placeholders take the winner's nickname, the loser's nickname and the rank.
        strBuilder.Append(string.Format(I18nMessagesManager.gettext("恭喜玩家{0}成功战胜玩家{1}，占据乾坤榜第{2}名，何人敢来应战！"), notify_.playerInfo.nickName, notify_.passiveNickName, notify_.level));

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("恭喜玩家");
        var nameData1 = new ChatPlayerData();
        nameData1.messageFromMe = messageFromMe;
        nameData1.playerId = notify_.playerInfo.playerId;
        nameData1.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("成功战胜玩家");

        var nameData2 = new ChatPlayerData();
        nameData2.messageFromMe = messageFromMe;
        // The loser's id is turned into text by concatenation, because the name piece's id is
        // assigned a string here.
        nameData2.playerId = notify_.passiveId + "";
        nameData2.playerName = notify_.passiveNickName;
       
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("，占据乾坤榜第");
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        // The rank from the notice is shown as a plain number between two localized fragments.
        generalData4.Content = notify_.level + "";
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("名，何人敢来应战！");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData1);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(nameData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);

        AddMessageToSystem(chatRecord);
    }

    private void HandleSystemNotify_7(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_7 notify_)
    {
        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // Two placeholders: the player's nickname and the tower floor number.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("恭喜玩家{0}成功第一个突破延维塔第{1}层，登天之势迅不可追，实乃师门表率！"), notify_.playerInfo.nickName, notify_.level);
        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("成功第一个突破延维塔第");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = notify_.level + "";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("层，登天之势迅不可追，实乃师门表率！");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);

        AddMessageToSystem(chatRecord);
    }

    /// <summary>
    /// Same five pieces as notice 7 with different wording, but it has no marquee line and is
    /// routed to the player list.
    /// </summary>
    private void HandleSystemNotify_8(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_8 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("突破延维塔第");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = notify_.level + "";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("层，打节冲关成阵势，探宝修行日进千。");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);

        AddMessageToPlayer(chatRecord);
    }

    private void HandleSystemNotify_9(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_9 notify_)
    {
        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

        // The NPC lookup here is dereferenced directly. The chat record below falls back to "null"
        // instead, so a missing NPC throws on this line first.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("天道苍茫，书泣鬼神！玩家{0}以迅捷九霄之力击败{1}傲视全服！获得丰厚奖励！"), notify_.playerInfo.nickName, DataCache.getDtoByCls<com.obrevel.xy.modules.scene.data.Npc>(notify_.npcMasterId).name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("天道苍茫，书泣鬼神！玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("以迅捷九霄之力击败");
        var npcInfo = DataCache.getDtoByCls<com.obrevel.xy.modules.scene.data.Npc>(notify_.npcMasterId);
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = npcInfo != null ? npcInfo.name : "null";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("，傲视全服！获得丰厚奖励！");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);

        AddMessageToSystem(chatRecord);
    }

    private void HandleSystemNotify_10(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_10 notify_)
    {
        // If the draw pool or the pet is missing from the cache, the whole notice is dropped, both
        // chat and marquee.
        var petDraw = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.PetDraw>(notify_.petDrawId);
        if (petDraw == null)
        {
            Debug.LogError("pw == null , the id = " + notify_.petDrawId);
            return;
        }

        var modelPet = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Pet>(notify_.petId);
        if (modelPet == null)
        { 
            Debug.LogError("pet == null , the id = " + notify_.petId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("天风云涌！");
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        // The draw pool's name is plain text in the record. Only the marquee tints the pet name by
        // quality.
        generalData2.Content = petDraw.name;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("开启，恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("获得");
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        // The pet's level comes from the cached config and is shown as a plain number before the
        // clickable pet piece.
        generalData5.Content = modelPet.level + "";
        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = I18nMessagesManager.gettext("阶妖灵");

        var petData = new ChatSystemPetData();
        petData.messageFromMe = messageFromMe;
        petData.petId = notify_.petId;


        var generalData7 = new ChatGeneralData();
        generalData7.messageFromMe = messageFromMe;
        generalData7.Content = "!";


        chatRecord.AddData(generalData1);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);
        chatRecord.AddData(generalData6);
        chatRecord.AddData(petData);
        chatRecord.AddData(generalData7);

        // The record is stored before the marquee line is built here, the reverse of notice 9's
        // order.
        AddMessageToSystem(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // [rrggbb]...[-] is NGUI colour markup. The pet name is tinted by quality on the marquee
        // only.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("天风云涌！{0}开启，恭喜玩家{1}获得{2}阶妖灵[{3}]{4}[-]!"), petDraw.name, notify_.playerInfo.nickName, modelPet.level, AppUtils.GetColorByPetQuality(modelPet), modelPet.name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

    }

    private void HandleSystemNotify_11(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_11 notify_)
    {
        var petInfo = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Pet>(notify_.petId);
        if (petInfo == null)
        {
            Debug.LogError("pet == null , the id is " + notify_.petId);
            return;
        }
        // These two checks drop the notice when the pet config or player info is missing.
        if (notify_.playerInfo == null)
        {
            Debug.LogError("notify_.playerInfo == null");
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;


        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("灵珑洞天觅灵珑！契印师");
        // This name piece is the only one here without messageFromMe set.
        var nameData = new ChatPlayerData();
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("在灵珑洞天中归融化形，修得");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = petInfo.level + "";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("阶珍稀妖灵");
        var petData = new ChatSystemPetData();
        petData.messageFromMe = messageFromMe;
        petData.petId = petInfo.id;
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("。");
        var petData2 = new ChatSystemPetData();
        petData2.messageFromMe = messageFromMe;
        petData2.petId = petInfo.id;
        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = I18nMessagesManager.gettext("灵气逼人，山河星辉莫能与之相较！");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(petData);
        chatRecord.AddData(generalData5);
        chatRecord.AddData(petData2);
        chatRecord.AddData(generalData6);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // Placeholders {2} and {3} each appear twice, so the tinted pet name shows in both
        // sentences, matching the two pet pieces in the record.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("灵珑洞天觅灵珑！契印师{0}在灵珑洞天中归融化形，修得{1}阶珍稀妖灵[{2}]{3}[-]。[{2}]{3}[-]灵气逼人，山河星辉莫能与之相较！"), notify_.playerInfo.nickName, petInfo.level, AppUtils.GetColorByPetQuality(petInfo), petInfo.name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        // Stored after the marquee line is queued. A failure in AddText would therefore keep this
        // record out of the system list.
        AddMessageToSystem(chatRecord);
    }

    private void HandleSystemNotify_12(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_12 notify_)
    {
        // The notice carries its monster already resolved. npcMonsterId is used only in the
        // warning when that object is missing.
        var npcMonster = notify_.npcMonster;

        if (npcMonster == null)
        {
            Debug.LogWarning(string.Format("npc id {0} is not exist" , notify_.npcMonsterId));
            return;
        }

        // A boss with no spawn data shows a localized placeholder region instead of failing.
        string region = npcMonster.brushBoss != null ? npcMonster.brushBoss.region : I18nMessagesManager.gettext("某地区");

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("凶兽");
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = npcMonster.name;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("出现在");
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = region;
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("附近祸害百姓，请有能力的契印师赶快前往把其降服，击杀后可获得丰厚奖励");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // Uses the same region value as the record, so the chat line and marquee line name the
        // same place.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("凶兽{0}出现在{1}附近祸害百姓，请有能力的契印师赶快前往把其降服，击杀后可获得丰厚奖励"), npcMonster.name, region);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        AddMessageToSystem(chatRecord);
    }

    private void HandleSystemNotify_13(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_13 notify_)
    {
        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // The NPC lookup here is dereferenced directly, while the chat record below falls back to
        // "null".
        strBuilder.AppendFormat(I18nMessagesManager.gettext("势如破竹！玩家{0}发现野外BOSS{1}，并将其制服，获得大量奖励！"), notify_.playerInfo.nickName, DataCache.getDtoByCls<com.obrevel.xy.modules.scene.data.Npc>(notify_.npcMonsterId).name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("势如破竹！玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("发现野外BOSS");
        var npcInfo = DataCache.getDtoByCls<com.obrevel.xy.modules.scene.data.Npc>(notify_.npcMonsterId);
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = npcInfo != null ? npcInfo.name : "null";
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("，并将其制服，获得大量奖励！");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        // Goes to the system list, and the marquee line was already queued above.
        AddMessageToSystem(chatRecord);
    }

    private void HandleSystemNotify_14(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_14 notify_)
    {
        // Both the pet and the opening item must be in the cache, or the notice is dropped.
        var modelPet = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Pet>(notify_.petId);
        if (modelPet == null)
        {
            Debug.LogError("pet == null , the id = " + notify_.petId);
            return;
        }

        var modelProp = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.propId);
        if (modelProp == null)
        {
            Debug.LogError("generalItem == null , the id = " + notify_.propId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("天风云涌！");
        // The opening item is a clickable prop piece in the record, while the marquee below uses
        // its cached name instead.
        var propData = new ChatShowPropData();
        propData.messageFromMe = messageFromMe;
        propData.propId = notify_.propId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("开启，恭喜玩家");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("获得");
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = modelPet.level + "";
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("阶妖灵");
        var petData = new ChatSystemPetData();
        petData.messageFromMe = messageFromMe;
        petData.petId = notify_.petId;
        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = "!";
        chatRecord.AddData(generalData1);
        chatRecord.AddData(propData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);
        chatRecord.AddData(petData);
        chatRecord.AddData(generalData6);

        // Stored before the marquee line, as in notice 10, whose wording this shares apart from
        // the item in place of the draw pool.
        AddMessageToSystem(chatRecord);


        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        strBuilder.AppendFormat(I18nMessagesManager.gettext("天风云涌！{0}开启，恭喜玩家{1}获得{2}阶妖灵[{3}]{4}[-]!"), modelProp.name, notify_.playerInfo.nickName, modelPet.level, AppUtils.GetColorByPetQuality(modelPet), modelPet.name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    private void HandleSystemNotify_15(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_15 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();

        // This notice carries no data to insert, so the text is fixed.
        string strContent = I18nMessagesManager.gettext("问途司“司徒”沈少卿发布金榜，近日贼寇猖獗，货物上路急需各位侠士相助运送！从现在起三十分钟内承接“问途”的玩家，都将获得更加丰厚的回报！");

        var generalData = new ChatGeneralData();
        generalData.messageFromMe = messageFromMe;
        generalData.Content = strContent;
        chatRecord.AddData(generalData);

        // Both outputs use the same localized string, since there is nothing to insert.
        AddMessageToSystem(chatRecord);
        marqueeTextList.AddText(strContent, UIChatLabel.SystemColor);
    }

    private void HandleSystemNotify_16(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_16 notify_)
    {
        // Both the item config and playerInfo must exist, or nothing is shown in chat or on the
        // marquee.
        var modelItem = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (modelItem == null)
        {
            Debug.LogError("item == null , the id is " + notify_.itemId);
            return;
        }

        if (notify_.playerInfo == null)
        {
            Debug.LogError("notify_.playerInfo == null");
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("福瑞齐天！");
        var nameData = new ChatPlayerData();
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("居然在帮会商店中买到了一个");
        // The bought item is clickable through the prop path, which opens ProxyShowPropInfoModule
        // in OnShowPropClicked.
        var itemData = new ChatShowPropData();
        itemData.messageFromMe = messageFromMe;
        itemData.propId = notify_.itemId;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("，实力陡增！");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(itemData);
        chatRecord.AddData(generalData3);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        strBuilder.AppendFormat(I18nMessagesManager.gettext("福瑞齐天！{0}居然在帮会商店中买到了一个{1}，实力陡增！"), notify_.playerInfo.nickName, modelItem.name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        AddMessageToSystem(chatRecord);
    }


    private void HandleSystemNotify_17(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_17 notify_)
    {
        cn.gecko.player.data.GeneralItem modelItem = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.propId);
        if (modelItem == null)
        {
            Debug.LogError("The propId is not in the GeneralItem dictionary , the id is  " + notify_.propId);
            return;
        }

        // A missing prize item is only logged here, not returned from. The marquee line below
        // leaves its name empty.
        cn.gecko.player.data.GeneralItem modelGetItem = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (modelGetItem == null)
        {
            Debug.LogError("The itemId is not in the GeneralItem dictionary , the id is " + notify_.itemId);
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("人品爆发！玩家");
        var nameData = new ChatPlayerData();
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("打开");
        // The opened item and the prize both use ChatShowPropData, so each is clickable separately
        // by its own id.
        var itemData1 = new ChatShowPropData();
        itemData1.messageFromMe = messageFromMe;
        itemData1.propId = notify_.propId;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("，获得了一个");
        var itemData2 = new ChatShowPropData();
        itemData2.messageFromMe = messageFromMe;
        itemData2.propId = notify_.itemId;
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(itemData1);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(itemData2);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        strBuilder.AppendFormat(I18nMessagesManager.gettext("人品爆发！玩家{0}打开{1}，获得了一个{2}"), notify_.playerInfo.nickName, modelItem.name, modelGetItem != null ? modelGetItem.name : string.Empty);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        AddMessageToSystem(chatRecord);
    }

    /// <summary>
    /// Makes no lookups, uses no player piece and has no guard. sceneName is inserted as sent into
    /// both outputs.
    /// </summary>
    private void HandleSystemNotify_18(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_18 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("百邪侵岁再生凶鬼，祸乱苍生！诸位契印师速往“");
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = notify_.sceneName;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("”击杀恶兽，除魔降妖！");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);

        AddMessageToSystem(chatRecord);


        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁再生凶鬼，祸乱苍生！诸位契印师速往“{0}”击杀恶兽，除魔降妖！"), notify_.sceneName);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    private void HandleSystemNotify_19(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_19 notify_)
    {
        // The item and the monster must both be found, or the notice is dropped with an error log
        // and nothing is shown.
        cn.gecko.player.data.GeneralItem item = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (item == null)
        {
            Debug.LogError("The propId is not in the GeneralItem dictionary , the id is  " + notify_.itemId);
            return;
        }

        if (notify_.npcMonster == null)
        {
            Debug.LogError("The npcMonsterId is not in the NpcMonster dictionary , the id is  " + notify_.npcMonsterId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("【");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("】奋勇当先，首先对恶兽【");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = notify_.npcMonster.name;
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("】发动攻击，实乃师门表率！获得师门嘉奖【");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        // Item ids below 100 are shown as plain "name x count" text. Higher ids become a clickable
        // prop link with no count shown. The marquee follows the same split.
        if (notify_.itemId < 100)
        {
            var generalData5 = new ChatGeneralData();
            generalData5.messageFromMe = messageFromMe;
            // Example: an item named Gold with itemCount 3 gives the text Goldx3, because the x is
            // a literal letter with no spaces.
            generalData5.Content = item.name + "x" + notify_.itemCount;
            chatRecord.AddData(generalData5);
        }
        else
        {
            var propData = new ChatShowPropData();
            propData.messageFromMe = messageFromMe;
            propData.propId = notify_.itemId;
            chatRecord.AddData(propData);
        }

        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = I18nMessagesManager.gettext("】！");
        chatRecord.AddData(generalData6);

        AddMessageToSystem(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // The marquee repeats the item id test so its wording matches the record: below 100 with
        // the count, otherwise the name alone.
        if (notify_.itemId < 100)
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("【{0}】奋勇当先，首先对恶兽【{1}】发动攻击，实乃师门表率！获得师门嘉奖【{2}】！"), notify_.playerInfo.nickName, notify_.npcMonster.name, item.name + "x" + notify_.itemCount);
        }
        else
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("【{0}】奋勇当先，首先对恶兽【{1}】发动攻击，实乃师门表率！获得师门嘉奖【{2}】！"), notify_.playerInfo.nickName, notify_.npcMonster.name, item.name);
        }

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    /// <summary>
    /// Like notice 19, both the item and the monster must resolve before anything is built.
    /// </summary>
    private void HandleSystemNotify_20(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_20 notify_)
    {
        cn.gecko.player.data.GeneralItem item = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (item == null)
        {
            Debug.LogError("The propId is not in the GeneralItem dictionary , the id is  " + notify_.itemId);
            return;
        }

        if (notify_.npcMonster == null)
        {
            Debug.LogError("The npcMonsterId is not in the NpcMonster dictionary , the id is  " + notify_.npcMonsterId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        // The empty leading piece keeps the layout the same as the other notices, with the player
        // name first.
        generalData1.Content = "";
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("破邪除恶，完成致命一击！于本次百邪侵岁中击杀");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        // The boss grade is turned into text by prefixing an empty string, and is shown as a plain
        // number.
        generalData3.Content = "" + notify_.bossGrade;
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("级恶兽");
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = notify_.npcMonster.name;
        var generalData6 = new ChatGeneralData();
        generalData6.messageFromMe = messageFromMe;
        generalData6.Content = I18nMessagesManager.gettext("！获得");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);
        chatRecord.AddData(generalData6);
        if (notify_.itemId < 100)
        {
            var generalData7 = new ChatGeneralData();
            generalData7.messageFromMe = messageFromMe;
            generalData7.Content = item.name + "x" + notify_.itemCount;
            chatRecord.AddData(generalData7);
        }
        else
        {
            var propData = new ChatShowPropData();
            propData.messageFromMe = messageFromMe;
            propData.propId = notify_.itemId;
            chatRecord.AddData(propData);
        }

        var generalData8 = new ChatGeneralData();
        generalData8.messageFromMe = messageFromMe;
        generalData8.Content = I18nMessagesManager.gettext("！");
        chatRecord.AddData(generalData8);

        AddMessageToSystem(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        if (notify_.itemId < 100)
        {
            // Four placeholders: nickname, boss grade, monster name, and the item text chosen by
            // the same id test as the record.
            strBuilder.AppendFormat(I18nMessagesManager.gettext("{0}破邪除恶，完成致命一击！于本次百邪侵岁中击杀{1}级恶兽{2}！获得{3}！！"), notify_.playerInfo.nickName, notify_.bossGrade.ToString(), notify_.npcMonster.name, item.name + "x" + notify_.itemCount);
        }
        else
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("{0}破邪除恶，完成致命一击！于本次百邪侵岁中击杀{1}级恶兽{2}！获得{3}！！"), notify_.playerInfo.nickName, notify_.bossGrade.ToString(), notify_.npcMonster.name, item.name);
        }

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    private void HandleSystemNotify_21(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_21 notify_)
    {
        cn.gecko.player.data.GeneralItem item = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (item == null)
        {
            // Unlike 19 and 20, this skips the boss check because the text does not name the boss.
            Debug.LogError("The propId is not in the GeneralItem dictionary , the id is  " + notify_.itemId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("百邪侵岁，天星退魔！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("在本次击杀中表现卓绝，贡献第一！获得师门嘉奖");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        if (notify_.itemId < 100)
        {
            var generalData3 = new ChatGeneralData();
            generalData3.messageFromMe = messageFromMe;
            generalData3.Content = item.name + "x" + notify_.itemCount;
            chatRecord.AddData(generalData3);
        }
        else
        {
            var propData = new ChatShowPropData();
            propData.messageFromMe = messageFromMe;
            propData.propId = notify_.itemId;
            chatRecord.AddData(propData);
        }

        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("！");
        chatRecord.AddData(generalData4);

        // Sent to the player list, so unlike 19 and 20 it is painted white and can reach the
        // latest-message board when no panel listens.
        AddMessageToPlayer(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        if (notify_.itemId < 100)
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁，天星退魔！{0}在本次击杀中表现卓绝，贡献第一！获得师门嘉奖{1}！"), notify_.playerInfo.nickName, item.name + "x" + notify_.itemCount);
        }
        else
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁，天星退魔！{0}在本次击杀中表现卓绝，贡献第一！获得师门嘉奖{1}！"), notify_.playerInfo.nickName, item.name);
        }

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    /// <summary>
    /// Same as notice 21 apart from the rank wording in both outputs, including the item check and
    /// the under-100 split.
    /// </summary>
    private void HandleSystemNotify_22(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_22 notify_)
    {
        cn.gecko.player.data.GeneralItem item = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (item == null)
        {
            Debug.LogError("The propId is not in the GeneralItem dictionary , the id is  " + notify_.itemId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("百邪侵岁，天星退魔！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("在本次击杀中表现不凡，贡献排名第二！获得师门嘉奖");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        if (notify_.itemId < 100)
        {
            var generalData3 = new ChatGeneralData();
            generalData3.messageFromMe = messageFromMe;
            generalData3.Content = item.name + "x" + notify_.itemCount;
            chatRecord.AddData(generalData3);
        }
        else
        {
            var propData = new ChatShowPropData();
            propData.messageFromMe = messageFromMe;
            propData.propId = notify_.itemId;
            chatRecord.AddData(propData);
        }

        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("！");
        chatRecord.AddData(generalData4);

        AddMessageToPlayer(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        if (notify_.itemId < 100)
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁，天星退魔！{0}在本次击杀中表现不凡，贡献排名第二！获得师门嘉奖{1}！"), notify_.playerInfo.nickName, item.name + "x" + notify_.itemCount);
        }
        else
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁，天星退魔！{0}在本次击杀中表现不凡，贡献排名第二！获得师门嘉奖{1}！"), notify_.playerInfo.nickName, item.name);
        }

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    /// <summary>
    /// Same as notice 21 apart from the third-place wording in both outputs.
    /// </summary>
    private void HandleSystemNotify_23(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_23 notify_)
    {
        cn.gecko.player.data.GeneralItem item = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        if (item == null)
        {
            Debug.LogError("The propId is not in the GeneralItem dictionary , the id is  " + notify_.itemId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("百邪侵岁，天星退魔！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("在本次击杀中表现优秀，贡献排名第三！获得师门嘉奖");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        if (notify_.itemId < 100)
        {
            var generalData3 = new ChatGeneralData();
            generalData3.messageFromMe = messageFromMe;
            generalData3.Content = item.name + "x" + notify_.itemCount;
            chatRecord.AddData(generalData3);
        }
        else
        {
            var propData = new ChatShowPropData();
            propData.messageFromMe = messageFromMe;
            propData.propId = notify_.itemId;
            chatRecord.AddData(propData);
        }

        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = I18nMessagesManager.gettext("！");
        chatRecord.AddData(generalData4);

        AddMessageToPlayer(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        if (notify_.itemId < 100)
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁，天星退魔！{0}在本次击杀中表现优秀，贡献排名第三！获得师门嘉奖{1}！"), notify_.playerInfo.nickName, item.name + "x" + notify_.itemCount);
        }
        else
        {
            strBuilder.AppendFormat(I18nMessagesManager.gettext("百邪侵岁，天星退魔！{0}在本次击杀中表现优秀，贡献排名第三！获得师门嘉奖{1}！"), notify_.playerInfo.nickName, item.name);
        }

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    /// <summary>
    /// Makes no lookups. Only the player's nickname is inserted, as a clickable piece in the record
    /// and as text in the marquee.
    /// </summary>
    private void HandleSystemNotify_24(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_24 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("问宝珏已签！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("受雇问途司，开始押运一批贵重珠宝。问途令下，四方宵小后退！");
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        strBuilder.AppendFormat(I18nMessagesManager.gettext("问宝珏已签！{0}受雇问途司，开始押运一批贵重珠宝。问途令下，四方宵小后退！"), notify_.playerInfo.nickName);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);

        AddMessageToSystem(chatRecord);
    }

    /// <summary>
    /// Pet and cultivation pieces are kept as ids for the renderer to resolve. No marquee line is
    /// made for this notice.
    /// </summary>
    private void HandleSystemNotify_25(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_25 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("聚元纳灵修仙禄！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("将");

        var petInfo = new ChatSystemPetData();
        petInfo.messageFromMe = messageFromMe;
        petInfo.petId = notify_.petId;

        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("的天道境界提升至");
        // The cultivation level is shown through its own clickable piece, keyed by cultivationId.
        var cultivationInfo = new ChatSystemCultivationData();
        cultivationInfo.messageFromMe = messageFromMe;
        cultivationInfo.cultivationId = notify_.cultivationId;
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = "!";
        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(petInfo);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(cultivationInfo);
        chatRecord.AddData(generalData4);

        AddMessageToSystem(chatRecord);
    }

    private void HandleSystemNotify_26(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_26 notify_)
    {
        // The record is built and stored first, then the marquee line is added only when the pet
        // lookup further down succeeds.
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("轩辕帝龙唤神魔！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("通过“招募”招兵买马，唤出");

        var petInfo = new ChatSystemPetData();
        petInfo.messageFromMe = messageFromMe;
        petInfo.petId = notify_.petId;

        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("来相助！");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(petInfo);
        chatRecord.AddData(generalData3);

        AddMessageToSystem(chatRecord);

        // The chat record is always added. The marquee line only appears when the pet is found in
        // the cache.
        var pet = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Pet>(notify_.petId);
        if (pet != null)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendFormat(I18nMessagesManager.gettext("轩辕帝龙唤神魔！{0}通过“招募”招兵买马，唤出{1}来相助！"), notify_.playerInfo.nickName, pet.name);

            marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
        }
    }

    private void HandleSystemNotify_27(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_27 notify_)
    {
        // A mall entry missing from the cache drops the notice. The shown prop is the mall entry's
        // underlying item id.
        var modelMallItem = DataCache.getDtoByCls<com.obrevel.xy.modules.player.data.MallItem>(notify_.mallId);
        if (modelMallItem == null)
        {
            Debug.LogError("The mallId is not in the MallItem dictionary , the id is  " + notify_.mallId);
            return;
        }

        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        // This notice opens with the clickable name, with no lead-in text before it.
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("以电卷星飞之势抢得商城中的珍稀物品");
        var propData = new ChatShowPropData();
        propData.messageFromMe = messageFromMe;
        propData.propId = modelMallItem.itemId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("，怕是夜寐梦中也会嘴带笑意啊！");

        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData1);
        chatRecord.AddData(propData);
        chatRecord.AddData(generalData2);

        AddMessageToSystem(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // The marquee reads the name through the mall entry's item object, while the record's prop
        // piece uses the entry's itemId.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("{0}以电卷星飞之势抢得商城中的珍稀物品{1}，怕是夜寐梦中也会嘴带笑意啊！"), notify_.playerInfo.nickName, modelMallItem.item.name);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    /// <summary>
    /// Like notice 2, the star level is read from equipmentExtraDto. The marquee also reads
    /// equipment.name, so both must be present on the dto.
    /// </summary>
    private void HandleSystemNotify_28(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_28 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("九天之乐唤祝融！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("释放九天熔火对");

        var equipmentData = new ChatSystemEquipmentData();
        equipmentData.messageFromMe = messageFromMe;
        equipmentData.equipmentDto = notify_.equipmentDto;

        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("进行熔炼，境界突破达到");
        var generalData4 = new ChatGeneralData();
        generalData4.messageFromMe = messageFromMe;
        generalData4.Content = notify_.equipmentDto.equipmentExtraDto.starId + "";
        var generalData5 = new ChatGeneralData();
        generalData5.messageFromMe = messageFromMe;
        generalData5.Content = I18nMessagesManager.gettext("级！");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(equipmentData);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(generalData4);
        chatRecord.AddData(generalData5);

        // Goes to the player list in white, so it can reach the board when no panel listens.
        AddMessageToPlayer(chatRecord);

        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        strBuilder.AppendFormat(I18nMessagesManager.gettext("九天之乐唤祝融！{0}释放九天熔火对{1}进行熔炼，境界突破达到{2}级！"), notify_.playerInfo.nickName, notify_.equipmentDto.equipment.name, notify_.equipmentDto.equipmentExtraDto.starId);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    private void HandleSystemNotify_29(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_29 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;

        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();

        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerId = notify_.playerInfo.playerId;
        nameData.playerName = notify_.playerInfo.nickName;
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        // The inner gettext localizes the template. The outer call then looks up the already
        // formatted string, which contains the day count.
        generalData1.Content = I18nMessagesManager.gettext(string.Format(I18nMessagesManager.gettext("手不释“卷”，连续签到{0}天，勤修苦练之心得偿奇珍，获得奖励"), notify_.days));
        // Reading order: clickable name, the sentence with the day count, one prop piece per known
        // item, then "!".
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData1);

        var itemNames = string.Empty;
        // Items missing from the cache are left out of both the chat pieces and the marquee list.
        for (int i = 0; i < notify_.itemIds.Count; i++)
        {
            var modelProp = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemIds[i]);
            if (modelProp != null)
            {
                var propData = new ChatShowPropData();
                propData.messageFromMe = messageFromMe;
                propData.propId = notify_.itemIds[i];
                chatRecord.AddData(propData);

                itemNames += modelProp.name+",";
            }
        }
        var generateData3 = new ChatGeneralData();
        generateData3.messageFromMe = messageFromMe;
        generateData3.Content = I18nMessagesManager.gettext("!");
        chatRecord.AddData(generateData3);

        AddMessageToPlayer(chatRecord);



        // This removes the trailing comma. For example, "A,B," becomes "A,B". With no known items
        // the list stays empty.
        if (itemNames.Length > 0)
        {
            itemNames = itemNames.Substring(0, itemNames.Length - 1);
        }
        System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
        // Three placeholders: nickname, day count, and the comma-joined item names, which may be
        // empty.
        strBuilder.AppendFormat(I18nMessagesManager.gettext("{0}手不释“卷”，连续签到{1}天，勤修苦练之心得偿奇珍，获得奖励{2}！"), notify_.playerInfo.nickName, notify_.days, itemNames);

        marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
    }

    private void HandleSystemNotify_30(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_30 notify_)
    {
        // Used only for the marquee. The record's prop piece keeps the raw id even when this
        // lookup returns null.
        var modelProp = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("喜从天降！");
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfo.nickName;
        nameData.playerId = notify_.playerInfo.playerId;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("通过“招募”获得珍稀物品");
        var propData = new ChatShowPropData();
        propData.messageFromMe = messageFromMe;
        propData.propId = notify_.itemId;
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("！");

        chatRecord.AddData(generalData1);
        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(propData);
        chatRecord.AddData(generalData3);

        AddMessageToSystem(chatRecord);



        // The chat record is always added. The marquee line only appears when the item is found in
        // the cache.
        if (modelProp != null)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendFormat(I18nMessagesManager.gettext("喜从天降！{0}通过“招募”获得珍稀物品{1}！"), notify_.playerInfo.nickName, modelProp.name);

            marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
        }
    }

    private void HandleSystemNotify_31(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_31 notify_)
    {
        var modelProp = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(notify_.itemId);
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();

        // This notice takes the player from playerInfoNotify instead of playerInfo.
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        nameData.playerName = notify_.playerInfoNotify.nickName;
        nameData.playerId = notify_.playerInfoNotify.playerId;
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("在洞天福地获得了");
        var amountData = new ChatGeneralData();
        amountData.messageFromMe = messageFromMe;
        // The ingot count is plain text, and the item follows as a clickable prop piece.
        amountData.Content = notify_.count + "";
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("元宝,");
        var generalData3 = new ChatGeneralData();
        generalData3.messageFromMe = messageFromMe;
        generalData3.Content = I18nMessagesManager.gettext("并惊喜的发现了");
        var itemData = new ChatShowPropData();
        itemData.messageFromMe = messageFromMe;
        itemData.propId = notify_.itemId;

        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData1);
        chatRecord.AddData(amountData);
        chatRecord.AddData(generalData2);
        chatRecord.AddData(generalData3);
        chatRecord.AddData(itemData);

        AddMessageToSystem(chatRecord);



        if (modelProp != null)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendFormat(I18nMessagesManager.gettext("{0}在洞天福地获得了{1}元宝，并惊喜的发现了{2}！"), notify_.playerInfoNotify.nickName, notify_.count, modelProp.name);

            marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
        }
    }

    private void HandleSystemNotify_32(com.obrevel.xy.modules.notice.dto.SystemNoticeNotify_32 notify_)
    {
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        var chatRecord = new ChatRecord();
        chatRecord.ChannelTalk = channelTalk;
        var messageFromMe = channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var nameData = new ChatPlayerData();
        nameData.messageFromMe = messageFromMe;
        // Only the nickname is set on this name piece.
        nameData.playerName = notify_.playerInfoNotify.nickName;
        var generalData1 = new ChatGeneralData();
        generalData1.messageFromMe = messageFromMe;
        generalData1.Content = I18nMessagesManager.gettext("在洞天福地获得了");
        var amountData = new ChatShowPropData();
        amountData.messageFromMe = messageFromMe;
        amountData.propId = notify_.amount;
        var generalData2 = new ChatGeneralData();
        generalData2.messageFromMe = messageFromMe;
        generalData2.Content = I18nMessagesManager.gettext("元宝,");

        chatRecord.AddData(nameData);
        chatRecord.AddData(generalData1);
        chatRecord.AddData(amountData);
        chatRecord.AddData(generalData2);

        {
            // The amount is inserted as a plain number in the marquee.
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendFormat(I18nMessagesManager.gettext("{0}在洞天福地获得了{1}元宝！"), notify_.playerInfoNotify.nickName, notify_.amount);

            marqueeTextList.AddText(strBuilder.ToString(), UIChatLabel.SystemColor);
        }
    }
    #endregion

    #region 炫耀
    //妖灵
    public void HandlePetMessage(com.obrevel.xy.modules.player.dto.ChannelShowPet petMessage)
    {
        // Each show message becomes a one-piece record that is stored and then handled like
        // received player chat, with the same cap and board path.
        var record = new ChatRecord();
        record.ChannelTalk = petMessage.ct;
        // ct must be set, because its sayerId is read here to mark your own shows.
        var messageFromMe = petMessage.ct.sayerId == PlayerModel.Instance.GetPlayerId();
        var petData = new ChatShowPetData();
        petData.messageFromMe = messageFromMe;
        // Both the pet template id and the player's own pet id are kept. OnShowPetClicked uses
        // playerPetId for the cage check and the server view request.
        petData.petId = petMessage.petId;
        petData.playerPetId = petMessage.playerPetId;
        petData.fighting = petMessage.fighting;
        petData.petGrade = petMessage.petGrade;
        petData.cultivationId = petMessage.cultivationId;
        record.AddData(petData);

        mModel.AddPlayerRecord(record);
        HandleMessageForPlayer(record);

    }
    //道具
    public void HandlePropMessage(com.obrevel.xy.modules.player.dto.ChannelShowProp propMessage)
    {
        var record = new ChatRecord();
        // propMessage.ct supplies the channel and sayer, and its sayerId decides messageFromMe.
        record.ChannelTalk = propMessage.ct;

        var messageFromMe = propMessage.ct.sayerId == PlayerModel.Instance.GetPlayerId();
        var propData = new ChatShowPropData();
        propData.messageFromMe = messageFromMe;
        propData.propId = propMessage.propId;

        record.AddData(propData);
        mModel.AddPlayerRecord(record);
        HandleMessageForPlayer(record);
    }

    //装备
    public void HandleEquipmentMessage(com.obrevel.xy.modules.player.dto.ChannelShowEquipment equipmentMessage)
    {
        var record = new ChatRecord();
        // The equipment message names its talk channelTalk rather than ct.
        record.ChannelTalk = equipmentMessage.channelTalk;
        var messageFromMe = equipmentMessage.channelTalk.sayerId == PlayerModel.Instance.GetPlayerId();
        var equipmentData = new ChatShowEquipmentData();
        equipmentData.messageFromMe = messageFromMe;
        // The full equipment dto is stored so OnShowEquipmentClicked can later read its uniqueId
        // and equipment.
        equipmentData.equipmentDto = equipmentMessage.equipmentDto;

        record.AddData(equipmentData);
        mModel.AddPlayerRecord(record);
        HandleMessageForPlayer(record);
    }

 
    #endregion

    private void OnSystemEquipmentClicked(com.obrevel.xy.modules.player.dto.EquipmentDto dto_)
    {
        // dto_.equipment is read for the log before anything else, so it must be set on the
        // clicked dto.
        GameDebuger.Log(string.Format("equip name:{0}" , dto_.equipment.name), true);
        // The pack entry found by uniqueId is then modified. Its extra and item are replaced with
        // the clicked dto's values before the explain panel opens.
        var itemInfo = PacketModel.Instance.GetUIdPackItemDto(dto_.uniqueId);
        itemInfo.extra = dto_;
        itemInfo.item = dto_.equipment;
        ProxyEquipmentExpainPanel.OpenExplainPanel(itemInfo, null, null, -40, null, null, string.Empty, string.Empty, null, true);
    }

    private void OnSystemPetClicked(com.obrevel.xy.modules.pet.data.Pet pet)
    {
        // Only logs the pet name. No panel opens for system pet clicks.
        GameDebuger.Log(string.Format("pet name:{0}" , pet.name), true);
    }

    private void OnPlayerNameClicked(GameObject gameObject_, Vector2 size_, string playerName_, string playerId_)
    {
        // Forwarded only when a listener is set. The log runs either way.
        if (onPlayerNameReceive != null)
        {
            onPlayerNameReceive(gameObject_, size_, playerName_, playerId_);
        }

        GameDebuger.Log(string.Format("name:{0}, id:{1}" , playerName_, playerId_), true);
    }

    private void OnEquipmentClicked(string equipmentName_, string equipmentId_)
    {
        // Only logs the name and id. No panel opens for this click.
        GameDebuger.Log(string.Format("equip name:{0},equip id:{1}" , equipmentName_, equipmentId_), true);
    }

    #region 根据传入的信息，打开不同的界面，目前打开 显示妖灵、道具、装备 的界面

    //显示妖灵的界面
    private void OnShowPetClicked(ChatShowPetData petData)
    {
        // For your own pet, a local pet-cage check runs first, so a released pet shows a tip
        // without a server request.
        if (petData.messageFromMe)
        {
            if (PetCageModel.Instance.GetPetDto(petData.playerPetId) == null)
            {
                //妖灵不存在，无法查看
                TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵不存在，无法查看"));
                return;
            }
        }

        // Other players' pets skip the local check and go straight to the server view request.
        GeneralRequest request = PetService.view(petData.playerPetId);
        ServiceRequestAction.requestServer(request, I18nMessagesManager.gettext("正在查看妖灵信息..."), (cn.gecko.broadcast.GeneralResponse e) =>
        {

            // The response is cast with "as", so a response of another type opens the module with
            // null.
            ProxyChatShowPetModule.Open(e as com.obrevel.xy.modules.pet.dto.PetDto);

        }, (errorResponse) =>
        {
            // Error 1011 means the pet lookup failed on the server. Other errors show no tip.
            if (errorResponse.errorCode == 1011)//1011为playerPet对象查询失败,
            {
                TipManager.AddRedTip(I18nMessagesManager.gettext("妖灵不存在，无法查看"));
            }
        }, () =>
        {
            // The third callback shows a localized tip, and the fourth does nothing.
            TipManager.AddRedTip(I18nMessagesManager.gettext("请求超时"));
        }, () =>
        {
        }, null, null);
    }

    //显示道具的界面
    private void OnShowPropClicked(ChatShowPropData propData)
    {
        // The config is looked up by propId at click time, not when the message arrived.
        var prop = DataCache.getDtoByCls<cn.gecko.player.data.GeneralItem>(propData.propId);
        // If the item isn't an XYItem, or isn't cached, Open receives null.
        ProxyShowPropInfoModule.Open(prop as com.obrevel.xy.modules.player.data.XYItem);
    }

    //显示装备的界面
    private void OnShowEquipmentClicked(ChatShowEquipmentData equipData)
    {
        // The equipment's unique id must resolve to a pack item, because the returned object is
        // written to straight away.
        var itemInfo = PacketModel.Instance.GetUIdPackItemDto(equipData.equipmentDto.uniqueId);
        // Same overwrite-then-open sequence as OnSystemEquipmentClicked, using the shown
        // equipment's dto.
        itemInfo.extra = equipData.equipmentDto;
        itemInfo.item = equipData.equipmentDto.equipment;
        ProxyEquipmentExpainPanel.OpenExplainPanel(itemInfo, null, null, -40, null, null, string.Empty, string.Empty, null, true);

    }
    #endregion

    /// <summary>
    /// Hiding the entrance also closes and clears the latest-message board through the setter.
    /// </summary>
    public void OpeningChatPanel()
    {
        // EndColorBlink runs first so the sprite is reset to white before the setter hides the
        // button and clears the board.
        EndColorBlink();
        ShowChatEntrance = false;
    }

    /// <summary>
    /// Standalone mode still keeps the entrance hidden here.
    /// </summary>
    public void ClosingChatPanel()
    {
        ShowChatEntrance = true;
    }

    /// <summary>
    /// Only system and private channels trigger blinking.
    /// </summary>
    private void HandleMessageBlink(int channelType_)
    {
        if (channelType_ == (int)ChannelType.SYSTEM_CHANNEL
            || channelType_ == (int)ChannelType.PRIVATE_CHANNEL)
        {
            StartColorBlink();
        }
    }


    /// <summary>
    /// The guard stops a second Invoke chain from starting. Without it, each call would add another
    /// self-rescheduling DoColorBlink.
    /// </summary>
    private void StartColorBlink()
    {
        if (isBlinking)
        {
            return;
        }
        // A 0-second delay runs the first toggle on the next Invoke check. DoColorBlink then
        // reschedules itself every 0.5 s until EndColorBlink cancels it.
        Invoke("DoColorBlink", 0f);
        // Set after scheduling. This flag alone tells EndColorBlink whether a chain is pending.
        isBlinking = true;
    }
    private void EndColorBlink()
    {
        if (isBlinking)
        {
            // The flag is cleared first, so a later StartColorBlink can schedule a fresh chain.
            isBlinking = false;
            CancelInvoke("DoColorBlink");
            // This needs mChatPanelSprite, which ClearAllReferences sets to null.
            mChatPanelSprite.color = Color.white;
        }
    }
    private void DoColorBlink()
    {
        // Example: with isWhite starting true, the first tick flips it to false and paints white,
        // and the next flips it back and paints orange. The button therefore alternates every 0.5
        // s.
        isWhite = !isWhite;
        // While the button is hidden, the toggle keeps running without recolouring, so the phase
        // still alternates.
        if (openingChatPanelButton != null && openingChatPanelButton.activeInHierarchy)
        {
            if (isWhite)
            {
                // This is orange: RGB 255, 134, 0 at full alpha.
                mChatPanelSprite.color = new Color(255f / 255f, 134f / 255f, 0f / 255f, 1f);
            }
            else
            {
                mChatPanelSprite.color = Color.white;
            }
        }
        // Rescheduled on every tick whether or not anything was painted. Only CancelInvoke in
        // EndColorBlink ends the chain.
        Invoke("DoColorBlink", 0.5f);
    }


    /// <summary>
    /// Timed notices are tagged with the system channel but stored in the player list in white,
    /// like text notices, and have no marquee line.
    /// </summary>
    public void ShowTimingSystemNotice(string description)
    {
        // One general piece holding description as given, with no localization lookup and
        // messageFromMe left at its default.
        var playerRecord = new ChatRecord();
        var channelTalk = new com.obrevel.xy.modules.player.dto.ChannelTalk
        {
            channelType = (int)ChannelType.SYSTEM_CHANNEL,
        };
        playerRecord.ChannelTalk = channelTalk;

        var generalData = new ChatGeneralData();
        generalData.Content = description;
        playerRecord.AddData(generalData);

        AddMessageToPlayer(playerRecord);
    }
}
