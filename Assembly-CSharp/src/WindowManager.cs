/*
 * Every opening path ends in CreateWindow. The public methods choose a prefab and the labels, and
 * OpenConfirm or showMessageBox fills in the spawned view. CreateWindow places and records the
 * window, working through the local z coordinate: each level has a base depth, and a new window is
 * pulled forward by one for each window of its level already open. The two static dictionaries,
 * keyed by the same handle, are the only record of open windows. A return of 0 means the prefab
 * could not be spawned and no window exists.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 弹出窗口管理：确认窗口、单按钮窗口和消息框。窗口放在UI层的窗口层（LayerManager.Layer_Window），
/// TOP_LEVEL 的窗口在所有 NORMAL_LEVEL 窗口之前；同一层后打开的窗口在前。
/// 每个窗口有一个句柄id（从1开始），可用 CloseViewByWindowHandleID 关闭。
/// </summary>
public class WindowManager
{
    /// <summary>
    /// Picks the base depth in CreateWindow; windows are counted and stacked only against others of
    /// the same level.
    /// </summary>
    public enum WINDOW_LEVEL
    {
        NORMAL_LEVEL,
        TOP_LEVEL,
    }

    public delegate void CallBackOkHandler();
    public delegate void CallBackCanelHandler();
    public delegate void CallBackIsChecked(bool isChecked);
    public delegate void CallBackIsChecked_2(bool isChecked);

    /// <summary>
    /// 在编辑器工具中预览界面时为 true（那时没有UI层摄像机）
    /// </summary>
    public static bool isToolUse = false;

    /// <summary>
    /// These resource paths go to ResourcePoolManager.SpawnUIPrefab; a path that spawns nothing
    /// makes the open call return 0.
    /// </summary>
    private const string CONFIRM_WINDOW = "Prefabs/window/ConfirmWindow";
    private const string CONFIRM_WINDOW_SCROLLVIEW = "Prefabs/window/ConfirmWindowScrollView";
    private const string MESSAGE_WINDOW = "Prefabs/window/MessageWindow";

    /// <summary>
    /// This is the base z of TOP_LEVEL windows, 20 below LayerManager.Layer_Window, which is the
    /// base of NORMAL_LEVEL windows.
    /// </summary>
    private const int TOP_LEVEL_DEPTH = LayerManager.Layer_Window - 20;

    /// <summary>
    /// Holds the last handle given out; CreateWindow pre-increments it, so handles start at 1, are
    /// never reused, and 0 stays free to mean failure.
    /// </summary>
    private static int _lastWindowId = 0;
    /// <summary>
    /// An entry can outlive its object, which Unity then compares equal to null.
    /// </summary>
    private static Dictionary<int, GameObject> _windows = new Dictionary<int, GameObject>();
    /// <summary>
    /// Read when counting same-level windows, and always removed together with the matching
    /// _windows entry.
    /// </summary>
    private static Dictionary<int, WINDOW_LEVEL> _windowLevels = new Dictionary<int, WINDOW_LEVEL>();

    /// <summary>
    /// 确认窗口，按钮为“确定”“取消”
    /// </summary>
    public static int openConfirmWindow(string title, string msg, CallBackOkHandler callBack,
        CallBackCanelHandler callBackCanel = null, WINDOW_LEVEL level = WINDOW_LEVEL.NORMAL_LEVEL)
    {
        // The fourth argument is the OK callback, so this resolves to the overload that takes a
        // title.
        return openConfirmWindowUserDefault(title, msg, I18nMessagesManager.gettext("确定"), callBack,
            I18nMessagesManager.gettext("取消"), callBackCanel, level);
    }

    /// <summary>
    /// 标题为“提示”的确认窗口；btnCancelLabel 为空时只有确定按钮
    /// </summary>
    public static int openConfirmWindowUserDefault(string msg, string btnOKLabel, CallBackOkHandler callBack,
        string btnCancelLabel = null, CallBackCanelHandler callBackCanel = null, WINDOW_LEVEL level = WINDOW_LEVEL.NORMAL_LEVEL,
        bool showCloseBtn = false, System.Action closeCallBack = null)
    {
        return openConfirmWindowUserDefault(I18nMessagesManager.gettext("提示"), msg, btnOKLabel, callBack,
            btnCancelLabel, callBackCanel, level, showCloseBtn, closeCallBack);
    }

    public static int openConfirmWindowUserDefault(string title, string msg, string btnOKLabel, CallBackOkHandler callBack,
        string btnCancelLabel = null, CallBackCanelHandler callBackCanel = null, WINDOW_LEVEL level = WINDOW_LEVEL.NORMAL_LEVEL,
        bool showCloseBtn = false, System.Action closeCallBack = null)
    {
        // Passes no setup action, so nothing on the view is changed after Open.
        return OpenConfirm(CONFIRM_WINDOW, title, msg, btnOKLabel, callBack, btnCancelLabel, callBackCanel, level, showCloseBtn, closeCallBack, null);
    }

    /// <summary>
    /// 内容可滚动的确认窗口（长文本）
    /// </summary>
    public static int openConfirmWindowScrollView(string title, string msg, string btnOKLabel, CallBackOkHandler callBack,
        string btnCancelLabel = null, CallBackCanelHandler callBackCanel = null)
    {
        return OpenConfirm(CONFIRM_WINDOW_SCROLLVIEW, title, msg, btnOKLabel, callBack, btnCancelLabel, callBackCanel,
            WINDOW_LEVEL.NORMAL_LEVEL, false, null, null);
    }

    /// <summary>
    /// 带勾选框（如“不再提示”）的确认窗口
    /// </summary>
    public static int openConfirmCheckBoxWindowUserDefault(string msg, string btnOKLabel, CallBackOkHandler callBack,
        string btnCancelLabel = null, CallBackCanelHandler callBackCanel = null,
        string checkBoxLabel = null, CallBackIsChecked callBackIsChecked = null)
    {
        // The setup delegate runs after Open, so the check box is set on the already opened view,
        // using the label and callback captured from this call.
        return OpenConfirm(CONFIRM_WINDOW, I18nMessagesManager.gettext("提示"), msg, btnOKLabel, callBack, btnCancelLabel, callBackCanel,
            WINDOW_LEVEL.NORMAL_LEVEL, false, null,
            delegate(ConfirmWindowView view) { view.SetCheckBox(checkBoxLabel, callBackIsChecked); });
    }

    /// <summary>
    /// 只有一个按钮的窗口
    /// </summary>
    public static int openRoundWindowUserDefault(string title, string msg, CallBackOkHandler callBack, string btnOKLabel,
        bool showCloseBtn = false, WINDOW_LEVEL level = WINDOW_LEVEL.NORMAL_LEVEL, bool isModal = true)
    {
        // Passes a null cancel label and callback; the setup step then switches the full-screen
        // mask on or off.
        return OpenConfirm(CONFIRM_WINDOW, title, msg, btnOKLabel, callBack, null, null, level, showCloseBtn, null,
            delegate(ConfirmWindowView view)
            {
                // 非模态窗口不挡住后面的界面
                FullScreenCollider mask = view.GetComponentInChildren<FullScreenCollider>(true);
                // Without a FullScreenCollider in the prefab, isModal has no effect.
                if (mask != null)
                {
                    mask.gameObject.SetActive(isModal);
                }
            });
    }

    /// <summary>
    /// 消息框：只有确定按钮，标题为“提示”
    /// </summary>
    public static int showMessageBox(string msg, CallBackOkHandler callBack = null, bool showCloseBtn = true,
        WINDOW_LEVEL level = WINDOW_LEVEL.NORMAL_LEVEL)
    {
        int id;
        GameObject window = CreateWindow(MESSAGE_WINDOW, level, out id);
        if (window == null)
        {
            return 0;
        }
        MessageWindowView view = window.GetComponent<MessageWindowView>();
        // Open runs first, so the title and OK texts set after it are the ones shown.
        view.Open(window, msg, callBack);
        view.titleLabel.text = I18nMessagesManager.gettext("提示");
        view.okLabel.text = I18nMessagesManager.gettext("确定");
        // Transform.Find looks for a child named CloseButton; if the prefab has none, showCloseBtn
        // is ignored.
        Transform closeButton = window.transform.Find("CloseButton");
        if (closeButton != null)
        {
            closeButton.gameObject.SetActive(showCloseBtn);
        }
        return id;
    }

    /// <summary>
    /// 关闭句柄对应的窗口，窗口已关闭时什么也不做
    /// </summary>
    public static void CloseViewByWindowHandleID(int windowId)
    {
        GameObject window;
        // An unknown handle does nothing, and so does the 0 returned on failure.
        if (_windows.TryGetValue(windowId, out window))
        {
            _windows.Remove(windowId);
            _windowLevels.Remove(windowId);
            // The object may already have been destroyed elsewhere; then only the records are
            // dropped.
            if (window != null)
            {
                NGUITools.Destroy(window);
            }
        }
    }

    /// <summary>
    /// This is the shared path of all confirm windows: create, Open the ConfirmWindowView, then run
    /// the optional setup step. It returns the handle, or 0.
    /// </summary>
    private static int OpenConfirm(string path, string title, string msg, string btnOKLabel, CallBackOkHandler callBack,
        string btnCancelLabel, CallBackCanelHandler callBackCanel, WINDOW_LEVEL level, bool showCloseBtn, System.Action closeCallBack,
        System.Action<ConfirmWindowView> setup)
    {
        int id;
        GameObject window = CreateWindow(path, level, out id);
        if (window == null)
        {
            return 0;
        }
        ConfirmWindowView view = window.GetComponent<ConfirmWindowView>();
        view.Open(title, msg, btnOKLabel, callBack, btnCancelLabel, callBackCanel, showCloseBtn, closeCallBack);
        if (setup != null)
        {
            setup(view);
        }
        return id;
    }

    // 创建窗口并放到所在层所有已打开窗口之前
    private static GameObject CreateWindow(string path, WINDOW_LEVEL level, out int id)
    {
        // Set before any return, so a failed spawn hands the caller 0.
        id = 0;
        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(path);
        if (prefab == null)
        {
            Debug.LogError("WindowManager can not find window : " + path);
            return null;
        }

        int openCount = 0;
        // Iterates over a copy of the keys, because removing from a Dictionary while enumerating
        // it throws.
        foreach (int windowId in new List<int>(_windows.Keys))
        {
            // Unity's null comparison is true for destroyed objects, so their stale records are
            // dropped here.
            if (_windows[windowId] == null)
            {
                _windows.Remove(windowId);
                _windowLevels.Remove(windowId);
            }
            else if (_windowLevels[windowId] == level)
            {
                openCount++;
            }
        }

        GameObject window = NGUITools.AddChild(ModuleManager.Instance.GetModuleParent(), prefab);
        // For example, with two NORMAL_LEVEL windows open, the new one gets z = Layer_Window - 2;
        // a TOP_LEVEL window opened while one top window exists gets Layer_Window - 21.
        int depth = (level == WINDOW_LEVEL.TOP_LEVEL ? TOP_LEVEL_DEPTH : LayerManager.Layer_Window) - openCount;
        Vector3 position = window.transform.localPosition;
        position.z = depth;
        window.transform.localPosition = position;

        id = ++_lastWindowId;
        _windows[id] = window;
        _windowLevels[id] = level;
        return window;
    }
}
