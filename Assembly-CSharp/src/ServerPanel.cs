using com.obrevel.xy.modules.player.dto;
using UnityEngine;

/// <summary>
/// The server choice of the login screen: shows the server list, and starts the login on the
/// server chosen there (saved by the list as lastServerId); also shows the login queue.
/// </summary>
public class ServerPanel : MonoBehaviour
{
    public ServerListController serverListController;

    void Awake()
    {
        serverListController.serverPanel = gameObject;
    }

    public void StartServerList()
    {
        gameObject.SetActive(true);
        serverListController.SetupStartGameMethod(OnStartGame);
        serverListController.StartSelectServerList();
    }

    public void SetupReturnMethod(ServerListController.Method method)
    {
        serverListController.SetupReturnMethod(method);
    }

    public void QueueLogin(LoginQueuePlayerDto dto)
    {
        gameObject.SetActive(true);
        serverListController.LoginQueue(dto.waitCd, dto.waitCount);
    }

    private void OnStartGame()
    {
        Login login = Login.LoginMangerGO.GetComponent<Login>();
        login.OnSelectionChange(PlayerPrefs.GetString("lastServerId"));
        login.LoginTo();
    }
}
