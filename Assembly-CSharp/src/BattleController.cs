using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using com.obrevel.xy.modules.game.dto;
using com.obrevel.xy.modules.game.data;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// The battle on the field (root object "BattleController" of the battle layer): builds the
/// fighters of both sides from the video's contingents, plays its rounds through the inst
/// controller, keeps the battle screen (health bars, enemy panel, round, battle button) up to
/// date, and reports the result when the last round is over. When the video's rounds run out
/// before the end, the player commands the next round (skill and target per pet, or the pets' AI
/// by the battle button), and the round the server answers with is played.
/// </summary>
public class BattleController : MonoBehaviour
{
    private const float RESULT_DELAY = 1.5f;       // 胜利动作播放时间
    private const float SERIOUS_DAMAGE_RATE = 0.2f;
    private const int DEFAULT_COMMAND_TIME = 30;

    public Camera battleCamera;
    public BattleNetworkHandler networkHandler;

    public Dictionary<MonsterController, GameObject> petHealth = new Dictionary<MonsterController, GameObject>();
    public BattlePortraitManager battlePortraitManager = new BattlePortraitManager();

    private GameVideo _gameVideo;
    private BattleInstController _instController;
    private List<MonsterController> _monsters = new List<MonsterController>();
    private List<MonsterController> _dieMonsters = new List<MonsterController>();
    private GameReport _gameReport;
    private DrawAction _drawAction;
    private bool _plotBattle;
    private bool _over;

    private GameObject _battleUI;
    private BattleEnemyPetPanel _enemyPanel;
    private UISkillOperator _skillOperator;
    private UILeftButtonPanel _leftButtonPanel;
    private UILabel _roundLabel;
    private UILabel _commandTimeLabel;
    private GameObject _battleButton;

    // 指令阶段
    private bool _commanding;
    private int _commandTime;
    private MonsterController _choosePet;
    private Skill _selectedSkill;
    // The left panel's skill list: one list, refilled for each pet, since the panel's skill button
    // keeps the list it read when first shown.
    private List<Skill> _petSkills = new List<Skill>();
    private Dictionary<string, string> _commands = new Dictionary<string, string>();

    private BattleCommand.Command _result;

    private Vector3 _cameraOrigin = new Vector3(0f, 8f, -12f);

    public void Init(GameVideo gameVideo, GameObject battleUI, bool plotBattle)
    {
        _gameVideo = gameVideo;
        _battleUI = battleUI;
        _plotBattle = plotBattle;
        _instController = gameObject.GetComponent<BattleInstController>();
        if (_instController == null)
        {
            _instController = gameObject.AddComponent<BattleInstController>();
        }
        _instController.Init(this);
        if (networkHandler != null)
        {
            networkHandler.Init(this);
        }
        if (battleCamera != null)
        {
            battleCamera.transform.position = _cameraOrigin;
            battleCamera.transform.LookAt(Vector3.zero);
        }

        bool selfIsB = gameVideo.BContingent != null && gameVideo.BContingent.playerId == PlayerModel.Instance.GetPlayerId();
        CreateMonsters(selfIsB ? gameVideo.BContingent : gameVideo.AContingent, MonsterController.MonsterSide.Player);
        CreateMonsters(selfIsB ? gameVideo.AContingent : gameVideo.BContingent, MonsterController.MonsterSide.Enemy);

        InitBattleUI(selfIsB ? gameVideo.AContingent : gameVideo.BContingent);

        List<GameVideoRound> rounds = gameVideo.proccess != null ? gameVideo.proccess.gameVideoRounds : null;
        _instController.AddRounds(rounds != null ? rounds : new List<GameVideoRound>());
    }

    private void CreateMonsters(ContingentDto contingent, MonsterController.MonsterSide side)
    {
        if (contingent == null || contingent.first == null || contingent.first.soldiers == null)
        {
            return;
        }
        List<SoldierDto> soldiers = contingent.first.soldiers;
        for (int i = 0; i < soldiers.Count; i++)
        {
            GameObject go = new GameObject("Monster_" + soldiers[i].id);
            go.transform.parent = transform;
            go.transform.position = BattlePositionCalculator.GetPosition(side, i, soldiers.Count);
            go.transform.eulerAngles = BattlePositionCalculator.GetRotation(side);
            MonsterController mc = go.AddComponent<MonsterController>();
            mc.Init(soldiers[i], side, true);
            _monsters.Add(mc);
        }
    }

    private void InitBattleUI(ContingentDto enemy)
    {
        if (_battleUI == null)
        {
            return;
        }
        _enemyPanel = _battleUI.GetComponentInChildren<BattleEnemyPetPanel>();
        _skillOperator = _battleUI.GetComponentInChildren<UISkillOperator>();
        _leftButtonPanel = _battleUI.GetComponentInChildren<UILeftButtonPanel>();
        Transform round = _battleUI.transform.Find("Anchor-Top/RoundLabel");
        _roundLabel = round != null ? round.GetComponent<UILabel>() : null;
        Transform time = _battleUI.transform.Find("Anchor-Top/CommandTimeLabel");
        _commandTimeLabel = time != null ? time.GetComponent<UILabel>() : null;
        Transform button = _battleUI.transform.Find("Anchor-BottomRight/BattleButton");
        _battleButton = button != null ? button.gameObject : null;
        if (_battleButton != null)
        {
            UIButtonMessage message = AppUtils.GetComponent<UIButtonMessage>(_battleButton);
            message.target = gameObject;
            message.functionName = "OnBattleButton";
            NGUITools.SetActive(_battleButton, false);
        }
        if (_skillOperator != null)
        {
            _skillOperator.Visible = false;
        }
        if (_enemyPanel != null)
        {
            _enemyPanel.setData(GetMonsterList(true, MonsterController.MonsterSide.Enemy, true));
            if (enemy != null && !string.IsNullOrEmpty(enemy.playerId))
            {
                _enemyPanel.setEnemyNameLv(enemy);
            }
        }
        CharacterPortrait portrait = _battleUI.GetComponentInChildren<CharacterPortrait>();
        if (portrait != null && PlayerModel.Instance.GetPlayer() != null)
        {
            portrait.InitHero(_plotBattle ? "plot" : PlayerModel.Instance.GetPlayer().gender == Gender.MALE ? "boy" : "girl", _battleUI, this);
            battlePortraitManager.heroPortrait = portrait;
        }
        PetHealthControl.InitHealthBar();
    }

    #region 怪物

    public MonsterController GetMonsterFromSoldierID(string id)
    {
        foreach (MonsterController mc in _monsters)
        {
            if (mc.GetSoldierID() == id)
            {
                return mc;
            }
        }
        return null;
    }

    /// <summary>
    /// The fighters of a side (None: both), only those on the field when strikerOnly, and the dead
    /// ones too when includeDead.
    /// </summary>
    public List<MonsterController> GetMonsterList(bool strikerOnly, MonsterController.MonsterSide side, bool includeDead)
    {
        List<MonsterController> list = new List<MonsterController>();
        foreach (MonsterController mc in _monsters)
        {
            if ((strikerOnly && !mc.isStriker) || (!includeDead && mc.IsDead()))
            {
                continue;
            }
            if (side == MonsterController.MonsterSide.None || mc.side == side)
            {
                list.Add(mc);
            }
        }
        return list;
    }

    public void AddDieMonster(MonsterController mc)
    {
        if (!_dieMonsters.Contains(mc))
        {
            _dieMonsters.Add(mc);
        }
    }

    /// <summary>
    /// Fighters that died in the last action without playing their death yet (targets besides
    /// the main one) play it now.
    /// </summary>
    public void CheckDeadMonsters()
    {
        foreach (MonsterController mc in _monsters)
        {
            if (mc.IsDead() && !_dieMonsters.Contains(mc))
            {
                mc.PlayDieAnimation();
            }
        }
    }

    public void setEnemyPetDie(MonsterController mc)
    {
        if (_enemyPanel != null)
        {
            _enemyPanel.setPetDie(mc);
        }
    }

    public void UpdateEnemyPetStatus(MonsterController mc)
    {
        if (_enemyPanel != null)
        {
            _enemyPanel.UpdatePetStatus(mc);
        }
    }

    /// <summary>
    /// Whether the side's living fighters on the field have less than a fifth of their hp left
    /// in all.
    /// </summary>
    public bool IsTeamSeriousDamage(MonsterController.MonsterSide side)
    {
        int hp = 0;
        int maxHp = 0;
        foreach (MonsterController mc in GetMonsterList(true, side, true))
        {
            hp += mc.GetHP();
            maxHp += mc.GetMaxHP();
        }
        return maxHp > 0 && (float)hp / maxHp < SERIOUS_DAMAGE_RATE;
    }

    #endregion

    #region 镜头

    public Camera GetCurrentCamera()
    {
        return battleCamera != null ? battleCamera : Camera.main;
    }

    /// <summary>
    /// Points the battle camera for a camera animation: "ready" is the view of the whole field,
    /// another animation frames the followed fighter when one is given.
    /// </summary>
    public void SwitchCamera(string cameraAnimation, GameObject follow)
    {
        if (follow != null)
        {
            LookAtPosition(follow.transform.position, 6f);
        }
        else
        {
            ActivateCameraAnimation();
        }
    }

    public void ActivateCameraAnimation()
    {
        Camera cam = GetCurrentCamera();
        if (cam != null)
        {
            cam.transform.position = _cameraOrigin;
            cam.transform.LookAt(Vector3.zero);
        }
    }

    public void ZoomInToEnemies(float time)
    {
        LookAtPosition(BattlePositionCalculator.GetZonePosition(MonsterController.MonsterSide.Enemy, this), 8f);
    }

    public void ZoomInToPlayer(float time)
    {
        LookAtPosition(BattlePositionCalculator.GetZonePosition(MonsterController.MonsterSide.Player, this), 8f);
    }

    private void LookAtPosition(Vector3 position, float distance)
    {
        Camera cam = GetCurrentCamera();
        if (cam == null)
        {
            return;
        }
        Vector3 direction = (_cameraOrigin - position).normalized;
        cam.transform.position = position + direction * distance;
        cam.transform.LookAt(position);
    }

    #endregion

    #region 回合

    public int GetCurrentRound()
    {
        return _instController != null ? _instController.GetCurrentRound() : 0;
    }

    public void OnRoundStart(GameVideoRound round)
    {
        EndCommand();
        if (_roundLabel != null)
        {
            _roundLabel.text = string.Format(I18nMessagesManager.gettext("第{0}回合"), round.count);
        }
    }

    public void SetGameReport(GameReport report)
    {
        _gameReport = report;
    }

    public void SetDrawAction(DrawAction action)
    {
        _drawAction = action;
    }

    /// <summary>
    /// The last round was played: the winners cheer, and the result is reported a moment later.
    /// </summary>
    public void OnBattleOver(GameVideoRound round)
    {
        if (_over)
        {
            return;
        }
        _over = true;
        EndCommand();
        BattleCommand.Command result = GetResult(round.winId);
        MonsterController.MonsterSide winSide = MonsterController.MonsterSide.None;
        if (result == BattleCommand.Command.BATTLE_WIN)
        {
            winSide = MonsterController.MonsterSide.Player;
        }
        else if (result == BattleCommand.Command.BATTLE_LOST)
        {
            winSide = MonsterController.MonsterSide.Enemy;
        }
        if (winSide != MonsterController.MonsterSide.None)
        {
            foreach (MonsterController mc in GetMonsterList(true, winSide, false))
            {
                mc.PlayWinAnimation();
            }
        }
        _result = result;
        Invoke("ReportResult", RESULT_DELAY);
    }

    /// <summary>
    /// With a draw of premiums the premiums view opens first; closing it reports the result.
    /// </summary>
    private void ReportResult()
    {
        if (_drawAction != null)
        {
            ProxyMainPremiusView.Open(_drawAction, FinishBattle);
        }
        else
        {
            FinishBattle();
        }
    }

    private void FinishBattle()
    {
        BattleManager.Instance.OnBattleFinish(_result, _gameReport);
    }

    /// <summary>
    /// The player's side wins when winId is the player or the own contingent (the left side when
    /// the player only watches); no winner is a draw.
    /// </summary>
    private BattleCommand.Command GetResult(string winId)
    {
        if (string.IsNullOrEmpty(winId))
        {
            return BattleCommand.Command.BATTLE_DRAW;
        }
        string playerId = PlayerModel.Instance.GetPlayerId();
        ContingentDto self = _gameVideo.BContingent != null && _gameVideo.BContingent.playerId == playerId
            ? _gameVideo.BContingent : _gameVideo.AContingent;
        if (winId == playerId || (self != null && winId == self.playerId))
        {
            return BattleCommand.Command.BATTLE_WIN;
        }
        return BattleCommand.Command.BATTLE_LOST;
    }

    #endregion

    #region 指令

    /// <summary>
    /// The video's rounds ran out before the end: the player commands the next round, which the
    /// server answers with. A watched or automatic battle sends no choices; the pets' AI decides.
    /// </summary>
    public void OnWaitRound()
    {
        if (_over || BattleManager.Instance.isWatchMode())
        {
            return;
        }
        _commanding = true;
        _commands.Clear();
        _commandTime = _gameVideo.commandTime > 0 ? _gameVideo.commandTime : DEFAULT_COMMAND_TIME;
        if (_gameVideo.auto)
        {
            SendCommands();
            return;
        }
        if (_battleButton != null)
        {
            NGUITools.SetActive(_battleButton, true);
        }
        ChooseNextPet();
        UpdateCommandTime();
        InvokeRepeating("CommandTick", 1f, 1f);
        if (_plotBattle)
        {
            GuideManager.Instance.ActiveBattleGuideRound(GetCurrentRound());
        }
    }

    private void CommandTick()
    {
        _commandTime--;
        UpdateCommandTime();
        if (_commandTime <= 0)
        {
            SendCommands();
        }
    }

    private void UpdateCommandTime()
    {
        if (_commandTimeLabel != null)
        {
            _commandTimeLabel.text = _commanding ? _commandTime.ToString() : string.Empty;
        }
    }

    /// <summary>
    /// The pet being commanded.
    /// </summary>
    public MonsterController GetChoosePet()
    {
        return _choosePet;
    }

    /// <summary>
    /// Picks the next living pet of the player's side that has no command yet and shows its
    /// skills; with none left the commands are sent.
    /// </summary>
    private void ChooseNextPet()
    {
        _choosePet = null;
        _selectedSkill = null;
        foreach (MonsterController mc in GetMonsterList(true, MonsterController.MonsterSide.Player, false))
        {
            if (!_commands.ContainsKey(mc.GetSoldierID()))
            {
                _choosePet = mc;
                break;
            }
        }
        if (_choosePet == null)
        {
            SendCommands();
            return;
        }
        _petSkills.Clear();
        _petSkills.AddRange(_choosePet.GetSkillList());
        if (_leftButtonPanel != null)
        {
            _leftButtonPanel.InitPanel(_petSkills, _choosePet.GetPetName(), GetPetAiList(), _choosePet);
        }
        if (_skillOperator != null)
        {
            _skillOperator.Monster = _choosePet;
            _skillOperator.Visible = true;
        }
    }

    /// <summary>
    /// The AIs a pet may use.
    /// </summary>
    private List<GameAi> GetPetAiList()
    {
        List<GameAi> list = new List<GameAi>();
        List<GameAi> all = DataCache.getArrayByCls<GameAi>();
        if (all != null)
        {
            foreach (GameAi ai in all)
            {
                if (ai.petAiable)
                {
                    list.Add(ai);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// The pet's skill panel closes without a choice.
    /// </summary>
    public void CancelChosenPet()
    {
        _selectedSkill = null;
        if (_skillOperator != null)
        {
            _skillOperator.Visible = false;
        }
        ShowMonsterSide(MonsterController.MonsterSide.None, true);
    }

    /// <summary>
    /// The commanded pet will use the skill; a skill without target completes the command on the
    /// next frame (the skill operator first records the skill for this pet), the others wait for a
    /// target (FinishedSelectTarget, or a click on a fighter).
    /// </summary>
    public void SelectSkill(Skill skill)
    {
        if (!_commanding || _choosePet == null || skill == null)
        {
            return;
        }
        _selectedSkill = skill;
        BattleTargetSelector.TargetType targetType = GetSkillTargetType();
        if (targetType == BattleTargetSelector.TargetType.NONE)
        {
            StartCoroutine(FinishedSelectTargetLater(skill));
        }
        else
        {
            ShowMonsterSide(targetType == BattleTargetSelector.TargetType.ENEMY ? MonsterController.MonsterSide.Player : MonsterController.MonsterSide.Enemy, false);
        }
    }

    private IEnumerator FinishedSelectTargetLater(Skill skill)
    {
        yield return null;
        if (_selectedSkill == skill)
        {
            FinishedSelectTarget(null);
        }
    }

    public BattleTargetSelector.TargetType GetSkillTargetType()
    {
        return BattleTargetSelector.GetTargetType(_selectedSkill);
    }

    /// <summary>
    /// A click on a fighter while a skill waits for its target.
    /// </summary>
    public void OnMonsterClick(MonsterController mc)
    {
        if (_commanding && _selectedSkill != null && !mc.IsDead())
        {
            FinishedSelectTarget(mc);
        }
    }

    /// <summary>
    /// Records the commanded pet's skill on the target (none: the skill picks its own) and moves
    /// on to the next pet; without a chosen skill (already recorded) nothing is done.
    /// </summary>
    public void FinishedSelectTarget(MonsterController target)
    {
        if (!_commanding || _choosePet == null || _selectedSkill == null)
        {
            return;
        }
        int skillId = _selectedSkill.id;
        string targetId = target != null ? target.GetSoldierID() : string.Empty;
        _commands[_choosePet.GetSoldierID()] = _choosePet.GetSoldierID() + ":" + skillId + ":" + targetId;
        if (target != null && _choosePet.targetLine != null)
        {
            _choosePet.targetLine.StartDrawing(target.transform);
        }
        if (_skillOperator != null)
        {
            _skillOperator.Visible = false;
        }
        ShowMonsterSide(MonsterController.MonsterSide.None, true);
        ChooseNextPet();
    }

    /// <summary>
    /// None clears the target circles; a side hides that side from the choice and circles the
    /// other side's living fighters.
    /// </summary>
    public void ShowMonsterSide(MonsterController.MonsterSide side, bool show)
    {
        foreach (MonsterController mc in _monsters)
        {
            if (side == MonsterController.MonsterSide.None || mc.side == side || mc.IsDead())
            {
                mc.ClearCircleEffect();
            }
            else if (!show)
            {
                mc.AddCircleReference();
            }
        }
    }

    /// <summary>
    /// Shows the battle button once a choice is made, so the round can start at once.
    /// </summary>
    public void StartButtonEffect()
    {
        if (_battleButton != null && _commanding)
        {
            NGUITools.SetActive(_battleButton, true);
        }
    }

    /// <summary>
    /// Marks the commanded pet with the selection effect.
    /// </summary>
    public void OnSelectEffect()
    {
        if (_choosePet != null)
        {
            _choosePet.InstantiateGameObject("ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Select", _choosePet.transform, true);
        }
    }

    /// <summary>
    /// The battle button: the round starts with the commands given so far.
    /// </summary>
    public void OnBattleButton(GameObject go)
    {
        if (_commanding)
        {
            SendCommands();
        }
    }

    private void SendCommands()
    {
        if (!_commanding)
        {
            return;
        }
        StringBuilder sb = new StringBuilder();
        foreach (string command in _commands.Values)
        {
            if (sb.Length > 0)
            {
                sb.Append(",");
            }
            sb.Append(command);
        }
        EndCommand();
        if (networkHandler != null)
        {
            networkHandler.RequestSkillTarget(GetCurrentRound() + 1, sb.ToString());
        }
    }

    private void EndCommand()
    {
        _commanding = false;
        _choosePet = null;
        _selectedSkill = null;
        CancelInvoke("CommandTick");
        UpdateCommandTime();
        if (_battleButton != null)
        {
            NGUITools.SetActive(_battleButton, false);
        }
        if (_skillOperator != null)
        {
            _skillOperator.Visible = false;
        }
    }

    /// <summary>
    /// A round the server answered a command with.
    /// </summary>
    public void OnRoundReceived(GameVideoRound round)
    {
        if (round == null || _over)
        {
            return;
        }
        List<GameVideoRound> rounds = new List<GameVideoRound>();
        rounds.Add(round);
        _instController.AddRounds(rounds);
    }

    /// <summary>
    /// In-battle AI choices ("petId:aiId,..."): each pet on the field gets its AI for the next
    /// rounds.
    /// </summary>
    public void RequestPetAi(string aiString)
    {
        if (networkHandler == null || string.IsNullOrEmpty(aiString))
        {
            return;
        }
        foreach (string item in aiString.Split(','))
        {
            string[] pair = item.Split(':');
            int aiId;
            if (pair.Length == 2 && int.TryParse(pair[1], out aiId) && GetMonsterFromSoldierID(pair[0]) != null)
            {
                networkHandler.RequestAIManagement(pair[0], aiId);
            }
        }
    }

    #endregion

    public GameVideo GetGameVideo()
    {
        return _gameVideo;
    }

    /// <summary>
    /// Stops the play and removes the fighters with their bars and markers.
    /// </summary>
    public void DestroyBattle()
    {
        EndCommand();
        CancelInvoke();
        if (_instController != null)
        {
            _instController.Stop();
        }
        foreach (MonsterController mc in _monsters)
        {
            if (mc != null)
            {
                mc.DestroyTargetPrefab();
                mc.DestroyMe();
            }
        }
        _monsters.Clear();
        _dieMonsters.Clear();
        petHealth.Clear();
    }
}
