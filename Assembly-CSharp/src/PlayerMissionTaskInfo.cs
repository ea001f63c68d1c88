/*
 * Lists the player's accepted missions as PlayerAcceptedItem rows in a table, or shows a linked
 * empty-state message when there are none. Awake loads the row prefab and subscribes to the chat
 * label's link clicks, and OnDestroy removes that subscription. Start picks between the two views
 * from the model's accepted-mission count, and rows are built in the order set by
 * SortAcceptedMissionsByStatue.
 */
using UnityEngine;
using com.obrevel.xy.modules.mission.dto;
using com.obrevel.xy.modules.mission.data;

public class PlayerMissionTaskInfo : BaseTabContentView
{
    public GameObject taskPanel;
    /// <summary>
    /// Row prefab loaded in Awake; InitTaskItem clones it once per shown mission.
    /// </summary>
    private GameObject taskItem;
    private GameObject itemSObj;
    private GameObject _taskItem;
    public UIChatLabel uiChatLbl;

    private void Awake()
    {
        taskItem = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabDailyContent/MissionTask/PlayerAcceptedItem") as GameObject;
        if (taskItem == null)
        {
            GameDebuger.Log("Can't Find playerDailyWorkInfo Prefab", true);
        }

        uiChatLbl.onLinkedControlClicked += OnLinkedControlClicked;
    }

    private void Start()
    {
        base.gameObject.GetComponent<UIPanel>().Refresh();
        if (MissionManager.Instance.GetMinssionModel().GetAcceptedmissions().Count > 0)
        {
            InitTaskItem();
        }
        else
        {
            // The empty state is a five-part record; its middle link opens the list of missions
            // that can be accepted, through OnLinkedControlClicked.
            uiChatLbl.chatRecord = CreateChatRecordOnEmpty();
            // 为了刷新
            uiChatLbl.ForceUpdate();
        }
    }

    private void OnDestroy()
    {
        uiChatLbl.onLinkedControlClicked -= OnLinkedControlClicked;
    }

    /// <summary>
    /// 可接任务
    /// </summary>
    /// <param name="_comeFrom"></param>
    private void OnLinkedControlClicked(int _comeFrom)
    {
        // 打开可接任务
        ProxySingleDailyMissionContent.OpenAcceptAboutMission();
    }

    /// <summary>
    /// 生成聊天信息
    /// </summary>
    /// <returns></returns>
    private ChatRecord CreateChatRecordOnEmpty()
    {
        ChatRecord record = new ChatRecord();

        ChatGeneralData _data = new ChatGeneralData();
        _data.Content = I18nMessagesManager.gettext("     日行千里，问法修真！你兑现了自己的承诺，出色完成了所有");
        ChatGeneralData _data1 = new ChatGeneralData();
        _data1.Content = I18nMessagesManager.gettext("【已接任务】");
        _data1.color = NGUITools.ParseColor("00FF00", 0);
        _data1.useColor = true;
        ChatGeneralData _data2 = new ChatGeneralData();
        _data2.Content = I18nMessagesManager.gettext("。但世间万物，朝夕变幻，还有更多挑战在等待着你。去寻找更多的");
        ChatLinkData _data3 = new ChatLinkData();
        _data3.content = I18nMessagesManager.gettext("【可接任务】");
        _data3.color = NGUITools.ParseColor("00FF00", 0);
        _data3.showLink = true;
        // Tags the link with this view's hash code; OnLinkedControlClicked ignores the value and
        // opens the list on any link click.
        _data3.comeFrom = this.GetHashCode();
        ChatGeneralData _data4 = new ChatGeneralData();
        _data4.Content = I18nMessagesManager.gettext("吧，丰富的奖励与隐藏的妖灵在期待你的探寻！");

        record.AddData(_data);
        record.AddData(_data1);
        record.AddData(_data2);
        record.AddData(_data3);
        record.AddData(_data4);

        return record;
    }

    /// <summary>
    /// Orders by status, higher first. With equal status and both missions present, types 6 and 7
    /// count as 2 and 5, type 0 goes after all other types, and the rest ascend. So same-status
    /// types 0, 3 and 6 come out as 6, 3, 0. Equal types or a missing mission compare as 0.
    /// </summary>
    private int SortAcceptedMissionsByStatue(PlayerMissionDto dto_1, PlayerMissionDto dto_2)
    {
        if (dto_1.status != dto_2.status)
        {
            return -dto_1.status.CompareTo(dto_2.status);
        }
        else if (dto_1.mission != null && dto_2.mission != null)
        {
            int type_1 = dto_1.mission.type;
            type_1 = type_1 == 6 ? 2 : type_1;
            type_1 = type_1 == 7 ? 5 : type_1;
            int type_2 = dto_2.mission.type;
            type_2 = type_2 == 6 ? 2 : type_2;
            type_2 = type_2 == 7 ? 5 : type_2;
            if (type_1 != type_2)
            {
                if (type_1 == 0)
                {
                    return 1;
                }
                if (type_2 == 0)
                {
                    return -1;
                }
                return type_1.CompareTo(type_2);
            }
        }
        return 0;
    }

    /// <summary>
    /// 实例化任务条目
    /// </summary>
    private void InitTaskItem()
    {
        var list = MissionManager.Instance.GetMinssionModel().GetAcceptedmissions();
        if (list == null || list.Count == 0)
        {
            return;
        }
        // Sorts the returned list in place before any rows are built.
        list.Sort(SortAcceptedMissionsByStatue);
        
        foreach (var iter in list)
        {
            // Entries without mission data are skipped.
            if (iter.mission == null)
            {
                continue;
            }

            // Cycle missions of type 2 are skipped while the player has no guild.
            if ((iter.mission is CycleMission) && (iter.mission as CycleMission).cycleMissionTypeId == 2
                && !PlayerModel.Instance.hasGuild())
            {
                taskPanel.GetComponent<UITable>().sorted = true;
                taskPanel.GetComponent<UITable>().repositionNow = true;
                continue;
            }

            // SetData fills the row before taskPanel is assigned; the row needs taskPanel only
            // later, when a give-up finishes.
            _taskItem = NGUITools.AddChild(taskPanel, taskItem);
            _taskItem.GetComponent<PlayerAcceptedItem>().SetData(iter);
            _taskItem.GetComponent<PlayerAcceptedItem>().taskPanel = taskPanel.GetComponent<UITable>();
            taskPanel.GetComponent<UITable>().sorted = false;
            taskPanel.GetComponent<UITable>().repositionNow = true;
        }
           
    }
}
