/*
 * Defines ServerInfo, one server entry, and ServerListController, which builds the NGUI server
 * selection screen from ServerConfig.serverList. RefreshServerListItem runs on enable and is
 * registered as ServerConfig's refresh callback before each periodic ServerConfig.Refresh. It
 * rebuilds the main list and the last-login table, picks a default selection, and requests
 * per-server character data that _ServerPlayerCallBack writes into items keyed by serviceId. Login
 * and LoginFromServerList save the selected server to PlayerPrefs and call the start-game
 * callback. LoginQueue counts a waiting queue down before calling Login itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class ServerInfo
{
public string name;
public int accessId;
public int serviceId;
public int runState;
public int recommend;
public string host;
public int port;
public string loginUrl;
public string payUrl;
public string node;
/// <summary>
/// Servers with dboState 0 are never listed. Only servers with dboState 1 can become the last,
/// previous or recommended entry.
/// </summary>
public int dboState = 1;
public int limitVer;
public int limitMaxVer;

public string GetServerUID()
{
// Used as the stored "lastServerId" and "preServerId" value. For example, host "a", accessId 2 and
// serviceId 5 give "a|2|5".
return this.host + "|" + this.accessId + "|" + this.serviceId; ;
}

/// <summary>
/// 测试服1000
/// </summary>
public bool isTestServer()
{
return this.serviceId == 1000;
}
}

public class ServerListController : MonoBehaviour {
/// <summary>
/// UpdateServerList waits this long before each refresh, so the first periodic refresh comes a
/// minute after enabling; OnEnable covers the immediate rebuild.
/// </summary>
private const float REFRESHTIME = 60.0f;  //单位为s

public delegate void Method();

public delegate void ServerInfoMethod(ServerInfo info);

// 服务器选择面板的父物体
public GameObject serverPanel;
public GameObject serverItemTable;//服务器列表
public GameObject lastLoginTable;//服务器列表
public GameObject currentServer;//游戏按钮

public GameObject startBtn;
public GameObject reSelectServersBtn;
public GameObject serverDraggablePanel;
public GameObject loginQueuePanel;
public UILabel lastServerInfoLabel;//上个/推荐服标签

/// <summary>
/// 表示排在最前面的玩家数量
/// </summary>
private UILabel _loginQueuenNum;

private GameObject serverListItemPrefab;

private ServerInfo _currentServerMessage;//当前选择服务器信息
private ServerListItem _currenServerListItem;

private ServerInfo _lastServerInfo;//缓存最后服务器信息

private Method _returnMethod;
private Method _startGameMethod;

private bool _serverListInit = false; //初始化

/// <summary>
/// 表示serverid为key 的所有ServerListItem
/// </summary>
private Dictionary<int, ServerListItem> _serverListItemDict;

/// <summary>
/// Number of remaining queue places shown in _loginQueuenNum. _Queuing decrements it and calls
/// Login when it reaches 0.
/// </summary>
private int _waitCount = 0;

/// <summary>
/// Removes the server-player callback set in InitServerPlayerMessage and drops the item map.
/// </summary>
void OnDestroy()
{
StopAllCoroutines();

if (_serverListItemDict != null)
{
_serverListItemDict.Clear();
_serverListItemDict = null;
}
ServiceProviderManager.RemoveServerPlayerMessageCallBack();
}
#region method

/// <summary>
/// 设置返回按钮设置方法
/// </summary>
/// <param name="method"></param>
public void SetupReturnMethod(Method method)
{
_returnMethod = method;
}

/// <summary>
/// 设置开始按钮设置方法
/// </summary>
/// <param name="method"></param>
public void SetupStartGameMethod(Method method)
{
_startGameMethod = method;
}
#endregion

#region iTouch Event
void Awake()
{
// Loaded once per controller. RefreshServerListItem builds no items while this is null.
serverListItemPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/LoginPrefab/" + "ServerListItemNew") as GameObject;
_serverListItemDict = new Dictionary<int, ServerListItem>();
}

void Start()
{
// The current-server button is shown only once a server has been selected.
currentServer.SetActive(_currentServerMessage != null);
if (loginQueuePanel != null)
{
_loginQueuenNum = loginQueuePanel.transform.FindChild("LoginQueue_number").GetComponent<UILabel>();
}
InitServerList();
}

/// <summary>
/// Runs after Awake, so the item map exists. The list is rebuilt at once on every enable, and
/// OnDisable stops the periodic refresh while the panel is hidden.
/// </summary>
void OnEnable()
{
StartCoroutine(UpdateServerList());
RefreshServerListItem();
}

void OnDisable()
{
StopAllCoroutines();
}


/// <summary>
/// 获取服务器列表并显示
/// </summary>
private ServerMessageList GetServerMessageList()
{
return null;
}

public void InitServerList()
{
_serverListInit = true;
}

public IEnumerator UpdateServerList()
{
while (true)
{
yield return new WaitForSeconds(ServerListController.REFRESHTIME);
ServerConfig.onServerListRefresh = new ServerConfig.CallbackDelegate(this.RefreshServerListItem);
ServerConfig.Refresh();
}
}

/// <summary>
/// 刷新服务器列表
/// </summary>
private void RefreshServerListItem()
{
// These resets happen before the table check, so with a table missing the map and last-server info
// stay empty.
_lastServerInfo = null;
GameDebuger.Log("Refresh the ServerList");
_serverListItemDict.Clear();
if (serverItemTable == null || lastLoginTable == null)
{
return;
}
Utility.removeGameObjectChildren(serverItemTable);
Utility.removeGameObjectChildren(lastLoginTable);
// Written by SaveLastServerId: the most recent server and the one before it. Either value may be
// empty.
string lastServerId = PlayerPrefs.GetString("lastServerId");
string prevServerId = PlayerPrefs.GetString("preServerId");
bool isReset = false;

if (ServerConfig.serverList.Count > 0)
{
GameDebuger.Log("ServerList Count=" + ServerConfig.serverList.Count);
if (serverListItemPrefab != null)
{
List<ServerInfo> recommendServerInfoList = new List<ServerInfo>();
ServerInfo info = null;
ServerListItem item = null;
for (int i = 0; i < ServerConfig.serverList.Count; i++)
{
ServerInfo serverInfo = ServerConfig.serverList[i];
bool isVersion = true;
if (ServiceProviderManager.HasSP() && Version.Release)
{
// With a service provider in a release build, a server is listed only if 100 lies within
// limitVer..limitMaxVer. For example, 90..110 passes and 101..120 does not.
isVersion = (100 >= serverInfo.limitVer && serverInfo.limitMaxVer >= 100);
}
bool isStandAloneFilter = true;
// When filtering is on, the current mode keeps either only names containing "单人" or only names
// without it.
if (StandAloneModel.toFilterServerList())
{
if (StandAloneModel.getCurrMode())
{
isStandAloneFilter = (serverInfo.name.Contains("单人"));
}
else
{
isStandAloneFilter = (!serverInfo.name.Contains("单人"));
}
}
if (serverInfo != null && serverInfo.dboState != 0 && isVersion && isStandAloneFilter)
{
GameObject serverListItem = NGUITools.AddChild(serverItemTable, serverListItemPrefab);
item = serverListItem.GetComponent<ServerListItem>();
item.Setup(serverInfo, SelectServer);
// The previous server gets an unselected last-login entry. The last server below gets one that is
// selected, so the table can show both.
if (prevServerId == (serverInfo.GetServerUID()) && serverInfo.dboState == 1)
{
GameObject serverListLastLoginItem = NGUITools.AddChild(lastLoginTable, serverListItemPrefab);
ServerListItem lastLoginItem = serverListLastLoginItem.GetComponent<ServerListItem>();
lastLoginItem.Setup(serverInfo, SelectServer);
}
if (lastServerId == (serverInfo.GetServerUID()) && serverInfo.dboState == 1)
{
_lastServerInfo = serverInfo;
UpdateLastServerInfoLabel(_lastServerInfo);
GameObject serverListLastLoginItem = NGUITools.AddChild(lastLoginTable, serverListItemPrefab);
ServerListItem lastLoginItem = serverListLastLoginItem.GetComponent<ServerListItem>();
lastLoginItem.Setup(serverInfo, SelectServer);
lastLoginItem.SelectServer();
isReset = true;
}
if (!_serverListItemDict.ContainsKey(serverInfo.serviceId))
{
GameDebuger.Log("Add serviceId : " + serverInfo.serviceId);
_serverListItemDict.Add(serverInfo.serviceId, item);
}
if (serverInfo.recommend == 1 && serverInfo.dboState == 1)
{
recommendServerInfoList.Add(serverInfo);
}
// Ends as the last listed server, which is the fallback default.
info = serverInfo;
}
}

// With no matching last server, a random recommended server (recommend 1, dboState 1) becomes the
// default, otherwise the last listed server. For example, three recommended servers give
// Random.Range(0, 3), an index from 0 to 2.
if (isReset == false)
{
// Shows the "无" placeholder first, and it stays if no server qualifies.
UpdateLastServerInfoLabel();
if (recommendServerInfoList.Count > 0)
{
int index = UnityEngine.Random.Range(0, recommendServerInfoList.Count);
ServerInfo fillInfo = recommendServerInfoList[index];
_lastServerInfo = fillInfo;
UpdateLastServerInfoLabel(_lastServerInfo);
GameObject serverListLastLoginItem = NGUITools.AddChild(lastLoginTable, serverListItemPrefab);
ServerListItem lastLoginItem = serverListLastLoginItem.GetComponent<ServerListItem>();
lastLoginItem.Setup(fillInfo, SelectServer);
lastLoginItem.SelectServer();
}
else if (info != null)
{
_lastServerInfo = info;
UpdateLastServerInfoLabel(_lastServerInfo);
GameObject serverListLastLoginItem = NGUITools.AddChild(lastLoginTable, serverListItemPrefab);
ServerListItem lastLoginItem = serverListLastLoginItem.GetComponent<ServerListItem>();
lastLoginItem.Setup(info, SelectServer);
lastLoginItem.SelectServer();
}
}
RepositionTable();
// Requested after the map is filled, because the callback only updates items found in it.
InitServerPlayerMessage();
}
}
}

/// <summary>
/// /重新排序table
/// </summary>
void RepositionTable()
{
GameDebuger.Log("RepositionTable");
// NGUI tables lay out their new children on their next update.
serverItemTable.GetComponent<UITable>().repositionNow = true;
lastLoginTable.GetComponent<UITable>().repositionNow = true;

}

private void UpdateLastServerInfoLabel(ServerInfo lastServerInfo = null)
{
if (lastServerInfo != null)
{
lastServerInfoLabel.text = ServerNameGetter.GetServerName(lastServerInfo);
}
else
{
lastServerInfoLabel.text = I18nMessagesManager.gettext("无");
}
GameDebuger.Log("UpdateLastServerInfoLabel = " + lastServerInfoLabel.text);

}

/// <summary>
/// 初始化最近所有服务器的角色信息
/// </summary>
void InitServerPlayerMessage()
{
ServiceProviderManager.SetServerPlayerMessageCallBack(_ServerPlayerCallBack);
ServiceProviderManager.RequestPlayerMessage();
}


/// <summary>
/// 取得服务器角色信息回调
/// </summary>
/// <param name="list"></param>
void _ServerPlayerCallBack(ServerPlayerMessageList list)
{
// Players whose serviceId has no listed item are skipped.
if (list == null)
{
GameDebuger.Log(" ServerPlayerMessageList list is null");
return;
}

if (_serverListItemDict != null)
{
for (int i = 0; i < list.players.Count; i++)
{
ServerPlayerMessage info = list.players[i];
if (info != null)
{
GameDebuger.Log(info.nickname + " " + info.grade);
GameDebuger.Log("Message.serviceiD : " + info.serviceId);

if (_serverListItemDict.ContainsKey(info.serviceId))
{
_serverListItemDict[info.serviceId].SetupServerPlayerMessage(info);
}
}
}
}
}

/// <summary>
/// Calls UnSelectServer on the previously chosen item before remembering the new one.
/// </summary>
private void SelectServer(ServerInfo message, ServerListItem listItem)
{
if (message == null) { return; }
_currentServerMessage = message;

if (_currenServerListItem != null)
{
_currenServerListItem.UnSelectServer();
}
_currenServerListItem = listItem;

UpdateCurrentServerMessage();
}

/// <summary>
/// 更新当前服务器信息
/// </summary>
private void UpdateCurrentServerMessage()
{
if (_currentServerMessage == null) { return; }
if (currentServer == null) { return; }
currentServer.SetActive(true);
UILabel curLabel = currentServer.transform.FindChild("CurrentServer").GetComponent<UILabel>();
if (curLabel != null)
{
curLabel.text = ServerNameGetter.GetSelectServerName(_currentServerMessage);
}
}


/// <summary>
/// The history shifts only when the server changes. For example, stored "A" and new "B" give
/// lastServerId "B" and preServerId "A", and logging into "B" again changes nothing. A first save
/// sets only lastServerId.
/// </summary>
private void SaveLastServerId(string curServerId)
{
if (!PlayerPrefs.HasKey("lastServerId"))
{
PlayerPrefs.SetString("lastServerId", curServerId);
}
else
{
string lastServerUID = PlayerPrefs.GetString("lastServerId");
if (!lastServerUID.Equals(curServerId))
{
PlayerPrefs.SetString("lastServerId", curServerId);
PlayerPrefs.SetString("preServerId", lastServerUID);
}
}
}

#endregion


#region public Method

/// <summary>
/// 开始按钮可以选择服务器
/// </summary>
public void StartSelectServerList()
{
// Stops any running _Queuing countdown before the selection view returns.
CancelInvoke();

if (loginQueuePanel != null)
{
loginQueuePanel.SetActive(false);
}
if (serverDraggablePanel != null)
{
serverDraggablePanel.SetActive(true);
}
if (startBtn != null)
{
startBtn.SetActive(true);
}
if (reSelectServersBtn != null)
{
reSelectServersBtn.SetActive(false);
}
// Until InitServerList has set the flag, character info is not requested here.
if (_serverListInit)
{
InitServerPlayerMessage();
}
}

/// <summary>
/// 选择服务器开始等待倒计时
/// </summary>
public void LoginQueue(int waitCD, int waitCount)
{
_waitCount = waitCount;
CancelInvoke();

if (loginQueuePanel != null)
{
loginQueuePanel.SetActive(true);
}
if (serverDraggablePanel != null)
{
serverDraggablePanel.SetActive(false);
}
if (startBtn != null)
{
startBtn.SetActive(false);
}
if (reSelectServersBtn != null)
{
reSelectServersBtn.SetActive(true);
}
if (_loginQueuenNum != null)
{
_loginQueuenNum.text = _waitCount.ToString();
}
// Spreads the ticks evenly, so the count reaches 0 as waitCD runs out. For example, waitCD 30 and
// waitCount 10 tick every 3 seconds and call Login after the tenth tick.
float compute = waitCD / (float)waitCount;
InvokeRepeating("_Queuing", compute, compute);
}

void _Queuing()
{
_waitCount--;
if (_loginQueuenNum != null)
{
_loginQueuenNum.text = _waitCount.ToString();
}
if (_waitCount <= 0)
{
CancelInvoke();
Login();
}
}

/// <summary>
/// 500开始登录
/// </summary>
public void Login()
{
CancelInvoke();

// Without a selection nothing is saved and the start-game callback is not called.
if (_currentServerMessage == null) { return; }
SaveLastServerId(_currentServerMessage.GetServerUID());
UpdateLastServerInfoLabel(_currentServerMessage);

if (_startGameMethod != null)
{
_startGameMethod();
}
}

/// <summary>
/// 500开始登录,服务器列表中的选择服务器
/// </summary>
public void LoginFromServerList()
{
CancelInvoke();

if (_currentServerMessage == null) { return; }
// Unlike Login, this also makes the selection the cached last server.
_lastServerInfo = _currentServerMessage;
SaveLastServerId(_currentServerMessage.GetServerUID());

UpdateLastServerInfoLabel(_lastServerInfo);
if (_startGameMethod != null)
{
_startGameMethod();
}
}


/// <summary>
/// 返回平台登录
/// </summary>
public void ReturnLogin()
{
// 保持闭环
if (ServiceProviderManager.HasSP())
{
// Logs out of the service provider before hiding the panel and running the return callback.
ServiceProviderManager.Logout();
}
if (this.serverPanel != null)
{
serverPanel.SetActive(false);
}
if (this._returnMethod != null)
{
this._returnMethod();
}
}

/// <summary>
/// 返回排队等待界面
/// </summary>
public void ReSelectServer()
{
// Cancels the queue countdown and shows the server list and start button again.
StartSelectServerList();
}

#endregion
}
