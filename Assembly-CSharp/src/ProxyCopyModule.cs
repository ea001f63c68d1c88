/*
 * Opens the copy window for one copy id and fetches the player's copy data from the server. Open
 * checks a static lock, looks up the Copy config in DataCache and compares the player's grade with
 * its minGrade before spawning the window. The server reply then goes to either the success or the
 * failure callback. Success sets the lock and stores the copy's exitSceneId in sceneId, and Close,
 * which the failure path also calls, clears the lock again.
 */
using com.obrevel.xy.modules.copy.data;
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.services;
using cn.gecko.broadcast;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.dto;

public class ProxyCopyModule {
    /// <summary>
    /// 窗口预设路径.
    /// </summary>
    private const string NAME = "Prefabs/Module/PlayerCopyPrefab/PlayerCopyContent";

    private const string _NAME = "Prefabs/NpcUI/NpcDialogue";  

   private const string CopyPassInfo = "Prefabs/Module/PlayerCopyPrefab/CopyPassInfo";

    /// <summary>
    /// 副本id
    /// </summary>
    private static Copy copy;
    private static int _copyId;

    public static int sceneId = 0;
    /// <summary>
    /// 模块预设.
    /// </summary>
    private static UnityEngine.GameObject module;
    /// <summary>
    /// Cleared by Close and set by a successful server reply, so while a copy window holds its
    /// data, further Open calls return at once.
    /// </summary>
    private static bool canClickCopy = true;
    /// <summary>
    /// 打开窗口.
    /// </summary>
    public static void Open(int copyId) {
        if (!canClickCopy) {
            return;
        }
        _copyId = copyId;
        copy = DataCache.getDtoByCls<Copy>(_copyId);
        if (copy == null) {
            TipManager.AddRedTip(I18nMessagesManager.gettext("copy数据为空！！！！！！"));
            return;
        }
        if (PlayerModel.Instance.GetPlayer().grade < copy.minGrade) {
            TipManager.AddRedTip(copy.minGrade + I18nMessagesManager.gettext("级才能进入"));
            return;
        }
        // The window is spawned and the openCopy request sent only while the cached module
        // reference is null. The request must come after the spawn, since the success callback
        // reads the CopyController from module.
        if (module == null) {
            module = ModuleManager.Instance.OpenFunModule(NAME, -10);

            SetCopyInfo();
        }
    }

    static void SetCopyInfo() {
        ServiceRequestAction.requestServer(CopyService.openCopy(_copyId),
                                           I18nMessagesManager.gettext("请求副本数据中"),
                                           GetPlayerCopyDtoSuccessed,
                                           GetPlayerCopyDtoFailed);
    }

    private static Copy GetCopy(int copyId) {
        return DataCache.getDtoByCls<Copy>(copyId);
    }

    private static void GetPlayerCopyDtoSuccessed(GeneralResponse e) {
        canClickCopy = false;
        sceneId = GetCopy(_copyId).exitSceneId;
        PlayerCopyDto dto = e as PlayerCopyDto;
        module.GetComponent<CopyController>().SetCopyId(_copyId , dto);
    }

    private static void GetPlayerCopyDtoFailed(ErrorResponse e) {
        TipManager.AddRedTip(e.message);
        Close();
    }

    public static void Close() {
        canClickCopy = true;
        ModuleManager.Instance.CloseFunModule(NAME);
    }
}
