using System.Collections.Generic;
using System.Text;
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.challenge.dto;
using com.obrevel.xy.modules.escort.dto;
using com.obrevel.xy.modules.cross.dto;
using com.obrevel.xy.modules.guild;

/// <summary>
/// Starts and ends battles. A battle plays the server's game video in the battle layer while the
/// world is hidden (UIManager battle mode); when its last round is over the result is handed to
/// OnBattleResult, the report screen opens for duels and boss fights, and BattleDestroy takes the
/// game back to the world. A video that arrives during a battle waits in tempGameVideo.
/// </summary>
public class BattleManager
{
    public const string BATTLE_CONTROLLER_PATH = "Prefabs/Battle/BattleController";
    public const string BATTLE_UI_PATH = "Prefabs/Battle/BattleSceneUIPrefab";

    public delegate void OnBattleResultDelegate(GameVideo gameVideo, bool win);
    public event OnBattleResultDelegate OnBattleResult;

    private static BattleManager _instance;
    public static BattleManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new BattleManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// A video that came while a battle was shown; it is played once the battle is over.
    /// </summary>
    public GameVideo tempGameVideo;
    /// <summary>
    /// The scene the server moved the player to during the battle; it is entered when the battle
    /// is over.
    /// </summary>
    public SceneDto InBattleTempSceneDto;

    private GameVideo _gameVideo;
    private BattleController _battleController;
    private GameObject _battleUI;
    private bool _watchMode;
    private bool _plotBattle;

    // Per soldier: the skill last chosen for each skill type (index = clientSelectType).
    private Dictionary<string, int[]> _petLastSkills = new Dictionary<string, int[]>();
    // Per pet: skill ids by how often they were chosen, most used first.
    private Dictionary<string, List<int>> _commonUsedSkills = new Dictionary<string, List<int>>();
    private Dictionary<string, Dictionary<int, int>> _skillUseCounts = new Dictionary<string, Dictionary<int, int>>();

    private string _aiOriginalStringForBattle = string.Empty;
    private string _aiOriginalStringForPetTeam = string.Empty;

    public static bool IsBattlePlaying()
    {
        return Instance._battleController != null;
    }

    public void InitData()
    {
        tempGameVideo = null;
        InBattleTempSceneDto = null;
        _petLastSkills.Clear();
        _commonUsedSkills.Clear();
        _skillUseCounts.Clear();
    }

    /// <summary>
    /// plotBattle marks the opening story battle (its round guides run); watchMode shows a battle
    /// the player only watches; battleMusic, when given, is played during the battle.
    /// </summary>
    public void PlayBattle(GameVideo gameVideo, bool plotBattle = false, bool watchMode = false, string battleMusic = "")
    {
        if (gameVideo == null)
        {
            return;
        }
        if (IsBattlePlaying())
        {
            tempGameVideo = gameVideo;
            return;
        }
        _gameVideo = gameVideo;
        _plotBattle = plotBattle;
        _watchMode = watchMode || !IsParticipant(gameVideo);

        UIManager.Instance.EnterBattleMode();

        GameObject prefab = ResourceLoader.Load(BATTLE_CONTROLLER_PATH) as GameObject;
        GameObject battleLayer = LayerManager.Instance.getBattleLayer();
        GameObject go = battleLayer != null ? NGUITools.AddChild(battleLayer, prefab) : Object.Instantiate(prefab);
        go.name = "BattleController";
        _battleController = go.GetComponent<BattleController>();

        // The battle screen is a root object: the fighters find its anchors by the path
        // "BattleSceneUIPrefab(Clone)/...".
        GameObject uiPrefab = ResourceLoader.Load(BATTLE_UI_PATH) as GameObject;
        _battleUI = Object.Instantiate(uiPrefab);
        _battleUI.name = uiPrefab.name + "(Clone)";

        if (PlayerModel.Instance.GetPlayer() != null)
        {
            BattleChangeModel.Instance.SetLineUp(PlayerModel.Instance.getLineupDto());
        }

        if (!string.IsNullOrEmpty(battleMusic))
        {
            AppUtils.PlayMusic(battleMusic);
        }
        _battleController.Init(gameVideo, _battleUI, _plotBattle);
    }

    /// <summary>
    /// A video the server pushes: any open screen and any battle still shown give way to it.
    /// </summary>
    public void ForcePlayBattle(GameVideo gameVideo)
    {
        if (gameVideo == null)
        {
            return;
        }
        if (IsBattlePlaying())
        {
            CloseBattle();
            UIManager.Instance.ExitBattleMode(false);
        }
        UIManager.Instance.CloseOtherModule();
        PlayBattle(gameVideo);
    }

    public GameVideo GetCurrentGameVideo()
    {
        return _gameVideo;
    }

    public bool isWatchMode()
    {
        return IsBattlePlaying() && _watchMode;
    }

    /// <summary>
    /// Round and fighters' hp, for the debug display.
    /// </summary>
    public string GetBattleInfo()
    {
        if (!IsBattlePlaying())
        {
            return string.Empty;
        }
        StringBuilder sb = new StringBuilder();
        sb.Append("R").Append(_battleController.GetCurrentRound());
        foreach (MonsterController mc in _battleController.GetMonsterList(false, MonsterController.MonsterSide.None, true))
        {
            sb.Append(' ').Append(mc.GetPetName()).Append(':').Append(mc.GetHP());
        }
        return sb.ToString();
    }

    /// <summary>
    /// Called by the battle when the video's last round has been played.
    /// </summary>
    public void OnBattleFinish(BattleCommand.Command result, GameReport report)
    {
        GameVideo gameVideo = _gameVideo;
        if (OnBattleResult != null)
        {
            OnBattleResult(gameVideo, result == BattleCommand.Command.BATTLE_WIN);
        }
        if (report != null && IsBossReport(report))
        {
            ProxyBattleReportModule.OpenBoss(report, result, gameVideo);
        }
        else if (IsPvpVideo(gameVideo))
        {
            ProxyBattleReportModule.OpenPvP(report, result, gameVideo);
        }
        else
        {
            BattleDestroy(result, null);
        }
    }

    /// <summary>
    /// Takes the game back to the world: the battle and its screen are removed, the scene the
    /// server sent meanwhile (dto, else the one kept during the battle) is entered, and a video
    /// that waited is played.
    /// </summary>
    public void BattleDestroy(BattleCommand.Command result, SceneDto dto)
    {
        if (!IsBattlePlaying())
        {
            return;
        }
        CloseBattle();
        UIManager.Instance.ExitBattleMode();

        SceneDto sceneDto = dto != null ? dto : InBattleTempSceneDto;
        InBattleTempSceneDto = null;
        if (sceneDto != null)
        {
            WorldManager.Instance.EnterWithSceneDto(sceneDto);
        }
        else if (tempGameVideo != null)
        {
            GameVideo next = tempGameVideo;
            tempGameVideo = null;
            ForcePlayBattle(next);
        }
    }

    /// <summary>
    /// The server ended the battle, or the game leaves for the login: no result is reported.
    /// </summary>
    public void ForceDestroy()
    {
        if (!IsBattlePlaying())
        {
            return;
        }
        ProxyBattleReportModule.ClosePvP();
        ProxyBattleReportModule.CloseBoss();
        CloseBattle();
        UIManager.Instance.ExitBattleMode();
    }

    private void CloseBattle()
    {
        if (_battleController != null)
        {
            _battleController.DestroyBattle();
            Object.Destroy(_battleController.gameObject);
        }
        if (_battleUI != null)
        {
            Object.Destroy(_battleUI);
        }
        _battleController = null;
        _battleUI = null;
        _gameVideo = null;
        BattleChangeModel.Instance.Clear();
    }

    /// <summary>
    /// The battle films with its own camera and leaves the world camera on its shot, so no world
    /// shot is kept to be dropped when the world changes it.
    /// </summary>
    public void ClearnOrigCameraConfigInfo()
    {
    }

    private bool IsParticipant(GameVideo gameVideo)
    {
        string playerId = PlayerModel.Instance.GetPlayerId();
        if (gameVideo.AContingent != null && gameVideo.AContingent.playerId == playerId)
        {
            return true;
        }
        if (gameVideo.BContingent != null && gameVideo.BContingent.playerId == playerId)
        {
            return true;
        }
        // A video with no player on either side is the player's own fight against monsters.
        return gameVideo.AContingent == null || string.IsNullOrEmpty(gameVideo.AContingent.playerId);
    }

    private static bool IsPvpVideo(GameVideo gameVideo)
    {
        return gameVideo is ChallengeGameVideo || gameVideo is EscortRobPvpGameVideo || gameVideo is PvpInviteGameVideo
            || gameVideo is CrossPvpGameVideo || gameVideo is GuildBattlePvpGameVideo;
    }

    private static bool IsBossReport(GameReport report)
    {
        if (report.reports == null)
        {
            return false;
        }
        foreach (PlayerGameReport playerReport in report.reports)
        {
            if (playerReport is BossActivityPlayerGameReport)
            {
                return true;
            }
        }
        return false;
    }

    #region 宠物技能选择记录

    /// <summary>
    /// The skills the soldier last chose, by skill type (1 hurt, 2 rehabilitate, 3 aid); null when
    /// it chose none yet.
    /// </summary>
    public int[] GetPetLastSkills(string soldierId)
    {
        int[] skills;
        _petLastSkills.TryGetValue(soldierId, out skills);
        return skills;
    }

    public void UpdatePetCurrentSkill(string soldierId, Skill skill)
    {
        if (skill == null)
        {
            return;
        }
        int[] skills;
        if (!_petLastSkills.TryGetValue(soldierId, out skills))
        {
            skills = new int[4];
            _petLastSkills[soldierId] = skills;
        }
        if (skill.clientSelectType >= 0 && skill.clientSelectType < skills.Length)
        {
            skills[skill.clientSelectType] = skill.id;
        }

        Dictionary<int, int> counts;
        if (!_skillUseCounts.TryGetValue(soldierId, out counts))
        {
            counts = new Dictionary<int, int>();
            _skillUseCounts[soldierId] = counts;
        }
        int count;
        counts.TryGetValue(skill.id, out count);
        counts[skill.id] = count + 1;
        List<int> used = new List<int>(counts.Keys);
        used.Sort(delegate(int a, int b) { return counts[b].CompareTo(counts[a]); });
        _commonUsedSkills[soldierId] = used;
    }

    /// <summary>
    /// The pet's skills, most chosen first; empty before it chose any.
    /// </summary>
    public List<int> GetCommonUsedPetSkillList(string petId)
    {
        List<int> skills;
        if (!_commonUsedSkills.TryGetValue(petId, out skills))
        {
            skills = new List<int>();
        }
        return skills;
    }

    #endregion

    #region 宠物AI

    /// <summary>
    /// The AI string the screen opened with, in battle or for the team, so a save can tell what
    /// changed.
    /// </summary>
    public void SetAIOriginalStringForBattle(string aiString)
    {
        _aiOriginalStringForBattle = aiString;
    }

    public void SetAIOriginalStringForPetTeam(string aiString)
    {
        _aiOriginalStringForPetTeam = aiString;
    }

    /// <summary>
    /// Saves the pets' AI choices: in battle, when the choice changed, every pet's AI is sent as a
    /// command; outside it the choice is only kept (no request carries the team's AI).
    /// </summary>
    public void RequestTeamPetAi(string aiString)
    {
        if (IsBattlePlaying())
        {
            if (aiString != _aiOriginalStringForBattle)
            {
                _battleController.RequestPetAi(aiString);
                _aiOriginalStringForBattle = aiString;
            }
        }
        else
        {
            _aiOriginalStringForPetTeam = aiString;
        }
    }

    #endregion
}
