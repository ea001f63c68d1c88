/*
 * Static helpers for on-screen tips. Colored tips go to a HUDText spawned under HUDRoot by Setup,
 * while green tips are passed to ProxyQuestionModule.
 */
using UnityEngine;

public class TipManager
{
    public TipManager(){
    }

    

    public static HUDText mText = null;
    
    /// <summary>
    /// Must run before the color tips can show anything; until then mText is null and they are
    /// dropped silently.
    /// </summary>
    public static void Setup()
    {
        GameObject go = NGUITools.AddChild(HUDRoot.go, (GameObject)ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/HUDText/HUDText"));
        mText = go.GetComponentInChildren<HUDText>();
    }
    public static void AddRedTip(string tip)
    {
        AddColorTip(tip, Color.red);
    }

    public static void AddGreenTip(string tip, int depth = -68)
    {
        AddGreenBgTip(tip, depth);
    }

    public static void AddWhiteTip(string tip)
    {
        AddColorTip(tip, Color.white);
    }
    public static void AddYellowTip(string tip)
    {
        AddColorTip(tip, Color.yellow);
    }
    public static void AddColorTip(string tip, Color color)
    {
        // Null or empty text is ignored.
        if (!string.IsNullOrEmpty(tip)&&mText!=null)
        {
            mText.Add(tip, color, 1f);
        }
    }
    public static void AddColorTip(string tip, string colorStr)
    {
        // The color string is converted by Utility.GetColorFromStr before the Color overload is
        // used.
        Color col = Utility.GetColorFromStr(colorStr);
        AddColorTip(tip, col);
    }

    public static void AddGreenBgTip(string tips, int depth= -68)
    {
        ProxyQuestionModule.ShowGreenTips(tips, depth);
    }
}
