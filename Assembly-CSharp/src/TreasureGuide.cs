/*
 * Shows a treasure-hunt guide whose arrow and marker follow events from
 * TreasureController.Instance, and whose label shows the description text those events send.
 * OnEnable subscribes and OnDisable unsubscribes, so the handlers are attached only while the
 * guide is enabled. Show and Hide record the wanted state in isHide and toggle _parentObject.
 * Awake clears the label and starts the guide hidden.
 */
using UnityEngine;


/// <summary>
/// TreasureGuide : 寻宝引导。
/// </summary>
public class TreasureGuide : MonoBehaviour
{
    #region ExposeProperty
    /// <summary>
    /// _arrowTrans : 箭头 Transform。
    /// </summary>
    public Transform _arrowTrans;

    /// <summary>
    /// _tutengTrans : 土疙瘩 Transform。
    /// </summary>
    public Transform _tutengTrans;

    /// <summary>
    /// _parentObject : 父物体。
    /// </summary>
    public GameObject _parentObject;

    /// <summary>
    /// _tipLabel : 描述标签。
    /// </summary>
    public UILabel _tipLabel;
    #endregion

    #region NonePublic
    /// <summary>
    /// mCantRotate : 无方向。
    /// </summary>
    bool mCantRotate = false;
    #endregion

    #region IsHide
    /// <summary>
    /// isHide : 寻宝引导是否隐藏。
    /// </summary>
    public bool isHide { get; set; }
    #endregion

    #region MonoBehaviour
    /// <summary>
    /// Awake
    /// </summary>
    void Awake()
    {
        _tipLabel.text = string.Empty;

        Hide_Private();
    }

    /// <summary>
    /// OnEnable
    /// </summary>
    void OnEnable()
    {
        if (TreasureController.Instance != null)
        {
            // Subscribes only if the controller exists at enable time; a controller created later
            // sends nothing here until the next enable.
            TreasureController.Instance.onTreasureAngleUpdate += OnTreasureAngleUpdate;
            TreasureController.Instance.onTreasureDistanceDescriptionNotify += OnTreasureDescriptionNotify;
        }

        // A guide closed with Hide stays hidden when it is enabled again.
        if (isHide)
        {
            CancelAll();
        }
    }

    /// <summary>
    /// OnDisable
    /// </summary>
    void OnDisable()
    {
        if (TreasureController.Instance != null)
        {
            // Unsubscribing here keeps each new enable from adding a second copy of the handlers.
            TreasureController.Instance.onTreasureAngleUpdate -= OnTreasureAngleUpdate;
            TreasureController.Instance.onTreasureDistanceDescriptionNotify -= OnTreasureDescriptionNotify;
        }
    }
    #endregion

    #region CancelAll
    /// <summary>
    /// 取消显示和隐藏。
    /// </summary>
    void CancelAll()
    {
        Hide_Private();
    }
    #endregion

    #region Show << & >> Hide
    /// <summary>
    /// 显示显示。
    /// </summary>
    void Show_Private()
    {
        CancelHide();
    }

    /// <summary>
    /// 取消隐藏。
    /// </summary>
    void CancelHide()
    {        
        // Both show and hide helpers check the current state first, so repeated Show or Hide calls
        // change nothing more.
        if (!NGUITools.GetActive(_parentObject))
        {
            NGUITools.SetActiveSelf(_parentObject, true);
        }
    }

    /// <summary>
    /// 隐藏显示。
    /// </summary>
    void Hide_Private()
    {        
        if (NGUITools.GetActive(_parentObject))
        {
            NGUITools.SetActive(_parentObject, false);
        }
    }

    /// <summary>
    /// 显示显示。
    /// </summary>
    public void Show()
    {
        isHide = false;

        Show_Private();
    }

    /// <summary>
    /// 隐藏显示。
    /// </summary>
    public void Hide()
    {
        isHide = true;

        CancelAll();
    }
    #endregion

    #region Callback
    /// <summary>
    /// OnTreasureAngleUpdate
    /// </summary>
    /// <param name="angle">角度。</param >
    void OnTreasureAngleUpdate(float angle, bool shouldRotate)
    {
        // While shouldRotate is false, mCantRotate latches after the first call. That call drops
        // the marker to y -20 and resets the arrow to zero rotation, and later calls return at
        // once.
        if (!shouldRotate)
        {
            if (mCantRotate)
            {
                return;
            }

            mCantRotate = true;
            
            _tutengTrans.localPosition = new Vector3(0.0f, -20.0f, 0.0f);
            _arrowTrans.eulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
        }
        else
        {
            // The first rotating call after the latch moves the marker back to y 4. Every rotating
            // call sets the arrow's z angle, so angle 90 gives eulerAngles (0, 0, 90).
            if (mCantRotate)
            {
                mCantRotate = false;

                _tutengTrans.localPosition = new Vector3(0.0f, 4.0f, 0.0f);
            }

            _arrowTrans.eulerAngles = new Vector3(0.0f, 0.0f, angle);
        }
    }

    /// <summary>
    /// OnTreasureDescriptionNotify
    /// </summary>
    /// <param name="description">描述。</param >
    void OnTreasureDescriptionNotify(string description)
    {
        _tipLabel.text = description;
    }
    #endregion

    #region ButtonHandler
    /// <summary>
    /// OnCloseButtonClicked
    /// </summary>
    void OnCloseButtonClicked()
    {
        Hide();
    }
    #endregion
}
