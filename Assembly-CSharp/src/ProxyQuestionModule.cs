/*
 * Shows the question window and short floating tips on the UI layer. Open asks the server to start
 * a question set and, on success, opens the window at depth -10 with the reply. Mission and
 * pet-team tips reuse three static slots stacked 30 units apart. ShowTips keeps a newest-first
 * list of up to 15 tips and pushes every listed tip upward on each new one. Every tip is a
 * MissionTips prefab spawned by OpenTips, and CheckTipsParent decides whether an earlier tip is
 * still live.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.dto.question;

public class ProxyQuestionModule
{
    private const string NAME = "Prefabs/Module/Question/QuestionPrefab";
    private const string MissionTipsName = "Prefabs/Module/Question/MissionTips";

    /// <summary>
    /// Used only by ShowTips; entries that lost their parent are pruned on each call.
    /// </summary>
    private static List<GameObject> tipsList = new List<GameObject>();
    private static GameObject tips1;
    private static GameObject tips2;
    private static GameObject tips3;
    /// <summary>
    /// 打开问题
    /// </summary>
    public static void Open(int typeId)
    {
        ServiceRequestAction.requestServer(QuestionService.start(typeId), string.Empty, OnQuestionSuccess);
    }

    private static void OnQuestionSuccess(cn.gecko.broadcast.GeneralResponse e)
    {
        var g = ModuleManager.Instance.OpenModule(NAME, -10);
        // The as cast yields null when the reply is another type, and that null is passed on to
        // Open.
        g.GetComponentInChildren<QuestionController>().Open(e as PlayerQuestionDto);
    }

    /// <summary>
    /// 模块关闭
    /// </summary>
    public static void Close()
    {
        ModuleManager.Instance.HideModule(NAME);
    }

    /// <summary>
    /// 显示任务提示
    /// </summary>
    /// <param name="tips"></param>
    /// <param name="isSkill"></param>
    public static void MissionAcceptTips(string tips, bool isSkill = false)
    {
        // Type codes used here: 0 accept, 3 complete, 4 pet joins, 5 pet leaves, all handed to
        // SetTips unchanged.
        MissionTips(tips, 0, isSkill);
    }

    /// <summary>
    /// 显示任务完成提示
    /// </summary>
    /// <param name="tips"></param>
    /// <param name="isSkill"></param>
    public static void MissionCompletesTips(string tips, bool isSkill = false)
    {
        MissionTips(tips, 3, isSkill);
    }

    /// <summary>
    /// 宠物小队有新成员加入
    /// </summary>
    /// <param name="tips"></param>
    public static void PetTeamNewJoinTips(string tips)
    {
        MissionTips(tips, 4, false);
    }

    /// <summary>
    /// 宠物小队有成员下场
    /// </summary>
    /// <param name="tips"></param>
    public static void PetTeamLeaveTips(string tips)
    {
        MissionTips(tips, 5, false);
    }


    private static void MissionTips(string tips, int type, bool isSkill = false)
    {
        // A slot is free when its tip is null, destroyed or detached, so the first free slot of
        // the three is filled.
        if (!CheckTipsParent(tips1))
        {
            tips1 = OpenTips(MissionTipsName, -68);
            tips1.GetComponent<MissonTips>().SetTips(tips, type, isSkill);
            return;
        }
        else if (!CheckTipsParent(tips2))
        {
            tips2 = OpenTips(MissionTipsName, -68);
            tips2.GetComponent<MissonTips>().SetTips(tips, type, isSkill);
            tips2.transform.localPosition = new Vector3(0, -30, -68);
            return;
        }
        else if (!CheckTipsParent(tips3))
        {
            tips3 = OpenTips(MissionTipsName, -68);
            tips3.GetComponent<MissonTips>().SetTips(tips, type, isSkill);
            tips3.transform.localPosition = new Vector3(0, -60, -68);
            return;
        }
        else
        {
            // With all three slots busy, slot 1's tip is hidden and replaced at the spawn
            // position, while slots 2 and 3 keep theirs.
            tips1.SetActive(false);
            tips1 = OpenTips(MissionTipsName, -68);
            tips1.GetComponent<MissonTips>().SetTips(tips, type, isSkill);
        }
    }

    public static void ShowGreenTips(string tips, int depth = -68)
    {
        ShowTips(tips, true, depth);
    }

    public static void ShowRedTips(string tips, int depth = -68)
    {
        ShowTips(tips, false, depth);
    }

    public static void ShowTips(string tips, bool isGreenBy = true, int depth = -68)
    {
        GameObject obj = OpenTips(MissionTipsName, depth);
        if (isGreenBy)
        {
            obj.GetComponent<MissonTips>().SetGreenBgTips(tips);
        }
        else
        {
            obj.GetComponent<MissonTips>().SetRedBgTips(tips);
        }
        // Inserted before pruning, so the new tip is kept as long as it has a parent.
        tipsList.Insert(0, obj);
        //删除全部执行方法后面会要求移除已经删除的列表
        for (int i = 0; i < tipsList.Count; i++)
        {
            if (!CheckTipsParent(tipsList[i]))
            {
                tipsList.RemoveAt(i);
                // Step back after RemoveAt so the element that slid into index i is tested too.
                i--;
            }
        }
        // Drops the oldest entries from the end; they leave the list but are not touched, so later
        // tips no longer move them.
        while (tipsList.Count > 15)
        {
            tipsList.RemoveAt(tipsList.Count - 1);
        }
        tipsList[0].transform.localPosition = new Vector3(0, 0, depth);
        for (int i = 0; i < tipsList.Count; i++)
        {
            // Each call moves every listed tip, so a tip gets one MoveUp(30, 2f) for itself and
            // one per newer tip; the third-newest has been moved three times.
            tipsList[i].GetComponent<MissonTips>().MoveUp(30, 2f);
        }
    }
    public static void ShowWeather_new(int weatherId)
    {
        string location = string.Empty;
        // Ids 1 to 4 each pick a sprite name; any other id keeps location as string.Empty.
        switch (weatherId)
        {
            case 1:
                location = "tianqing";
                break;
            case 2:
                location = "xiayu";
                break;
            case 3:
                location = "xiaxue";
                break;
            case 4:
                location = "qiwu";
                break;
            default:
                break;
        }

        GameObject obj = OpenTips(MissionTipsName, -68);
        if (obj != null)
        {
            obj.GetComponent<MissonTips>().bgSprite.spriteName = location;
            // The tip is reused as a weather banner: background rescaled to 210 by 44, MoveUp
            // called with 100, 2f and true, label cleared.
            obj.GetComponent<MissonTips>().bgSprite.transform.localScale = new Vector3(210, 44, 1);
            obj.GetComponent<MissonTips>().MoveUp(100, 2f, true);
            obj.GetComponent<MissonTips>().tipslbl.text = string.Empty;
        }
    }
    private static GameObject OpenTips(string moduleName, int depth = 0)
    {
        GameObject module = Utility.AddChild(LayerManager.Instance.getUILayer(), (GameObject)ResourcePoolManager.Instance.SpawnUIPrefab(moduleName), 0f, 0f, depth);
        var cam = LayerManager.Instance.getUICamera();
        // A missing UI camera is only logged; the spawned module is still returned.
        if (cam == null)
        {
            GameDebuger.Log("Can't fetch UICamera", true);
        }
        return module;

    }
    private static bool CheckTipsParent(GameObject tips)
    {
        // Unity's overloaded null check also treats a destroyed object as gone.
        if (tips != null && tips.transform.parent != null)
        {
            return true;
        }
        return false;
    }

}
