/*
 * Holds one shared set of references to the scene's layer roots, cameras, guide anchor and skybox
 * parts, together with integer layer constants. Setup looks each object up by name and caches it
 * in a private field, and the getters only return those fields. So every getter returns null until
 * Setup has run, and keeps returning null for anything Setup did not find.
 */
using UnityEngine;

/**
 * 图层管理器
 */
public class LayerManager
{
    /// <summary>
    /// Layer values run from 0 for the main layer down to -110. Each constant is a plain int, and
    /// nothing in this class reads them.
    /// </summary>
    public const int Layer_Main = 0;                             // 主界面层次（战斗，剧情，过场动画）
    public const int Layer_Module = -10;                         // 主模块层次
    public const int Layer_SubModule = -23;                      // 模块内的次级模块层次（如角色内的神兵模块）
	public const int Layer_ThreeModule = - 25;						//三层基本模块，兑换模块使用（兑换）
	public const int Layer_UI_EFFECT = -30;	// 主模块内的特效播放层（特效播放层，让ui特效可见）
    public const int Layer_FourModule = -40;			//主模块内用的第四层,和效果层分开，方便界面切换时的隐藏

    public const int Layer_Dialogue = -50;                       // 对话界面层次
    public const int Layer_Chat = -30;                           // 聊天界面层次
    public const int Layer_GuideAnchor = -60;                    // 指示层
    public const int Layer_MissonTips = -68;                        // 任务提示的层
    public const int Layer_SceneChangeEffect = -69;              // 地图切换特效层次
	public const int Layer_FadeInOut = -70;							//Logo的淡入淡出
    public const int Layer_PetGet = -74;                            // 神兽获得及替换
    public const int Layer_HUD = -80;                            // HUD文字飘分（包括不会飘动的文字和飘动上去消失掉的文字）
    public const int Layer_StoryBlackScreen = -87;               // 剧情加载黑屏
    public const int Layer_StoryTipWindow = -88;                 // 剧情流程中，任务提交签到，显示的提示
    public const int Layer_MovieModeScreen = -89;                // 电影模式黑屏
    public const int Layer_ResquestLoadingTip = -90;             // 网络请求Loading提示
    public const int Layer_Window = -100;                         // 弹出窗口，软键盘画质选择
    public const int Layer_StoryExitButton = -110;               // 剧情跳过按钮
    


    private GameObject _battleLayer;                            //战斗层
    private GameObject _worldLayer;                             //世界地图层
    private GameObject _storyLayer;                             //过场动画层
    private GameObject _uiLayer;                                //UI层
    private GameObject _worldCameraObj;                         //世界摄像机Obj
    private GameObject _camPrivot;                              //摄像机对象
    private GameObject _GuideUIAnchor;                          //指引UI锚点

    private GameObject _playerNameCamera;                       //角色姓名的摄像机

    private Transform _skyboxTransform;                         //skybox
    private Transform _skyboxFar;                               //skybox的远场
    private Transform _skyboxNear;                              //skybox的近场

    /// <summary>
    /// The constructor is private, so the static instance exposed through Instance is the only one.
    /// </summary>
    private LayerManager()
    {
    }

    /// <summary>
    /// Created when the class is first used, so Instance never returns null.
    /// </summary>
    private static readonly LayerManager instance = new LayerManager();

    public static LayerManager Instance
    {
        get
        {
            return instance;
        }
    }

    /// <summary>
    /// Must be called after the named objects exist in the loaded scene. The UILayer and MainCamera
    /// results are dereferenced at once, so if either is absent a NullReferenceException is thrown
    /// and the fields after it stay unset. BattleLayer, WorldLayer, StoryLayer, CamPrivot and
    /// GuideUIAnchor just stay null when they are absent.
    /// </summary>
    public void Setup()
    {
        _battleLayer = GameObject.Find("BattleLayer");
        _worldLayer = GameObject.Find("WorldLayer");
        _storyLayer = GameObject.Find("StoryLayer");
        // _uiLayer holds the Camera child of UILayer, not UILayer itself, so getUILayer returns
        // that child.
        _uiLayer = GameObject.Find("UILayer").transform.FindChild("Camera").gameObject;

        // .camera gives the object's Camera component, or null if it has none.
        _uiCamera = this._uiLayer.camera;

        this._worldCameraObj = GameObject.Find("MainCamera");
        // PlayerNameCamera must be a direct child of MainCamera, or .gameObject throws here.
        this._playerNameCamera = this._worldCameraObj.transform.Find("PlayerNameCamera").gameObject;
        this._worldCamera = this._worldCameraObj.camera;

        this._camPrivot = GameObject.Find("CamPrivot");
        this._GuideUIAnchor = GameObject.Find("GuideUIAnchor");

        GameObject skyboxObj = GameObject.Find("Skybox");
        // A missing Skybox is allowed; the three skybox fields then remain null.
        if (skyboxObj != null)
        {
            if (GameSetting.IsLoadLocalAssets())
            {
                // When local assets are loaded, the skybox object is removed at once and its
                // fields are never set, so the skybox getters return null in that mode.
                GameObject.DestroyImmediate(skyboxObj);
            }
            else
            {
                this._skyboxTransform = skyboxObj.transform;
                // The far and near parts must be direct children with these exact names; either
                // one may end up null independently of the other.
                this._skyboxFar = this._skyboxTransform.FindChild("skybox_far");
                this._skyboxNear = this._skyboxTransform.FindChild("skybox_near");
            }
        }
    }

    public GameObject getBattleLayer()
    {
        return _battleLayer;
    }

    public GameObject getWorldLayer()
    {
        return _worldLayer;
    }

    public GameObject getStoryLayer()
    {
        return _storyLayer;
    }

    public GameObject getUILayer()
    {
        return _uiLayer;
    }

    private Camera _uiCamera;
    public Camera getUICamera()
    {
        return _uiCamera;
    }

    private Camera _worldCamera;
    public Camera getWorldCamera()
    {
        return _worldCamera;
    }

    public GameObject getWorldCameraObj()
    {
        return this._worldCameraObj;
    }

    public GameObject getCamPrivot()
    {
        return this._camPrivot;
    }

    public GameObject getGuideUIAnchor()
    {
        return this._GuideUIAnchor;
    }

    public GameObject GetPlayerNameCamera()
    {
        return this._playerNameCamera;
    }

    //获得skybox的transform
    public Transform getSkyboxTransform()
    {
        return this._skyboxTransform;
    }

    public Transform getFarSkyboxTransform()
    {
        return this._skyboxFar;
    }

    public Transform getNearSkyboxTransform()
    {
        return this._skyboxNear;
    }
    
}
