/*
 * Drives the tutorial pointer. It shows either a finger or a tooltip over a target object, follows
 * a chosen object each frame, and reports the result through one of two delegates. PointTo removes
 * any earlier timer, records the target and callbacks, and attaches a UIButtonMessage that routes
 * the target's button event to OnGuideButtonClick. In force mode it also pulls the target to the
 * anchor's depth and shows a blocking collider sprite. A click tears everything down through
 * DoDestroy and fires the click delegate after two end-of-frame waits. A timeout, a target that
 * goes inactive or a missing target go through PauseGuide, which tears down and fires the pause
 * delegate instead.
 */
using UnityEngine;
using System.Collections;

public class PointToGameObject : MonoBehaviour {
    
    public delegate void ClickFinishDelegate();
    public delegate void GuidePauseDelegate();
    
    static PointToGameObject _instance;
    
    /// <summary>
    /// Counts ticks of the non-force timer; it returns to 0 only when DestroyTimer removes an
    /// existing timer.
    /// </summary>
    private int TimeCount = 0;
    
    /// <summary>
    /// Tick limit before the guide pauses itself; each PointTo call overwrites it.
    /// </summary>
    private int _guideTimeCount = 60;
    
    public static PointToGameObject Instance {
        get {
            if (_instance == null) {
                // Requires an active object named GuideAnchor that carries this component; Start
                // also sets _instance directly.
                _instance = GameObject.Find("GuideAnchor").GetComponent<PointToGameObject>();
            }
            return _instance;
        }
    }
    
    private GameObject _guideAnchor;
    private Transform _guideAnchorTransform;
    
    private GameObject _guideArbow;
    private GameObject _guideFinger;
    private GameObject _boxColliderSprite;
    
    /// <summary>
    /// The visual currently shown (finger or tooltip), or null when no guide is running; several
    /// checks treat null as "no guide".
    /// </summary>
    private GameObject _currentGuideStyle = null;
    
    private Vector2 _arbowCenterPoint;
    
    private UIButtonMessage _guideButtonMessage;
    
    /// <summary>
    /// In force mode the target is brought forward, a blocking collider is shown and no timeout
    /// timer runs.
    /// </summary>
    private bool _forceGuide = false;
    
    /// <summary>
    /// When set, Update does not pause the guide if the target goes inactive, and HideGuide and
    /// CheckGuide toggle the visual.
    /// </summary>
    private bool _needKeepGuide = false;
    
    private GameObject _guideTipGO;
    private GuideTipCtrlScript _guideTipCtrl;
    
    private GameObject _borderSprite;

    private float _offsetX = 0;
    private float _offsetY = 0;

    private MonoTimer monoTimer;

    // 动作执行完毕的回调，但是要等引导的界面完成了消失动作过后再回调该函数
    private ClickFinishDelegate _clickFinishDelegate;
    private GuidePauseDelegate _guidePauseDelegate;

    private GameObject _gameObject;
    private GameObject _pointToObject;
    /// <summary>
    /// The target's world position before force mode moves it; DoDestroy puts it back.
    /// </summary>
    private Vector3 _oriPosition;
    
    private void Start ()
    {
        _guideAnchor = this.gameObject;
        
        // The tooltip prefab is spawned as a child of the anchor at local z -100, and all guide
        // visuals start hidden.
        _guideTipGO = Utility.AddChild( _guideAnchor , ResourcePoolManager.Instance.SpawnUIPrefab( "Prefabs/Guide/GuideTipPrefab" ) as GameObject , 0 , 0 , -100 );
        _guideTipCtrl = _guideTipGO.GetComponent< GuideTipCtrlScript >();
        _borderSprite = _guideTipGO.transform.FindChild( "borderSprite" ).gameObject;
      
        _guideAnchorTransform = _guideAnchor.transform;
        _guideArbow =  _guideAnchorTransform.FindChild("GuideArbow").gameObject;
        _guideFinger = _guideAnchorTransform.FindChild("GuideFinger").gameObject;
        _boxColliderSprite = _guideAnchorTransform.FindChild("BoxColliderSprite").gameObject;
        
        _guideArbow.SetActive(false);
        _guideFinger.SetActive(false);
        _boxColliderSprite.SetActive(false);
        _guideTipGO.SetActive(false);
        
        _instance = this;
    }
    
    /// <summary>
    ///指向的对象
    /// </summary>
    /// <param name="gameObject">Game object.</param>
    /// <param name="clickFinishDelegate">游戏对象所需要响应的回调函数，即按了这个后引导箭头指向下一个游戏对象.</param>
    /// <param name="pointToObject">游戏运行时该游戏对象要指向的游戏对象.</param>
    public void PointTo( GameObject gameObject , ClickFinishDelegate clickFinishDelegate = null , 
                        GuidePauseDelegate guidePauseDelegate = null,
                        GameObject pointToObject = null , 
                        string guideTip = "" , 
                        float offsetX = 0 , float offsetY = 0 ,
                        bool keepGuide = false ,
                        bool forceGuide = false , 
                        GuideTipDirection dir = GuideTipDirection.Auto ,
                        float offsetZ = 0,
                        int guideTimeCount = 60
        )
    {
        // Removing any earlier timer first keeps ticks from two guides from adding up, and
        // DestroyTimer also resets TimeCount.
        DestroyTimer();
        if( !forceGuide )
        {
            StartTimer();
        }
        _gameObject = gameObject;
        
        _needKeepGuide = keepGuide;
        
        _guideTimeCount = guideTimeCount;
        
        // The delegates are stored before the target check, so a null or inactive target still
        // reports through the pause delegate. PauseGuide's DoDestroy also removes the timer that
        // was just started.
        _guidePauseDelegate = guidePauseDelegate;
        _clickFinishDelegate = clickFinishDelegate;
        
        if( gameObject == null || !gameObject.activeInHierarchy )
        {
            PauseGuide();
            return;
        }
        _forceGuide = forceGuide;
        
        if( pointToObject == null )
        {
            pointToObject = gameObject;
        }
        _pointToObject = pointToObject;

        // Only an object named VirtualJoystick gets the finger; every other target gets the
        // tooltip.
        if( gameObject.name == "VirtualJoystick" )
        {
            _currentGuideStyle = _guideFinger;
        }
        else
        {
            _currentGuideStyle = _guideTipGO;
        }
        _currentGuideStyle.SetActive( true );
        
        if( _guideTipCtrl == null )
        {
            _guideTipCtrl = _guideTipGO.GetComponent< GuideTipCtrlScript >();
        }
        
        _offsetX = offsetX;
        _offsetY = offsetY;
        // The visual is first snapped onto the point-to object in world space, then shifted by the
        // offsets in local space, with local z moved by -10 plus offsetZ.
        _currentGuideStyle.transform.position = new Vector3( pointToObject.transform.position.x , pointToObject.transform.position.y  , pointToObject.transform.position.z );
        _currentGuideStyle.transform.localPosition += new Vector3( offsetX , offsetY , -10 + offsetZ );
        
        // DoDestroy removes this added UIButtonMessage again, so each PointTo must be paired with
        // a click or a pause.
        _guideButtonMessage = _gameObject.AddComponent<UIButtonMessage>();
        _guideButtonMessage.target = this.gameObject;
        _guideButtonMessage.functionName = "OnGuideButtonClick";
        // Recorded before force mode changes the target's z, so that the teardown can restore it.
        _oriPosition = _gameObject.transform.position;
        
        // An empty tip falls back to the localized default text.
        if( string.IsNullOrEmpty( guideTip ) )
        {
            _guideTipCtrl.UpdateTip( I18nMessagesManager.gettext( "点击这里" ) , dir );
        }
        else
        {
            _guideTipCtrl.UpdateTip( guideTip , dir );
        }
        if( _forceGuide )
        {
            // Any UIButtonOffset is disabled so that it does not move the target away from the
            // forced position; DoDestroy turns it back on.
            UIButtonOffset buttonOffset = _gameObject.GetComponent<UIButtonOffset>();
            if( buttonOffset != null )
            {
                buttonOffset.enabled = false;
            }
            // The target takes the anchor's z, and the visual's local z is reset to 0, which drops
            // the -10 shift applied above.
            _gameObject.transform.position = new Vector3( _oriPosition.x , _oriPosition.y , _guideAnchorTransform.position.z );
            Vector3 ss = _currentGuideStyle.transform.localPosition;
            _currentGuideStyle.transform.localPosition = new Vector3( ss.x , ss.y , 0 );
        }
        
        // The collider sprite is shown only in force mode; IsForceMode reads its state.
        _boxColliderSprite.SetActive( _forceGuide );
    }
    
    private void Update()
    {
        // Unless the guide is kept, a target that is destroyed or deactivated while the visual is
        // shown pauses the guide.
        if( !_needKeepGuide && _currentGuideStyle != null && _currentGuideStyle.activeSelf )
        {
            if( _gameObject == null || !_gameObject.activeInHierarchy )
            {
                PauseGuide();
            }
        }
        if( _currentGuideStyle != null && _pointToObject != null && _pointToObject.activeInHierarchy )
        {
            // Follows the point-to object but keeps the visual's current z, so the depth set by
            // PointTo survives; the x and y offsets are then added again.
            _currentGuideStyle.transform.position = new Vector3( _pointToObject.transform.position.x , _pointToObject.transform.position.y  , _currentGuideStyle.transform.position.z );
            _currentGuideStyle.transform.localPosition += new Vector3( _offsetX , _offsetY , 0 );
        }
    }
    
    #region monotimer

    private void StartTimer()
    {
        monoTimer = TimerManager.GetTimer( "guild" );
        // Ticks at an interval of 1 and calls DoGuildTimer each time.
        monoTimer.Setup2Time( 1, new MonoTimer.MonoTimeEventHandler( DoGuildTimer ));
        monoTimer.Play();
    }

    private void DestroyTimer()
    {
        if( monoTimer != null )
        {
            monoTimer.Stop();
            TimerManager.RemoveTimer( monoTimer );
            monoTimer = null;
            TimeCount = 0;

        }
    }

    private void DoGuildTimer()
    {
        // With the default of 60, ticks 1 to 60 count up and the 61st tick pauses the guide.
        if ( TimeCount < _guideTimeCount)
        {
            TimeCount += 1;
        }
        else
        {

            PauseGuide();

        }

    }

    #endregion


    public void OnGuideButtonClick()
    {
        DoDestroy();
        // The pause delegate is cleared after teardown so that only the click delegate fires; the
        // click delegate is read when OnDelayFinish resumes.
        _guidePauseDelegate = null;
        StartCoroutine( "OnDelayFinish" );
    }

    IEnumerator OnDelayFinish()
    {
        // The first wait resumes at the end of the click's frame and the second at the end of the
        // next frame, so the callback runs after the teardown has taken effect.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        if( _clickFinishDelegate != null )
        {
            _clickFinishDelegate();
        }
    }
    
    /// <summary>
    /// Teardown shared by click and pause. The delegates are left for the callers to clear.
    /// </summary>
    private void DoDestroy()
    {
        DestroyTimer();
        _needKeepGuide = false;
        
        if( _guideButtonMessage != null )
        {
            Destroy( _guideButtonMessage );
            _guideButtonMessage = null;
        }
        if( _currentGuideStyle != null )
        {
            _currentGuideStyle.SetActive( false );
            _currentGuideStyle = null;
        }
        // Position and UIButtonOffset are restored only if the current guide was forced.
        if( _gameObject != null && _forceGuide )
        {
            _gameObject.transform.position = _oriPosition;
            UIButtonOffset buttonOffset = _gameObject.GetComponent<UIButtonOffset>();
            if( buttonOffset != null )
            {
                buttonOffset.enabled = true;
            }
        }

        _boxColliderSprite.SetActive( false );
        _gameObject = null;
    }
    
    public bool IsForceMode()
    {
        // Reads the collider sprite's visibility rather than _forceGuide, so it turns false as
        // soon as the teardown hides the sprite.
        return _boxColliderSprite.activeInHierarchy;
    }
    
    private void PauseGuide()
    {
        DoDestroy();
        // Clearing the click delegate keeps a pending OnDelayFinish from firing it after a pause.
        _clickFinishDelegate = null;
        if( _guidePauseDelegate != null )
        {
            _guidePauseDelegate();
        }
    }
    
    public void HideGuide()
    {
        // Works only in keep mode; the target, the button hook and the timer stay in place.
        if( _needKeepGuide && _currentGuideStyle != null )
        {
            _currentGuideStyle.SetActive( false );
        }
    }
    
    public void CheckGuide()
    {
        if( _needKeepGuide )
        {
            if( _currentGuideStyle != null )
            {
             _currentGuideStyle.SetActive( true );
            }
        }
        else
        {
            // Outside keep mode, GuideManager decides what guide comes next.
            GuideManager.Instance.CheckRemineGuide();
        }
    }
    
    public bool HasPointTo()
    {
        // True only while a visual is set and active in the hierarchy, so a kept guide hidden by
        // HideGuide reports false.
        if( _currentGuideStyle != null )
        {
            return _currentGuideStyle.activeInHierarchy;
        }
        return false;
    }
}
