/*
 * Each Open sets the texts and callbacks and hides the checkbox, so SetCheckBox has to follow Open
 * to show it. Awake and OnDestroy pair the checkbox subscription.
 */
using UnityEngine;

/// <summary>
/// 确认窗口：标题、内容、确定/取消按钮，可选的关闭按钮和勾选框。由 WindowManager 打开。
/// 取消文字为空时只有确定按钮；按下任一按钮（按钮的 UIButtonMessage 发到本窗口）先关闭窗口再回调。
/// </summary>
public class ConfirmWindowView : MonoBehaviour
{
    //标题栏
    public UILabel titleLabel;
    //具体信息栏
    public UILabel infoLabel;
    public UILabel okLabel;
    public UILabel cancelLabel;
    public GameObject cancelButton;
    //右上角的关闭按钮
    public GameObject closeButton;
    //勾选框（如“不再提示”）
    public UICheckbox checkBox;
    public UILabel checkBoxLabel;

    private WindowManager.CallBackOkHandler _callBack = null;
    private WindowManager.CallBackCanelHandler _callBackCanel = null;
    private WindowManager.CallBackIsChecked _callBackIsChecked = null;
    private System.Action _closeCallBack = null;

    void Awake()
    {
        checkBox.onStateChange += OnCheckBoxChanged;
    }

    public void Open(string title, string msg, string btnOKLabel, WindowManager.CallBackOkHandler callBack,
        string btnCancelLabel, WindowManager.CallBackCanelHandler callBackCanel, bool showCloseBtn, System.Action closeCallBack)
    {
        titleLabel.text = title;
        infoLabel.text = msg;
        okLabel.text = btnOKLabel;
        _callBack = callBack;
        _callBackCanel = callBackCanel;
        // Callbacks may be null; the matching button then only closes the window.
        _closeCallBack = closeCallBack;

        bool hasCancel = !string.IsNullOrEmpty(btnCancelLabel);
        cancelButton.SetActive(hasCancel);
        if (hasCancel)
        {
            cancelLabel.text = btnCancelLabel;
        }
        closeButton.SetActive(showCloseBtn);
        checkBox.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示勾选框，勾选状态改变时回调
    /// </summary>
    public void SetCheckBox(string label, WindowManager.CallBackIsChecked callBackIsChecked)
    {
        _callBackIsChecked = callBackIsChecked;
        checkBoxLabel.text = label;
        checkBox.gameObject.SetActive(!string.IsNullOrEmpty(label));
    }

    private void OnCheckBoxChanged(bool isChecked)
    {
        if (_callBackIsChecked != null)
        {
            // The checked state is passed on at each change; the window itself keeps no record of
            // it.
            _callBackIsChecked(isChecked);
        }
    }

    public void OnOkBtn()
    {
        // Unity destroys the object only at the end of the frame, so the callback still runs with
        // the window alive and may open another window. Each press leads to at most one callback.
        Destroy(gameObject);
        if (_callBack != null)
        {
            _callBack();
        }
    }

    public void OnCancelBtn()
    {
        Destroy(gameObject);
        if (_callBackCanel != null)
        {
            _callBackCanel();
        }
    }

    public void OnCloseBtn()
    {
        Destroy(gameObject);
        // The corner close button reports through its own callback, separate from cancel.
        if (_closeCallBack != null)
        {
            _closeCallBack();
        }
    }

    void OnDestroy()
    {
        // Unsubscribing keeps the checkbox's event from calling into a destroyed window.
        checkBox.onStateChange -= OnCheckBoxChanged;
    }
}
