/*
 * Runs the operating-activities window, with one tab per activity logic type. Open stores the type
 * list and an optional preselected type, then asks the server for the current activities.
 * OnActivityInfo, the reply handler, adds a tab for each type that has at least one activity,
 * skipping type 1, and selects a tab. Selecting a tab filters the activities by logicId, calls
 * Destroy on the previous content view and builds a new one from the type's prefab, which is
 * cached per path. On close, the player's activity and reward flags are recomputed from the same
 * reply.
 */
using cn.gecko.broadcast;
using com.obrevel.xy.modules.receive.dto;
using UnityEngine;
using com.obrevel.xy.services;
using System.Collections.Generic;

public class OperationsController : MonoBehaviour {

    public UITabBar tabBar;
    public GameObject contentLocator; //Table

    #region Within page member
    /// <summary>
    /// Caches spawned tab prefabs by full path; Open creates a new dictionary, so the cache lasts
    /// for one opening.
    /// </summary>
    Dictionary<string, GameObject> mPrefabHolder = null;
    #endregion

    BaseActivitesTabContentView _currTabView = null;

    /// <summary>
    /// Set only by the server reply; tab selection and SetActivetyViewState read it, so they rely
    /// on the reply having arrived.
    /// </summary>
    ActivityListDto _dtos=null;

    ActivityLogicTypeVOList _ActivityLogicTypeVOList = null;

    /// <summary>
    /// 0 means no preset, in which case the first qualifying tab is selected.
    /// </summary>
    int _activityTypeId = 0;

    List<ActivityLogicTypeVO> typeList=null;

    public OperationsController(){ }

    void Start() {
    }

    void Update() {
    }

    public void Open(ActivityLogicTypeVOList vo, int activityTypeId = 0) {
        _ActivityLogicTypeVOList = vo;
        _activityTypeId = activityTypeId;
        mPrefabHolder = new Dictionary<string, GameObject>();
        tabBar.Init(new UITabBar.CallbackDelegate(OnTabSelectCallback));
        // Tabs are built only when this request's reply reaches OnActivityInfo.
        ServiceRequestAction.requestServer(ActivityService.enter(), I18nMessagesManager.gettext("进入活动界面"), OnActivityInfo);
    }

    private void OnActivityInfo(GeneralResponse e) {
        _dtos = e as ActivityListDto;
        UITabButton firstSelect = null;
        typeList = _ActivityLogicTypeVOList.list;
        if (typeList != null) {
            for (int i = 0; i < typeList.Count; i++) {
                // Type 1 never gets a tab, and SetActivetyViewState ignores its activities too.
                if (typeList[i].activityTypeId == 1) continue;
                int count = 0;
                for (int a = 0; a < _dtos.activities.Count; a++) {
                    // Counts the activities whose logicId equals this type's activityTypeId; a
                    // type with none gets no tab.
                    if (_dtos.activities[a].logicId == typeList[i].activityTypeId) {
                        count++;
                    }
                }
                if (count > 0) {
                    // With no preset, the first added tab is selected; with a preset, the tab of
                    // the matching type is selected, and if that type has no activities nothing is
                    // selected. E.g. types 2, 3 and 4 with activities only for 3 and 4: preset 0
                    // selects 3, and preset 4 selects 4.
                    if (_activityTypeId == 0) {
                        if (firstSelect == null) {///默认选中第一个
                            firstSelect = tabBar.AddTab(typeList[i].lable, typeList[i].activityTypeId.ToString());
                        } else {
                            tabBar.AddTab(typeList[i].lable, typeList[i].activityTypeId.ToString());
                        }
                    } else {
                        if (typeList[i].activityTypeId == _activityTypeId) {//指定哪一个
                            firstSelect = tabBar.AddTab(typeList[i].lable, typeList[i].activityTypeId.ToString());
                        } else {
                            tabBar.AddTab(typeList[i].lable, typeList[i].activityTypeId.ToString());
                        }
                    }

                }
            }

        }
        tabBar.Reposition();

        if (firstSelect != null) {
            tabBar.SetSelectTab(firstSelect);
        }
    }

    public void OnTabSelectCallback(string tabType) {
        // Tab keys are the activityTypeId strings set in OnActivityInfo, so the parse always gets
        // a number.
        int activityTypeId = int.Parse(tabType);          
        List<ActivityDto> list = new List<ActivityDto>();
        for (int i = 0; i < _dtos.activities.Count; i++) {
            if (_dtos.activities[i].logicId == activityTypeId) {
                list.Add(_dtos.activities[i]);
            }
        }
        ActivityLogicTypeVO logicType = null;
        for (int i = 0; i < typeList.Count; i++) {
            if (typeList[i].activityTypeId == activityTypeId) {
                logicType = typeList[i];
                break;
            }
        }

        // The old view's Destroy is called and the reference is cleared before loading; if loading
        // then fails, _currTabView stays null.
        if (_currTabView != null) {
            _currTabView.Destroy();
            _currTabView = null;
        }
        if (logicType != null) {
            _currTabView = LoadTabContent(logicType, list);
        }
    }

    private GameObject GetOrCreateTabContentPrefab(string prefabPath) {
        // The full path is also the cache key, so types sharing a prefabPath share one spawned
        // prefab.
        prefabPath = "Prefabs/Module/OperatingActivities/Activites/" + prefabPath;
        if (mPrefabHolder.ContainsKey(prefabPath)) {
            return mPrefabHolder[prefabPath];
        }

        GameObject go = ResourcePoolManager.Instance.SpawnUIPrefab(prefabPath) as GameObject;
        // A null result is cached too, so a missing prefab is not requested again during this
        // opening.
        mPrefabHolder.Add(prefabPath, go);
        return go;
    }

    private BaseActivitesTabContentView LoadTabContent(ActivityLogicTypeVO logicType, List<ActivityDto> activities) {

        GameObject pre = GetOrCreateTabContentPrefab(logicType.prefabPath);
        if (pre == null) {
            Debug.Log("prefab == null");
            return null;
        }
        // The content goes under contentLocator; a plain BaseActivitesTabContentView is added when
        // the prefab lacks one, so InitView always has a target.
        GameObject go = Utility.AddChild(this.contentLocator, pre, 0f, 0f, -1f);
        BaseActivitesTabContentView tabView = go.GetComponent<BaseActivitesTabContentView>();
        if (tabView == null) {
            tabView = go.AddComponent<BaseActivitesTabContentView>();
        }
        tabView.InitView(logicType, activities);
        return tabView;
    }

    /// <summary>
    /// isActiveties becomes true when any activity other than type 1 exists. isCanReward becomes
    /// true when any such activity's first reward entry has state 1. Both flags go to PlayerModel.
    /// </summary>
    public void SetActivetyViewState() {
        bool isActiveties = false;
        bool isCanReward = false;
        for (int i = 0; i < _dtos.activities.Count; i++) {

            if (_dtos.activities[i].logicId != 1) {
                isActiveties = true;
                if (_dtos.activities[i].rewardItemDto != null && _dtos.activities[i].rewardItemDto.Count > 0 && _dtos.activities[i].rewardItemDto[0].receiveState == 1) {
                    isCanReward = true;
                }
            }
        }
        PlayerModel.Instance.setActivety(isActiveties);
        PlayerModel.Instance.setActivetyReward(isCanReward);
    }

    public void OnClose() {
        // Skips the flag update if the server reply never arrived.
        if (_dtos != null) {
            SetActivetyViewState();
        }
        ProxyOperatingActivitiesModule.Close();
    }

}
