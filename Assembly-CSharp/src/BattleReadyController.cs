/*
 * Builds a battle-setup screen. It loads eligible monsters as selectable labels, lets the player
 * copy the highlighted one into four lineup panels, and sends the lineups to the server. Awake
 * loads the shared label prefab, and Start fills allDataPanel from it. Each lineup panel has its
 * own highlighted-label field and monster list. The add handlers read the shared selection in
 * battleReadyLabel and enforce a population cap of 3 per list. OnClickBattle turns both pairs of
 * lists into id strings and sends them; on success it closes the screen and plays the returned
 * video.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using System;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.game.dto;
using cn.gecko.broadcast;

public class BattleReadyController : MonoBehaviour
{
    /// <summary>
    /// Monsters that pass the filters in LoadMonsterData; InitMonsterLabel makes one label per
    /// entry in allDataPanel.
    /// </summary>
    List<Monster> monsterList;
    /// <summary>
    /// Currently highlighted label in allDataPanel; its monster is what the add handlers copy into
    /// a lineup.
    /// </summary>
    BattleReadyLabel battleReadyLabel;
    /// <summary>
    /// Highlighted label inside each lineup panel; the matching delete handler acts on this field
    /// only.
    /// </summary>
    BattleReadyLabel myFirstBattleReadyLabel;
    BattleReadyLabel mySecondBattleReadyLabel;
    BattleReadyLabel benchFirstBattleReadyLabel;
    BattleReadyLabel benchSecondBattleReadyLabel;
    //我方
    List<Monster> myFirstMonsterList;
    List<Monster> mySecondMonsterList;
    //敌方
    List<Monster> benchFirstMonsterList;
    /// <summary>
    /// The four lineup lists stay null until their first add creates them. OnClickBattle refuses to
    /// send while either first list is null, but a list emptied by deletes is not null and still
    /// passes.
    /// </summary>
    List<Monster> benchSecondMonsterList;
    /// <summary>
    /// Loaded once in Awake and used as the template for every label in all five panels.
    /// </summary>
    private GameObject mBattleReadyLabelPrefab;
    public GameObject allDataPanel;
    public GameObject myFirstPanel;
    public GameObject benchFirstPanel;
    public GameObject mySecondPanel;
    public GameObject benchScondPanel;

    /// <summary>
    /// Set while a ready request is in flight so repeated battle clicks are ignored; it is cleared
    /// on a validation failure, on the response and on an error.
    /// </summary>
    bool isClick = false;
    void Awake()
    {
        monsterList = new List<Monster>();
        // Awake runs before Start, so the prefab is loaded by the time InitMonsterLabel
        // instantiates it.
        mBattleReadyLabelPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/BattleReady/BattleReadyLabel") as GameObject;
    }

    void Start()
    {
        InitItem();
    }

    void InitItem()
    {
        LoadMonsterData();
        InitMonsterLabel();
    }

    void InitMonsterLabel()
    {
        // With no eligible monsters, or with allDataPanel unassigned, no labels are created.
        if (monsterList != null && monsterList.Count > 0)
        {
            for (int i = 0; i < monsterList.Count; i++)
            {
                if (allDataPanel != null)
                {
                    Monster _monster = monsterList[i];
                    GameObject battleReadyLabelGO = NGUITools.AddChild(allDataPanel, mBattleReadyLabelPrefab);
                    // Every label in every panel gets this same local position and a 30x30 scale.
                    battleReadyLabelGO.transform.localPosition = new Vector3(0.5f, 0f, 0f);
                    battleReadyLabelGO.transform.localScale = new Vector3(30f, 30f, 1f);
                    // Clicks on these labels route to OnClickBattleReady, which makes the clicked
                    // label the current selection.
                    battleReadyLabelGO.GetComponent<BattleReadyLabel>().SetData(OnClickBattleReady, _monster);
                }
            }
        }
    }
    /// <summary>
    /// Single-selection highlight: the previous label turns back to white and the new one turns
    /// red, and passing null just clears it. The four handlers below repeat this for each lineup
    /// panel's own field.
    /// </summary>
    void OnClickBattleReady(BattleReadyLabel _battleReadyLabel)
    {
        if (battleReadyLabel != null)
        {
            battleReadyLabel.nameLbl.color = Color.white;
        }
        battleReadyLabel = _battleReadyLabel;
        if (battleReadyLabel != null)
        {
            battleReadyLabel.nameLbl.color = Color.red;
        }
    }
    void OnClickMyFirstBattleReady(BattleReadyLabel _battleReadyLabel)
    {
        if (myFirstBattleReadyLabel != null)
        {
            myFirstBattleReadyLabel.nameLbl.color = Color.white;
        }
        myFirstBattleReadyLabel = _battleReadyLabel;
        if (myFirstBattleReadyLabel != null)
        {
            myFirstBattleReadyLabel.nameLbl.color = Color.red;
        }
    }
    void OnClickMyScondBattleReady(BattleReadyLabel _battleReadyLabel)
    {
        if (mySecondBattleReadyLabel != null)
        {
            mySecondBattleReadyLabel.nameLbl.color = Color.white;
        }
        mySecondBattleReadyLabel = _battleReadyLabel;
        if (mySecondBattleReadyLabel != null)
        {
            mySecondBattleReadyLabel.nameLbl.color = Color.red;
        }
    }
    void OnClickBenchFirstBattleReady(BattleReadyLabel _battleReadyLabel)
    {
        if (benchFirstBattleReadyLabel != null)
        {
            benchFirstBattleReadyLabel.nameLbl.color = Color.white;
        }
        benchFirstBattleReadyLabel = _battleReadyLabel;
        if (benchFirstBattleReadyLabel != null)
        {
            benchFirstBattleReadyLabel.nameLbl.color = Color.red;
        }
    }
    void OnClickBenchSecondBattleReady(BattleReadyLabel _battleReadyLabel)
    {
        if (benchSecondBattleReadyLabel != null)
        {
            benchSecondBattleReadyLabel.nameLbl.color = Color.white;
        }
        benchSecondBattleReadyLabel = _battleReadyLabel;
        if (benchSecondBattleReadyLabel != null)
        {
            benchSecondBattleReadyLabel.nameLbl.color = Color.red;
        }
    }


    void LoadMonsterData()
    {
        List<Monster> monsterAllData = DataCache.getArrayByCls<Monster>();
        foreach (Monster monster in monsterAllData)
        {
            // Monsters without a pet are logged and skipped.
            if (monster.pet != null)
            {
                string monsterPath = Utility.GetPetPrefabPath(monster.pet.style);
                // A monster is kept only if its id is below 4000 or within 90001–90007 and a
                // prefab exists at its pet style's path. For example, id 3999 with a prefab is
                // kept, while id 4000 never is.
                if (monster.id < 4000 || (monster.id >= 90001 && monster.id <= 90007))
                {
                    if (Utility.IsFileExit(monsterPath, "prefab"))
                    {
                        monsterList.Add(monster);
                    }
                }
            }
            else
            {
                GameDebuger.Log("monster.pet is null id=" + monster.id);
            }
        }
    }


    public void OnClickCloseButton()
    {
        ProxyBattleReady.Close();
    }
    /// <summary>
    /// Copies the selected monster into the first own lineup. The cap adds the selected population
    /// to the list's current total and compares with 3. With members of population 1 and 1, a
    /// selection of 1 makes 3 and is added, while 2 makes 4 and is refused silently. The same
    /// monster can be added more than once.
    /// </summary>
    void OnClcikMyFirst()
    {
        if (battleReadyLabel != null)
        {
            if (battleReadyLabel.monster.pet.population+IsEnoughPopulation(myFirstMonsterList) > 3)
            {
                return;
            }
            GameObject battleReadyLabelGO = NGUITools.AddChild(myFirstPanel, mBattleReadyLabelPrefab);
            battleReadyLabelGO.transform.localPosition = new Vector3(0.5f, 0f, 0f);
            battleReadyLabelGO.transform.localScale = new Vector3(30f, 30f, 1f);
            battleReadyLabelGO.GetComponent<BattleReadyLabel>().SetData(OnClickMyFirstBattleReady, battleReadyLabel.monster);
            // Asks the panel's UIGrid to lay out its children again so the new label takes a slot.
            myFirstPanel.GetComponent<UIGrid>().repositionNow = true;
            // The list is created here, after the cap check, which counts a null list as 0.
            if (myFirstMonsterList == null)
            {
                myFirstMonsterList = new List<com.obrevel.xy.modules.player.data.Monster>();
            }
            myFirstMonsterList.Add(battleReadyLabel.monster);
        }
    }
    /// <summary>
    /// Same steps as OnClcikMyFirst, using benchFirstPanel and benchFirstMonsterList.
    /// </summary>
    void OnClcikBenchFirst()
    {
        if (battleReadyLabel != null)
        {
            if (battleReadyLabel.monster.pet.population+IsEnoughPopulation(benchFirstMonsterList) > 3)
            {
                return;
            }
            GameObject battleReadyLabelGO = NGUITools.AddChild(benchFirstPanel, mBattleReadyLabelPrefab);
            battleReadyLabelGO.transform.localPosition = new Vector3(0.5f, 0f, 0f);
            battleReadyLabelGO.transform.localScale = new Vector3(30f, 30f, 1f);
            battleReadyLabelGO.GetComponent<BattleReadyLabel>().SetData(OnClickBenchFirstBattleReady, battleReadyLabel.monster);
            benchFirstPanel.GetComponent<UIGrid>().repositionNow = true;
            if (benchFirstMonsterList == null)
            {
                benchFirstMonsterList = new List<com.obrevel.xy.modules.player.data.Monster>();
            }
            benchFirstMonsterList.Add(battleReadyLabel.monster);
        }
    }
    /// <summary>
    /// Same steps as OnClcikMyFirst, using mySecondPanel and mySecondMonsterList.
    /// </summary>
    void OnClcikMySecond()
    {
        if (battleReadyLabel != null)
        {
            if (battleReadyLabel.monster.pet.population+IsEnoughPopulation(mySecondMonsterList) > 3)
            {
                return;
            }
            GameObject battleReadyLabelGO = NGUITools.AddChild(mySecondPanel, mBattleReadyLabelPrefab);
            battleReadyLabelGO.transform.localPosition = new Vector3(0.5f, 0f, 0f);
            battleReadyLabelGO.transform.localScale = new Vector3(30f, 30f, 1f);
            battleReadyLabelGO.GetComponent<BattleReadyLabel>().SetData(OnClickMyScondBattleReady, battleReadyLabel.monster);
            mySecondPanel.GetComponent<UIGrid>().repositionNow = true;
            if (mySecondMonsterList == null)
            {
                mySecondMonsterList = new List<com.obrevel.xy.modules.player.data.Monster>();
            }
            mySecondMonsterList.Add(battleReadyLabel.monster);
        }
    }
    /// <summary>
    /// Same steps as OnClcikMyFirst, using benchScondPanel and benchSecondMonsterList.
    /// </summary>
    void OnClickBenchSecond()
    {
        if (battleReadyLabel != null)
        {
            if (battleReadyLabel.monster.pet.population + IsEnoughPopulation(benchSecondMonsterList) > 3)
            {
                return;
            }
            GameObject battleReadyLabelGO = NGUITools.AddChild(benchScondPanel, mBattleReadyLabelPrefab);
            battleReadyLabelGO.transform.localPosition = new Vector3(0.5f, 0f, 0f);
            battleReadyLabelGO.transform.localScale = new Vector3(30f, 30f, 1f);
            battleReadyLabelGO.GetComponent<BattleReadyLabel>().SetData(OnClickBenchSecondBattleReady, battleReadyLabel.monster);
            benchScondPanel.GetComponent<UIGrid>().repositionNow = true;
            if (benchSecondMonsterList == null)
            {
                benchSecondMonsterList = new List<com.obrevel.xy.modules.player.data.Monster>();
            }
            benchSecondMonsterList.Add(battleReadyLabel.monster);
        }
    }
    /// <summary>
    /// Destroys the highlighted label in this panel and removes its monster from the list; it does
    /// nothing when no label is highlighted. List.Remove drops only the first equal entry, so just
    /// one of several duplicate additions goes. Clearing the field afterwards keeps a second click
    /// from acting on the destroyed label.
    /// </summary>
    void OnClickDeleteMyFist()
    {
        if (myFirstBattleReadyLabel != null)
        {
            NGUITools.Destroy(myFirstBattleReadyLabel.gameObject);
            if (myFirstMonsterList != null && myFirstMonsterList.Count > 0)
            {
                if (myFirstMonsterList.IndexOf(myFirstBattleReadyLabel.monster) != -1)
                {
                    myFirstMonsterList.Remove(myFirstBattleReadyLabel.monster);
                }
            }
            myFirstBattleReadyLabel = null;
        }
    }
    /// <summary>
    /// Same as OnClickDeleteMyFist for the second own lineup.
    /// </summary>
    void OnClickDeleteMySecond()
    {
        if (mySecondBattleReadyLabel != null)
        {
            NGUITools.Destroy(mySecondBattleReadyLabel.gameObject);
            if (mySecondMonsterList != null && mySecondMonsterList.Count > 0)
            {
                if (mySecondMonsterList.IndexOf(mySecondBattleReadyLabel.monster) != -1)
                {
                    mySecondMonsterList.Remove(mySecondBattleReadyLabel.monster);
                }
            }
            mySecondBattleReadyLabel = null;
        }
    }
    /// <summary>
    /// Same as OnClickDeleteMyFist for the first bench lineup.
    /// </summary>
    void OnClickDeleteBenchFist()
    {
        if (benchFirstBattleReadyLabel != null)
        {
            NGUITools.Destroy(benchFirstBattleReadyLabel.gameObject);
            if (benchFirstMonsterList != null && benchFirstMonsterList.Count > 0)
            {
                if (benchFirstMonsterList.IndexOf(benchFirstBattleReadyLabel.monster) != -1)
                {
                    benchFirstMonsterList.Remove(benchFirstBattleReadyLabel.monster);
                }
            }
            benchFirstBattleReadyLabel = null;
        }
    }
    /// <summary>
    /// Same as OnClickDeleteMyFist for the second bench lineup.
    /// </summary>
    void OnClickDeleteBenchSecond()
    {
        if (benchSecondBattleReadyLabel != null)
        {
            NGUITools.Destroy(benchSecondBattleReadyLabel.gameObject);
            if (benchSecondMonsterList != null && benchSecondMonsterList.Count > 0)
            {
                if (benchSecondMonsterList.IndexOf(benchSecondBattleReadyLabel.monster) != -1)
                {
                    benchSecondMonsterList.Remove(benchSecondBattleReadyLabel.monster);
                }
            }
            benchSecondBattleReadyLabel = null;
        }
    }

    /// <summary>
    /// 统计该方阵列已占用的人口（空闲人口只有3）
    /// </summary>
    int IsEnoughPopulation(List<com.obrevel.xy.modules.player.data.Monster> list)
    {
        // Returns the summed pet population of the list, or 0 for a null or empty list. For
        // example, populations 1 and 2 give 3, which leaves no room under the add handlers' cap of
        // 3.
        if (list == null)
        {
            return 0;
        }
        int num = 0;
        foreach (com.obrevel.xy.modules.player.data.Monster m in list)
        {
            num += m.pet.population;
        }
        return num;
    }

    /// <summary>
    /// Scratch buffers reused by GetBattleSide, which clears them on each call. It returns a new
    /// string each time, so its two successive calls in OnClickBattle don't disturb each other.
    /// </summary>
    List<string> IDFirst = new List<string>();
    List<string> IDSecond = new List<string>();
    void OnClickBattle()
    {
        if (isClick)
        {
            return;
        }
        isClick = true;
        // Only the two first lists are required; a null second list just leaves the part after the
        // comma empty.
        if (myFirstMonsterList == null)
        {
            GameDebuger.Log("@我方首发不能是空");
            isClick = false;
            return;
        }
        if (benchFirstMonsterList == null)
        {
            GameDebuger.Log("@敌方先发不能是空");
            isClick = false;
            return;
        }
        string soldierLine = GetBattleSide(myFirstMonsterList, mySecondMonsterList);
        string soldierLine2 = GetBattleSide(benchFirstMonsterList, benchSecondMonsterList);
        // The own lineup string goes first and the bench string second. The reply arrives in
        // OnGameReadyResponse or onError, and both clear isClick.
        GeneralRequest request = DemoService.ready(soldierLine, soldierLine2);
        ServiceRequestAction.requestServer(request, "battle ready", OnGameReadyResponse, onError);
    }

    void OnGameReadyResponse(GeneralResponse e)
    {
        if (e == null)
        {
            GameDebuger.Log("error occur");
        }
        GameDebuger.Log("Game Ready Succeed");
        isClick = false;
        // The screen is closed before the returned video is handed to BattleManager to play.
        OnClickCloseButton();
        // The response is expected to be a GameVideo; the explicit cast throws if it is another
        // type.
        GameVideo video = (GameVideo)e;
        BattleManager.Instance.PlayBattle(video);
    }
    private void onError(ErrorResponse e)
    {
        isClick = false;
        Debug.LogError(e.message);
    }

    /// <summary>
    /// Encodes a side as pet ids (not monster ids) joined with ':', then a comma, then the
    /// supporters joined the same way. For example, pet ids 11 and 12 with 21 give "11:12,21". A
    /// null supporters list gives "11:12,", and two null lists give ",".
    /// </summary>
    string GetBattleSide(List<Monster> strikers, List<Monster> supporters)
    {
        IDFirst.Clear();
        IDSecond.Clear();
        if (strikers != null)
        {
            foreach (Monster m in strikers)
            {
                IDFirst.Add(m.pet.id.ToString());
            }
        }
        if (supporters != null)
        {
            foreach (Monster m in supporters)
            {
                IDSecond.Add(m.pet.id.ToString());
            }
        }
        string @battleSide = string.Join(":", IDFirst.ToArray());
        @battleSide += ",";
        @battleSide += string.Join(":", IDSecond.ToArray());
        return battleSide;
    }
}
