/*
 * Fills a confirm window with a message, OK and cancel captions and a cost, then reports button
 * clicks through the stored callbacks. Each button first calls the close callback, passing true
 * only for the close button. Hiding or destroying the window object is left to that callback.
 */
using UnityEngine;
using System;

public class WindowSingleGoldView : MonoBehaviour
{
    //标题栏
    public UILabel titleLabel;
    //具体信息栏
    public UILabel infoLabel;
    //OK按钮
    public UILabel okLabel;
    public UILabel okCostLabel;
    public UILabel cancelLabel;

    //窗口本身
    private GameObject _view = null;
    //回调函数
    private Action<int> _callBack = null;
    private Action<bool> _closeCallBack = null;
    private Action _callBackCanel = null;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Open(GameObject view, string msg, string btnOKLabel, int btnOKCost, Action<int> callBack, string btnCancelLabel, Action callBackCanel, Action<bool> closeCallBack = null)
    {
        _view = view;
        _view.SetActive(true);
        _callBack = callBack;
        _callBackCanel = callBackCanel;
        _closeCallBack = closeCallBack;
        infoLabel.text = msg;
        okLabel.text = btnOKLabel;
        okCostLabel.text = btnOKCost.ToString();
        cancelLabel.text = btnCancelLabel;
    }

    //点击关闭按钮
    public void OnCloseBtn()
    {
        CloseWindow(true);
    }

    //点击OK按钮
    public void OnOkBtn()
    {
        CloseWindow(false);
        if (_callBack != null)
        {
            // The cost reaches the callback by parsing the label text written in Open, so that
            // label must keep holding a plain integer.
            _callBack(int.Parse(okCostLabel.text));
        }
    }

    public void OnCancelBtn()
    {
        CloseWindow(false);
        if (_callBackCanel != null)
        {
            _callBackCanel();
        }
    }

    private void CloseWindow(bool onlyClosed)
    {
        if (_closeCallBack != null)
        {
            _closeCallBack(onlyClosed);
        }
    }
}
