/*
 * Guide panel opened through ModuleManager, with a static index that selects its title, background
 * texture and button text. Open must set index before the module's Start runs Label, which copies
 * it into the static i that AcceptMission reads to choose the mission to accept. Eight seconds
 * after Start, the button's scale tween is enabled. Closing the panel runs CloseCallBack if one is
 * set.
 */
using UnityEngine;

public class GuideOffLine : MonoBehaviour
{
    #region UI控件
    const string Name = "Prefabs/Guide/GuideMain";
    const string Path = "Textures/GuideOffLineBG/";
    /// <summary>
    /// 标题
    /// </summary>
    public UILabel title;
    
    /// <summary>
    /// 按钮名称
    /// </summary>
    public UILabel buttonLbl;

    /// <summary>
    /// 按钮动画
    /// </summary>
    public TweenScale buttonsp;

    /// <summary>
    /// 关闭按钮
    /// </summary>
    public GameObject closeBtn;

    /// <summary>
    /// 接取按钮
    /// </summary>
    public GameObject Acceptobj;

    /// <summary>
    /// 引导背景
    /// </summary>
    public UITexture Bgtexture;
    #endregion

    /// <summary>
    /// Static, so a later Open call overwrites the value for any panel that has not yet run Start.
    /// </summary>
    public static int index;
    Texture2D tex;
    public CloseBack CloseCallBack;
    /// <summary>
    /// Static copy of index, taken in Label; it outlives the panel and is what AcceptMission reads.
    /// </summary>
    static int i = 0;

    void Start()
    {
        Invoke("Shanshuo", 8f);
        Label();
    }
    
    /// <summary>
    /// 点击任务按钮，引导，接取任务
    /// </summary>
    void AcceptMission()
    {
        // Only values 1 to 3 accept a mission; the value 4, set by the end-of-main-line panel,
        // matches no case, so nothing is accepted.
        switch (i)
        {
            case 1:
                MissionManager.Instance.AcceptMission(92010115, false);
                break;
            case 2:
                MissionManager.Instance.AcceptMission(92010148, false);
                break;
            case 3:
                MissionManager.Instance.AcceptMission(92010000, false);
                break;
        }       
    }
    /// <summary>
    /// 关闭按钮，引导
    /// </summary>
    void Onclose()
    {
        ModuleManager.Instance.CloseFunModule(Name);
        if (CloseCallBack != null)
        {
            this.CloseCallBack();
        }
    }

    /// <summary>
    /// 打开方法
    /// </summary>
    public static void Open(int _i)
    {
       index =_i;
       ModuleManager.Instance.OpenFunModule(Name,-10);
    }
    
    /// <summary>
    /// 根据类型不同显示不同的方法
    /// </summary>
    void Label()
    {
        // An index outside 1 to 4 leaves the prefab's labels and texture untouched and does not
        // set i, so i keeps its previous value.
        switch (index)
        {
            case 1:
                i=1;
                title.text = I18nMessagesManager.gettext("引导：穹途任务");
                tex = ResourceLoader.Load(Path + "Qiongtu", "png", false) as Texture2D;
                Debug.Log("穹途任务");
                Bgtexture.mainTexture = tex;
                buttonLbl.text = I18nMessagesManager.gettext("接取前置任务");
                break; 
            // Unlike cases 1 and 3, this case leaves buttonLbl with its existing text.
            case 2:
                i = 2;
                title.text =  I18nMessagesManager.gettext("引导：神兵任务");
                tex = ResourceLoader.Load(Path + "Shenbing", "png", false) as Texture2D;
                Bgtexture.mainTexture = tex;
                break;
            case 3:
                i = 3;
                title.text =  I18nMessagesManager.gettext("引导：队员回归");
                tex = ResourceLoader.Load(Path + "Duiyuan", "png", false) as Texture2D;
                Bgtexture.mainTexture = tex;
                buttonLbl.text =  I18nMessagesManager.gettext("接取花图任务");
                break;
            case 4:
                i = 4;
                title.text =  I18nMessagesManager.gettext("引导：主线结束");
                tex = ResourceLoader.Load(Path + "Main", "png", false) as Texture2D;
                Bgtexture.mainTexture = tex;
                // The end-of-main-line panel hides the accept button, drops any close callback and
                // moves the close button to x = 0, keeping its y and z.
                Acceptobj.SetActive(false);
                CloseCallBack = null;
                buttonLbl.text = I18nMessagesManager.gettext(string.Empty);
                float x = 0;
                closeBtn.transform.localPosition = new Vector3(x, closeBtn.transform.localPosition.y, closeBtn.transform.localPosition.z);
                break;
        }
    }
    /// <summary>
    /// 按钮动画
    /// </summary>
    void Shanshuo()
    {
        buttonsp.enabled = true;
    }
    public delegate void CloseBack();
}
