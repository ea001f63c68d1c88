/*
 * Shows a one-off guide popup whose picture and title depend on a static step number. OpenGuideOff
 * opens the prefab and stores the step in i. The component's Start then reads i, loads the
 * matching texture from Textures/GuideOffLineBG/, sets the title and schedules CloseTwScal to
 * enable the closing tween after 8 seconds. Onclose closes the prefab, runs the main UI highlight
 * for the step and then OnCloseCallBack. Because i is static, every instance and the closing logic
 * see the value from the most recent valid OpenGuideOff call.
 */
using UnityEngine;
using cn.gecko.player.msg;

using com.obrevel.xy.modules.scene.data;

public class ProxyGuideOffLineModule : MonoBehaviour {
    private const string Name = "Prefabs/Guide/GuideOffine";

    public  delegate void OnCloseBack();
    /// <summary>
    /// Invoked last in Onclose, after the module is closed and the step's main UI action has run;
    /// null means no callback.
    /// </summary>
    public OnCloseBack OnCloseCallBack;

    public TweenScale closeTwScal;

    public UITexture NameBgTexture;
    public UILabel titleLabel;
    private Texture2D tex;

    private MainBtnController mainBtnController;
    private PlayerInfoPaneController mainUIController;
 
    private const string Path = "Textures/GuideOffLineBG/";

    /// <summary>
    /// Step number shared by all instances; it stays 0 until OpenGuideOff sets a value from 1 to 6.
    /// </summary>
    static int i=0;

    void Start()
    {
        // Steps 1 to 6 each pick a texture name and a title and schedule the same close. Any other
        // value, such as the initial 0, leaves the texture, title and tween untouched.
        switch (i)
        {
            case 1:
                // The method is named by a string, so renaming CloseTwScal breaks this call
                // without a compile error.
                Invoke("CloseTwScal", 8);
                tex = ResourceLoader.Load(Path + "Upgrade", "png", false) as Texture2D;
                NameBgTexture.mainTexture = tex;
                titleLabel.text = I18nMessagesManager.gettext("引导：第一次升级");
                break;

            case 2:
                Invoke("CloseTwScal", 8);
                tex = ResourceLoader.Load(Path + "Equipment", "png", false) as Texture2D;
                NameBgTexture.mainTexture = tex;
                titleLabel.text = I18nMessagesManager.gettext("引导：第一次获得装备");
                break;
            case 3:
                Invoke("CloseTwScal", 8);
                tex = ResourceLoader.Load(Path + "Zhenxing", "png", false) as Texture2D;
                NameBgTexture.mainTexture = tex;
                titleLabel.text = I18nMessagesManager.gettext("引导：第一次更换阵型");
                break;
            case 4:
                Invoke("CloseTwScal", 8);
                tex = ResourceLoader.Load(Path + "Dundi", "png", false) as Texture2D;
                NameBgTexture.mainTexture = tex;
                titleLabel.text = I18nMessagesManager.gettext("引导：第一次遁地");
                break;
            case 5:
                Invoke("CloseTwScal", 8);
                tex = ResourceLoader.Load(Path + "Zhixian", "png", false) as Texture2D;
                NameBgTexture.mainTexture = tex;
                titleLabel.text = I18nMessagesManager.gettext("引导：第一次支线任务");
                break;
            case 6:
                Invoke("CloseTwScal", 8);
                tex = ResourceLoader.Load(Path + "Achieve", "png", false) as Texture2D;
                NameBgTexture.mainTexture = tex;
                titleLabel.text = I18nMessagesManager.gettext("引导：成就点数");
                break;
        }

    }

    public  static void OpenGuideOff(int _i)
    {
        // The module is opened before i is set. This works because Unity runs Start on the new
        // object later, before its first Update, not inside this call.
        ModuleManager.Instance.OpenFunModule(Name, -10);

        // Only 1 to 6 are stored; any other argument keeps the previous i, so Start and Onclose
        // act on the last valid step.
        switch (_i)
        {
            case 1:
                i = 1;
                break;
            case 2:
                i = 2;
                break;
            case 3:
                i = 3;
                break;
            case 4:
                i = 4;
                break;
            case 5:
                i = 5;
                break;
            case 6:
                i = 6;
                break;
        }

    }
    private void Onclose()
    {
        ModuleManager.Instance.CloseFunModule(Name);


        // Step 1 runs Jineng, 2 and 3 share CloseCallBcak, 4 runs CloseDundi and 5 runs RenWu;
        // step 6 has no main UI action.
        if (i==1)
        {
            Jineng();
             
        }

        if (i == 2 || i == 3)
        {
            CloseCallBcak();

            
        }
        if (i == 4)
        {
            CloseDundi();

            
        }
        if (i == 5)
        {
            RenWu();


        }
       
 
        if (OnCloseCallBack != null)
        {
            OnCloseCallBack();
        }

    }

    private void Jineng()
    {
        // The main button controller is looked up only while the cached field is null, so opening
        // the button panel when isopen is false happens at most once per instance. The four
        // helpers share this block and differ only in the PlayerInfoPaneController method called
        // at the end.
        if (mainBtnController == null)
        {
            GameObject mainBtnObj = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn");
            if (mainBtnObj != null)
            {
                mainBtnController = mainBtnObj.GetComponent<MainBtnController>();



                if (!mainBtnController.isopen)
                {

                    mainBtnController.OnStateChangeToOpen();

                }


            }        
           
        }
        // MainUIObject is found by name on every call; if it is missing, no effect is played.
        GameObject mainUIInfoObj = GameObject.Find("MainUIObject");
        if (mainUIInfoObj != null)
        {
            mainUIController = mainUIInfoObj.GetComponent<PlayerInfoPaneController>();

            
            mainUIController.JiNengeff();
        }


    }

   private void CloseCallBcak()
   {
       if (mainBtnController == null)
       {
           GameObject mainBtnObj = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn");
           if (mainBtnObj != null)
           {
               mainBtnController = mainBtnObj.GetComponent<MainBtnController>();



               if (!mainBtnController.isopen)
               {

                   mainBtnController.OnStateChangeToOpen();

               }


           }

       }
       GameObject mainUIInfoObj = GameObject.Find("MainUIObject");
       if (mainUIInfoObj != null)
       {
           mainUIController = mainUIInfoObj.GetComponent<PlayerInfoPaneController>();


           mainUIController.Friendeff();
       }

   }

    void CloseDundi()
    {
        if (mainBtnController == null)
        {
            GameObject mainBtnObj = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn");
            if (mainBtnObj != null)
            {
                mainBtnController = mainBtnObj.GetComponent<MainBtnController>();



                if (!mainBtnController.isopen)
                {

                    mainBtnController.OnStateChangeToOpen();

                }


            }

        }
        GameObject mainUIInfoObj = GameObject.Find("MainUIObject");
        if (mainUIInfoObj != null)
        {
            mainUIController = mainUIInfoObj.GetComponent<PlayerInfoPaneController>();


            mainUIController.DunDIeff();
        }
    }
    void RenWu()
    {
        if (mainBtnController == null)
        {
            GameObject mainBtnObj = Utility.GetGameObjectWithNameLink("MainUIObject", "BottomLeftAnchor/MainBtn");
            if (mainBtnObj != null)
            {
                mainBtnController = mainBtnObj.GetComponent<MainBtnController>();



                if (!mainBtnController.isopen)
                {

                    mainBtnController.OnStateChangeToOpen();

                }


            }

        }


        GameObject mainUIInfoObj = GameObject.Find("MainUIObject");
        if (mainUIInfoObj != null)
        {
            mainUIController = mainUIInfoObj.GetComponent<PlayerInfoPaneController>();


            mainUIController.Renwu();
        }
    }

    /// <summary>
    /// Plays the player effect only, without touching the main button.
    /// </summary>
    void Player()
    {
        GameObject mainUIInfoObj = GameObject.Find("MainUIObject");

        if (mainUIInfoObj != null)
        {
            mainUIController = mainUIInfoObj.GetComponent<PlayerInfoPaneController>();


            mainUIController.Playereff();
        }
    }


    void CloseTwScal()
    {

        // Enabling the TweenScale starts the closing animation set up on the prefab.
        closeTwScal.enabled = true;


    }

}
