/*
 * Toggles the main UI between shown and hidden, either from a button or from a two-finger pinch,
 * and pulses the button's alpha every frame. Update records both finger positions when a second
 * touch begins, unless ModuleManager reports a module open. The gesture ends when a finger lifts,
 * or after the fingers stay still for StopThreshold seconds. OnMoveEnd then compares the finger
 * spread at that moment with the spread at the start, using deltaMove: spreading wider than
 * threshold hides the UI, and pinching closer shows it. ShowUI and HideUI change m_IsHide and the
 * button rotation only when MainUI_Show returns true, so a refused request leaves state untouched.
 */
using UnityEngine;

public class MainUIHideAnchor : MonoBehaviour
{
    public Transform m_ButtonTrans;//按钮transform组件，按钮翻转时需要
    public UISprite m_ButtonSprite;//按钮自动渐隐，需要

    /// <summary>
    /// Filled in Start from the main UI object when not assigned in the inspector; every show or
    /// hide request goes through it.
    /// </summary>
    public PlayerInfoPaneController playerInfoPaneController;

    private const float StopThreshold = 0.5f;//多点滑动停顿秒
    private bool m_IfCheckGestures = false;//是否需要进行手势判定
    private Vector2 oldPosition1;//多点触摸起始坐标1
    private Vector2 oldPosition2;//多点触摸起始坐标2
    /// <summary>
    /// Compared with the change in distance between the two fingers in screen pixels, not with how
    /// far either finger moved.
    /// </summary>
    private float threshold = 40f;//手势判定的最低触控阈值
    /// <summary>
    /// Last result of deltaMove; positive means the fingers moved apart.
    /// </summary>
    private float m_TotalMove = 0f;//累积拉动距离
    /// <summary>
    /// Records the last successful change, so OnHideButton knows which way to toggle.
    /// </summary>
    private bool m_IsHide = false;
    private bool m_MoveStarted = false;//触控移动开始
    private float m_StopTimer = 0f;//触控移动停顿计时

    private float tweenSpeed = 0.6f;//渐隐时间
    /// <summary>
    /// Target alpha of the pulse; Update flips it between 1 and 0.3.
    /// </summary>
    private float desAlpha = 1f;

	void Start () {
        if (playerInfoPaneController == null)
        {
            playerInfoPaneController = UIManager.Instance.GetMainUIObj().GetComponent<PlayerInfoPaneController>();
        }
	}

    void OnEnable()
    {
        m_IfCheckGestures = true;
    }

    void OnDisable()
    {
        m_IfCheckGestures = false;
    }

    /// <summary>
    /// Button handler: each press calls HideUI or ShowUI depending on m_IsHide.
    /// </summary>
    void OnHideButton()
    {
        if (m_IsHide == false)
        {
            HideUI(); 
        }
        else
        {
            ShowUI();
        }
    }

    void ShowUI()
    {
        if (playerInfoPaneController.MainUI_Show(true))
        {
            m_IsHide = false;
            SetButtonState(true);
        }
    }

    void HideUI()
    {
        if (playerInfoPaneController.MainUI_Show(false))
        {
            m_IsHide = true;
            SetButtonState(false);
        }
    }

    /// <summary>
    /// An upright button marks the UI as shown; a 180 degree turn around Z marks it hidden.
    /// </summary>
    public void SetButtonState(bool _show)
    {
        if (_show)
        {
            m_ButtonTrans.localRotation = Quaternion.Euler(Vector3.zero);
        }
        else
        {
            m_ButtonTrans.localRotation = Quaternion.Euler(new Vector3(0, 0, 180));
        }
    }

	void Update () {
        //触控判定
        if (m_IfCheckGestures)
        {
            if (Input.touchCount > 1)//双指判断
            {
                // A gesture starts only on a frame where one of the first two touches begins.
                // Touches already down when the component becomes enabled never start one.
                if (!m_MoveStarted && (Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(1).phase == TouchPhase.Began))
                {
                    if (!ModuleManager.Instance.IsAndModuleOpen())
                    {
                        oldPosition1 = Input.GetTouch(0).position;
                        oldPosition2 = Input.GetTouch(1).position;
                        m_MoveStarted = true;
                    }
                }
                else if(m_MoveStarted)
                {
                    if (Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Ended)//触控离开
                    {
                        m_MoveStarted = false;
                        // Reset so the next gesture gets a full pause window.
                        m_StopTimer = StopThreshold;
                        // The result is ignored here: the gesture ends on release even if the
                        // spread stayed within threshold.
                        OnMoveEnd();
                    }
                    else if (Input.GetTouch(0).phase == TouchPhase.Stationary || Input.GetTouch(1).phase == TouchPhase.Stationary)//触控停顿
                    {
                        m_StopTimer -= Time.deltaTime;
                        // A pause ends the gesture only if the spread crossed the threshold.
                        // Otherwise the timer stays at or below zero, and each later stationary
                        // frame retries OnMoveEnd until the spread is large enough or a finger
                        // lifts.
                        if (m_StopTimer <= 0f && OnMoveEnd())
                        {
                            m_MoveStarted = false;
                            m_StopTimer = StopThreshold;
                        }
                    }
                    else
                    {
                        // Any frame where neither finger is stationary restarts the pause
                        // countdown.
                        m_StopTimer = StopThreshold;
                    }
                }
            }
            else
            {
                // Dropping below two touches cancels the gesture without evaluating it.
                m_MoveStarted = false;
                m_StopTimer = StopThreshold;
            }
        }
        

        //渐显渐隐的效果
        if (m_ButtonSprite.alpha < 0.31)
        {
            // Direction flips near the ends of the 0.3 to 1 range rather than exactly at them,
            // because alpha changes in per-frame steps and can pass the bound by one step.
            desAlpha = 1f;
        }
        else if(m_ButtonSprite.alpha > 0.99)
        {
            desAlpha = 0.3f;
        }
        // Alpha moves by tweenSpeed per second toward desAlpha; at 0.6, a swing from 0.3 to 1
        // takes about 1.2 seconds.
        m_ButtonSprite.alpha = ((desAlpha == 1f)? m_ButtonSprite.alpha + Time.deltaTime * tweenSpeed : m_ButtonSprite.alpha - Time.deltaTime * tweenSpeed);
	}

    bool OnMoveEnd()
    {
        Vector2 NewPosition1 = Input.GetTouch(0).position;
        Vector2 NewPosition2 = Input.GetTouch(1).position;
        // Example: fingers 100 px apart at the start and 160 px apart now give 60, which is above
        // 40, so HideUI runs. Going from 160 px to 100 px gives -60, and ShowUI runs.
        m_TotalMove = deltaMove(oldPosition1, oldPosition2, NewPosition1, NewPosition2);
        if (m_TotalMove > threshold)
        {
            HideUI();
            return true;
        }
        else if (m_TotalMove < -threshold)
        {
            ShowUI();
            return true;
        }
        else
            return false;
    }

    /// <summary>
    /// Returns the new distance between the two points minus the old distance, both Euclidean
    /// distances in screen pixels.
    /// </summary>
    float deltaMove(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)//双击位移判断计算函数
    {
        float o= Mathf.Sqrt((oP1.x-oP2.x)*(oP1.x-oP2.x)+(oP1.y-oP2.y)*(oP1.y-oP2.y));
        float n= Mathf.Sqrt((nP1.x-nP2.x)*(nP1.x-nP2.x)+(nP1.y-nP2.y)*(nP1.y-nP2.y));
        return n-o;
    }
}
