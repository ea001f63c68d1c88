/*
 * Shows a titled message with a confirm button and up to two optional checkboxes, forwarding each
 * click or checkbox change to callbacks given in SetData. Checkbox events come from the UICheckbox
 * on each label's parent, hooked in Awake and unhooked in OnDestroy. Until SetData runs, the
 * callbacks are null and events are dropped.
 */
using UnityEngine;

public class WindowWithTwoCheckBoxView : MonoBehaviour
{
    public UILabel _titleLbl;
    public UILabel _contentLbl;
    public UILabel _sureBtnLbl;
    public UILabel _checkBoxLbl_1;
    public UILabel _checkBoxLbl_2;

    private WindowManager.CallBackOkHandler _callBack = null;
    private WindowManager.CallBackCanelHandler _callBackCanel = null;
    private WindowManager.CallBackIsChecked _callBackIsChecked = null;
    private WindowManager.CallBackIsChecked_2 _callBackIsChecked_2 = null;
    private System.Action _closeCallBack = null;

    void Awake()
    {
        // A null first label returns early, so the second checkbox is not hooked either, and
        // OnDestroy follows the same order.
        if (_checkBoxLbl_1 == null) return;
        _checkBoxLbl_1.transform.parent.GetComponent<UICheckbox>().onStateChange += OnStateChange_1;

        if (_checkBoxLbl_2 == null) return;
        _checkBoxLbl_2.transform.parent.GetComponent<UICheckbox>().onStateChange += OnStateChange_2;        
    }

    void OnStateChange_1(bool b)
    {
        if (_callBackIsChecked != null)
            _callBackIsChecked(b);
    }


    void OnStateChange_2(bool b)
    {
        if (_callBackIsChecked_2 != null)
            _callBackIsChecked_2(b);
    }

    public void SetData(
        string title_, 
        string content_, 
        string sureBtn_ = null, 
        WindowManager.CallBackOkHandler callBackOkHandler_ = null, 
        string checkBoxLbl_1 = null,
        WindowManager.CallBackIsChecked callBackCheckBox_1 = null ,
        string checkBoxLbl_2 = null,
        WindowManager.CallBackIsChecked_2 callBackCheckBox_2 = null,
        System.Action closeCallBack = null)
    {
        _titleLbl.text = title_;
        _contentLbl.text = content_;
        _sureBtnLbl.text = sureBtn_;

        // Both checkbox labels must be assigned here, since they are used directly.
        _checkBoxLbl_1.text = checkBoxLbl_1;
        _checkBoxLbl_2.text = checkBoxLbl_2;

        _callBack = callBackOkHandler_;

        _callBackIsChecked = callBackCheckBox_1;

        _callBackIsChecked_2 = callBackCheckBox_2;

        _closeCallBack = closeCallBack;

        //设置显示或不显示选择框
        _checkBoxLbl_1.gameObject.SetActive(!string.IsNullOrEmpty(checkBoxLbl_1));
        // A checkbox whose caption is null or empty is hidden, so callers omit a checkbox by
        // leaving its caption out.
        _checkBoxLbl_2.gameObject.SetActive(!string.IsNullOrEmpty(checkBoxLbl_2));
    }

    /// <summary>
    /// 右上角的关闭按钮
    /// </summary>
    public void OnCloseBtn()
    {
        // Only reports the click; hiding or destroying the window is left to the callback.
        if (_closeCallBack != null) _closeCallBack();
    }
    /// <summary>
    /// 确定按钮
    /// </summary>
    public void OnClickSureBtn()
    {
        if (_callBack != null) _callBack();
    }

    void OnDestroy()
    {
        if (_checkBoxLbl_1 == null) return;
        _checkBoxLbl_1.transform.parent.GetComponent<UICheckbox>().onStateChange -= OnStateChange_1;

        if (_checkBoxLbl_2 == null) return;
        _checkBoxLbl_2.transform.parent.GetComponent<UICheckbox>().onStateChange -= OnStateChange_2;  
    }
}
