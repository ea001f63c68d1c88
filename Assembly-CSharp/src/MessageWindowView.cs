using UnityEngine;

public class MessageWindowView : MonoBehaviour
{
    //标题栏
    public UILabel titleLabel;
    //具体信息栏
    public UILabel infoLabel;
    //OK按钮
    public UILabel okLabel;

    //窗口本身
    private GameObject _view = null;
    //回调函数
    private WindowManager.CallBackOkHandler _callBack = null;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Only the message label is filled; callBack may be null.
    /// </summary>
    public void Open(GameObject view, string msg, WindowManager.CallBackOkHandler callBack)
    {
        _view = view;
        _callBack = callBack;
        infoLabel.text = msg;
    }

    //点击关闭按钮
    public void OnCloseBtn()
    {
        Destroy(_view);
    }

    //点击OK按钮
    public void OnOkBtn()
    {
        // The window is destroyed before the callback runs, so the callback must not expect it to
        // stay open.
        OnCloseBtn();
        if (_callBack != null)
        {
            _callBack();
        }
    }
}
