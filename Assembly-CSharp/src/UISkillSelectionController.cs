/*
 * Runs the battle skill wheel: skill buttons set on a half circle, filtered by category through
 * four checkboxes, scrolled by dragging and chosen by clicking. SetupSkill stores the skill list,
 * finds the attack and defense skills, shows the panel and re-checks the common-used checkbox,
 * whose onStateChange handler calls OnSkillTypeSelected. That handler filters the skills, computes
 * the angle between buttons, rebuilds the buttons in the linked list mSkillModel and lays them
 * out. Dragging rotates every button, and when more skills exist than fit, the button at one end
 * is moved to the other end and given a new skill. A click ends in FinishSelectionSkill, which
 * hands the skill to BattleController, removes the wheel and starts target selection.
 */
using UnityEngine;

using System.Collections.Generic;
using System.Text;
using com.obrevel.xy.modules.player.data;

public class UISkillSelectionController : MonoBehaviour {

    /// <summary>
    /// These values are compared with Skill.clientSelectType; SKILLTYPE_COMMON_USED instead selects
    /// the pet's stored common-used list.
    /// </summary>
    public const int SKILLTYPE_COMMON_USED = -1;
    public const int SKILLTYPE_HURT = 1;        // 伤
    public const int SKILLTYPE_REHABILITATE = 2;// 补
    public const int SKILLTYPE_AID = 3;         // 助

    public const string SkillButtonPrefabName = "Prefabs/SkillAndAI/SkillButton";

    /// <summary>
    /// Skill ids of the two basic attacks and of defense; InitAttackAndDefense looks for them in
    /// the pet's skill list.
    /// </summary>
    private const int PHYSICS_ATTACK_SKILL_ID = 1;
    private const int DEFENSE_SKILL_ID = 2;
    private const int MAGIC_ATTACK_SKILL_ID = 3;

    public GameObject _contentParentObject;
    public GameObject _skillBgObject;
    public GameObject _colliderObject;
    public UICheckbox _commonUsedCheckbox;
    public UICheckbox _hurtCheckbox;
    public UICheckbox _rehabilitateCheckbox;
    public UICheckbox _aidCheckbox;
    public UISkillHolder _defenseSkillHolder;
    public GameObject _skillDescObject;
    public UILabel _skillDescLabel;

    public int maxDisplayItem = 7; // 这个值一定得是单数
    public float firstAngleOffset = 90; // 第一个元素偏移的角度
    public float radius = 165f;         // 半径(一定要和ContentParent大小一样)

    /// <summary>
    /// 控件之间的夹角
    /// </summary>
    private float perAngle;

    /// <summary>
    /// mAllSkills holds the list given to SetupSkill, and mFilteredSkills the subset for the
    /// selected category. mSkillModel holds the button objects ordered from the top of the arc to
    /// the bottom.
    /// </summary>
    private List<Skill> mAllSkills;
    private List<Skill> mFilteredSkills;
    private LinkedList<GameObject> mSkillModel;

    private GameObject mSkillButtonPrefab;

    /// <summary>
    /// 当前技能的类型
    /// </summary>
    private int mSkillType;

    /// <summary>
    /// 为true表示，能放下所有项，或者只比能放下的项多1
    /// </summary>
    private bool mIsSpecial = false;

    private BattleController mBattleController;

    /// <summary>
    /// Id of the attack skill found in the pet's list; OnSkillTypeSelected puts that skill first in
    /// the common-used list.
    /// </summary>
    private int mAttackSkillId = 0;

    void Awake() {
        mSkillButtonPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(SkillButtonPrefabName) as GameObject;
        mSkillModel = new LinkedList<GameObject>();
        // The checkbox handlers are subscribed here and removed again in OnDestroy.
        InitCheckboxDelegates();
    }

    void OnDestroy() {
        RemoveAllSkillControls();
        ClearCheckboxDelegates();
        ClearAttackAndDefense();
    }

    public void DestroyAll() {
        RemoveAllSkillControls();
        ClearAttackAndDefense();
        NGUITools.SetActive(_contentParentObject, false);
        NGUITools.SetActive(_skillBgObject, false);
        NGUITools.SetActive(_colliderObject, false);
    }

    /// <summary>
    /// 初始化对应的technique
    /// </summary>
    /// <param name="skills_"></param>
    public void SetupSkill(List<Skill> skills_) {
        if (mSkillButtonPrefab == null) {
            Debug.LogError("prefab == null");
            return;
        }

        Debug.LogWarning("1 -- SetupSkill");

        mAllSkills = skills_;

        // Must run before the checkbox is toggled, because OnSkillTypeSelected reads
        // mAttackSkillId.
        InitAttackAndDefense();

        ShowPanel();

        // Comes last because toggling the checkbox triggers the first OnSkillTypeSelected, which
        // builds the wheel.
        SelectDefaultCheckbox();
    }

    /// <summary>
    /// 根据宠物的Info初始化好攻击和防御技能
    /// </summary>
    private void InitAttackAndDefense() {
        for (int i = 0, imax = mAllSkills.Count; i < imax; i++) {
            Skill info = mAllSkills[i];
            if (info.id == PHYSICS_ATTACK_SKILL_ID ||
                info.id == MAGIC_ATTACK_SKILL_ID) {
                // If both attack ids are present, the one later in the list wins.
                mAttackSkillId = info.id;

            } else if (info.id == DEFENSE_SKILL_ID) {
                Debug.Log("Defense Skill is found!");
                _defenseSkillHolder.skill = info;
            }
        }
    }

    /// <summary>
    /// 清除掉攻击和防守的数据
    /// </summary>
    private void ClearAttackAndDefense() {
        _defenseSkillHolder.skill = null;
    }

    /// <summary>
    /// 设置一个初始装填为SKILLTYPE_COMMON_USED
    /// </summary>
    private void SelectDefaultCheckbox() {
        // 因为回合依赖的是第一次点击checkbox，点击下就设置为null，这样每次都有回调
        _commonUsedCheckbox.optionCanBeNone = true;
        // Unchecking first, which optionCanBeNone permits, makes the later check a real change, so
        // onStateChange fires and the wheel is rebuilt even if this box was already checked.
        _commonUsedCheckbox.isChecked = false;
        _commonUsedCheckbox.optionCanBeNone = false;
        _commonUsedCheckbox.isChecked = true;
    }

    private void ShowPanel() {
        NGUITools.SetActive(_contentParentObject, true);
        NGUITools.SetActive(_skillBgObject, true);
        NGUITools.SetActive(_colliderObject, true);
    }

    private void RemoveAllSkillControls() {
        mIsSpecial = false;
        if (mSkillModel == null) {
            return;
        }

        // Destroyed immediately, so the old buttons are gone before OnSkillTypeSelected builds new
        // ones in the same call.
        while (mSkillModel.Count != 0) {
            GameObject go = mSkillModel.Last.Value;
            mSkillModel.RemoveLast();
            DestroyImmediate(go, false);
            go = null;
        }
    }

    private void RecreateAllSkillControls() {
        MonsterController monsterController = GetBattleController().GetChoosePet();

        int filterCount = mFilteredSkills.Count;
        bool leftItemUnVisible = false;
        bool isBigThanMax = filterCount > maxDisplayItem;
        // A hidden upper button is added only when at least two skills are out of view. With
        // maxDisplayItem 7, 9 skills get one and 8 skills do not.
        if (isBigThanMax && (filterCount - maxDisplayItem) > 1) {
            leftItemUnVisible = true;
        }
        mIsSpecial = !leftItemUnVisible;

        int num = Mathf.Min(filterCount, maxDisplayItem);

        GameObject item;
        UISkillButton bc;

        for (int i = 0; i < num; ++i) {
            item = Utility.AddChild(_contentParentObject, mSkillButtonPrefab, 0f, 0f, -1f);
            item.name = "SkillButton_" + mFilteredSkills[i].id;
            item.hideFlags = HideFlags.DontSave;

            mSkillModel.AddLast(item);

            bc = item.GetComponent<UISkillButton>();
            bc.SetupSkill(mFilteredSkills[i], i, monsterController, false);
            bc.onSkillDrag = OnSkillDrag;
            bc.onSkillClick = FinishSelectionSkill;
        }

        if (leftItemUnVisible) {
            // The upper hidden button shows the skill before index 0, which is the last skill, and
            // goes to the front of the list.
            int siblingIndex = GetBackIndexInCircle(0);
            item = Utility.AddChild(_contentParentObject, mSkillButtonPrefab, 0f, 0f, -1f);
            item.name = "SkillButton_" + mFilteredSkills[siblingIndex].id;
            item.hideFlags = HideFlags.DontSave;
            mSkillModel.AddFirst(item);

            bc = item.GetComponent<UISkillButton>();
            bc.SetupSkill(mFilteredSkills[siblingIndex], siblingIndex, monsterController, false);
            bc.onSkillDrag = OnSkillDrag;
            bc.onSkillClick = FinishSelectionSkill;
        }

        // Any overflow adds a lower hidden button for the skill after the last visible one. With 7
        // slots, 9 skills give the order 8, 0 to 6, 7; 8 skills give 0 to 6, 7.
        if (isBigThanMax) {
            int siblingIndex = GetNextIndexInCircle(num - 1);
            item = Utility.AddChild(_contentParentObject, mSkillButtonPrefab, 0f, 0f, -1f);
            item.name = "SkillButton_" + mFilteredSkills[siblingIndex].id;
            item.hideFlags = HideFlags.DontSave;
            mSkillModel.AddLast(item);

            bc = item.GetComponent<UISkillButton>();
            bc.SetupSkill(mFilteredSkills[siblingIndex], siblingIndex, monsterController, false);
            bc.onSkillDrag = OnSkillDrag;
            bc.onSkillClick = FinishSelectionSkill;
        }

        Debug.LogWarning("6 -- Recreate skill model");
    }

    /// <summary>
    /// 根据角度角度更新当前套件中所有child的位置
    /// </summary>
    /// <param name="angle_"></param>
    private void OverlayUpdateLayout(float angle_) {
        // Rotates every button by the same number of degrees and moves it to its new point on the
        // arc.
        LinkedListNode<GameObject> tmpNode = mSkillModel.First;
        while (tmpNode != null) {
            GameObject go = tmpNode.Value;
            UISkillButton bc = go.GetComponent<UISkillButton>();
            bc.Angle += angle_;
            go.transform.localPosition = Rotate(bc.Angle);
            go.transform.localEulerAngles = new Vector3(0, 0, 0);
            tmpNode = tmpNode.Next;
        }
    }

    /// <summary>
    /// 这里主要是控制卡片可以右移的最大值以及可以左移的最大值
    /// </summary>
    /// <param name="angle_"></param>
    private void SpecialOverlayUpdateLayout(float angle_) {
        // Used only when at most one skill is out of view; the buttons then scroll by at most one
        // step instead of wrapping around.
        float firstOffset = firstAngleOffset - perAngle / 2.0f;

        // A negative change moves buttons toward the bottom of the arc; it is cut short so the
        // first button never goes below firstOffset, the top slot.
        if (angle_ < 0) {
            GameObject firstObj = mSkillModel.First.Value;
            UISkillButton bc = firstObj.GetComponent<UISkillButton>();
            if (bc.Angle + angle_ < firstOffset) {
                angle_ = firstOffset - bc.Angle;
            }

        } else {
            // A positive change stops when the last button reaches the bottom slot. With 8 skills
            // and 7 slots, perAngle is about 25.71, firstOffset 77.14 and checkAngle -77.14; the
            // last button starts at -102.86, so the total travel is one step.
            float checkAngle = firstOffset - (maxDisplayItem - 1) * perAngle;

            GameObject lastObj = mSkillModel.Last.Value;
            UISkillButton bc = lastObj.GetComponent<UISkillButton>();
            if (bc.Angle + angle_ > checkAngle) {
                angle_ = checkAngle - bc.Angle;
            }
        }

        OverlayUpdateLayout(angle_);
    }

    /// <summary>
    /// 创建完Control或者进行drag的时候改变控件的角度
    /// </summary>
    private void UpdateLayout() {
        Debug.Log("7 -- Update Layout");
        // Starts at the second node when there is a hidden upper button, so the visible buttons
        // still begin at the top slot.
        LinkedListNode<GameObject> tmpNode = mSkillModel.First.Next;
        int filterCount = mFilteredSkills.Count;
        bool leftItemUnVisible = filterCount > maxDisplayItem && !mIsSpecial;

        if (!leftItemUnVisible) {
            tmpNode = mSkillModel.First;
        }

        int index = 0;
        // With 7 skills, perAngle is about 25.71 and firstOffset 77.14, giving slots at 77.14,
        // 51.43, 25.71, 0, -25.71, -51.43 and -77.14, centred on the horizontal axis. A trailing
        // hidden button gets the next slot, -102.86.
        float firstOffset = firstAngleOffset - perAngle / 2.0f;
        while (tmpNode != null) {
            float angle = firstOffset - index * perAngle;
            GameObject go = tmpNode.Value;
            UISkillButton bc = go.GetComponent<UISkillButton>();
            bc.Angle = angle;
            go.transform.localPosition = Rotate(angle);
            go.transform.localEulerAngles = new Vector3(0, 0, 0);

            tmpNode = tmpNode.Next;
            index++;
        }

        // The upper hidden button sits one step above the top slot, at 102.86 in the example
        // above.
        if (leftItemUnVisible) {
            GameObject firstObj = mSkillModel.First.Value;
            firstObj.transform.localPosition = Rotate(firstOffset + perAngle);
            firstObj.transform.localEulerAngles = new Vector3(0, 0, 0);
            UISkillButton bc = firstObj.GetComponent<UISkillButton>();
            bc.Angle = firstOffset + perAngle;
        }
    }

    /// <summary>
    /// 这里会处理第一个元素位置或最后一个元素位置超出范围以后，把最后一个元素或第一个置换到适当的位置
    /// </summary>
    private void CircleFirstOrLast() {
        MonsterController monsterController = this.GetBattleController().GetChoosePet();

        GameObject firstObj = mSkillModel.First.Value;
        UISkillButton firstPos = firstObj.GetComponent<UISkillButton>();
        GameObject lastObj = mSkillModel.Last.Value;
        UISkillButton lastPos = lastObj.GetComponent<UISkillButton>();

        Debug.Log(firstPos.Angle);
        // Once the front button has come down to 90 degrees or less, the back button moves in
        // front of it and shows the skill before it. With 9 skills, after two drags of -8 the
        // front button is at 86.86 and the moved button goes to 112.57.
        if (firstPos.Angle <= 90) {
            Transform tr = lastObj.transform;
            lastPos.Angle = firstPos.Angle + perAngle;
            tr.localPosition = Rotate(lastPos.Angle);
            tr.localEulerAngles = Vector3.zero;

            int siblingIndex = GetBackIndexInCircle(firstPos.SkillIndex);
            Skill technique = mFilteredSkills[siblingIndex];
            lastPos.SetupSkill(technique, siblingIndex, monsterController, false);

            mSkillModel.RemoveLast();
            mSkillModel.AddFirst(lastObj);
        } else if (lastPos.Angle >= -90) {
            Transform tr = firstObj.transform;
            firstPos.Angle = lastPos.Angle - perAngle;
            tr.localPosition = Rotate(firstPos.Angle);
            tr.localEulerAngles = Vector3.zero;

            int siblingIndex = GetNextIndexInCircle(lastPos.SkillIndex);
            Skill technique = mFilteredSkills[siblingIndex];
            firstPos.SetupSkill(technique, siblingIndex, monsterController, false);

            mSkillModel.RemoveFirst();
            mSkillModel.AddLast(firstObj);
        }
    }

    /// <summary>
    /// Wraps forward: with 9 skills, index 8 goes to 0.
    /// </summary>
    private int GetNextIndexInCircle(int index_) {
        index_++;
        if (index_ >= mFilteredSkills.Count) {
            index_ = 0;
        }
        return index_;
    }

    /// <summary>
    /// Wraps backward: index 0 goes to the last index.
    /// </summary>
    private int GetBackIndexInCircle(int index_) {
        index_--;
        if (index_ < 0) {
            index_ = mFilteredSkills.Count - 1;
        }
        return index_;
    }

    /// <summary>
    /// 判断角标是否越界
    /// </summary>
    /// <param name="index_"></param>
    /// <returns></returns>
    private bool IsOutOfBounds(int index_) {
        if (index_ < 0 || index_ >= mAllSkills.Count) {
            return true;
        }
        return false;
    }

    private void OnSkillDrag(Vector2 delta_) {
        // All the skills already fit, so there is nothing to scroll.
        if (mFilteredSkills.Count <= maxDisplayItem) {
            return;
        }
        float fltXMoveDist = Mathf.Clamp(delta_.x, -8.0f, 8.0f);
        float fltYMoveDist = Mathf.Clamp(delta_.y, -8.0f, 8.0f);
        float delta = 0;
        // Only the vertical drag is applied, clamped to ±8 and used directly as degrees.
        delta += fltYMoveDist;

        // mIsSpecial, set in RecreateAllSkillControls, chooses between wrapping and the one-step
        // clamped scroll.
        if (!mIsSpecial) {
            OverlayUpdateLayout(delta);
            CircleFirstOrLast();
        } else {
            SpecialOverlayUpdateLayout(delta);
        }
    }

    private Vector3 Rotate(float angle_) {
        // Converts degrees to a point on the circle of the given radius. An angle of 0 gives
        // (radius, 0) and 90 gives (0, radius), so 90 down to -90 traces the right half from top
        // to bottom.
        float arc = angle_ * Mathf.Deg2Rad;
        float cosX = Mathf.Cos(arc) * radius;
        float cosY = Mathf.Sin(arc) * radius;
        return new Vector3(cosX, cosY, -1.0f);
    }

    #region checkbox stuffs

    private void InitCheckboxDelegates() {
        _commonUsedCheckbox.onStateChange += OnCommonUsedCheckboxDelegate;
        _hurtCheckbox.onStateChange += OnHurtCheckboxDelegate;
        _rehabilitateCheckbox.onStateChange += OnRehabilitateCheckboxDelegates;
        _aidCheckbox.onStateChange += OnAidCheckboxDelegates;
    }

    private void ClearCheckboxDelegates() {
        _commonUsedCheckbox.onStateChange -= OnCommonUsedCheckboxDelegate;
        _hurtCheckbox.onStateChange -= OnHurtCheckboxDelegate;
        _rehabilitateCheckbox.onStateChange -= OnRehabilitateCheckboxDelegates;
        _aidCheckbox.onStateChange -= OnAidCheckboxDelegates;
    }

    private void OnSkillTypeSelected(int type_) {
        Debug.LogWarning("3 -- OnSkillTypeSelected");
        // Stored before the checks below, so the type is kept even when no wheel is built.
        this.mSkillType = type_;

        if (this.mAllSkills == null || this.mAllSkills.Count == 0) {
            Debug.LogError("mAllSkills == null || mAllSkills.Count == 0");
            return;
        }

        // A new list each time, so the list from the previous category is left unchanged.
        mFilteredSkills = new List<Skill>();
        if (this.mSkillType != SKILLTYPE_COMMON_USED) {
            for (int i = 0, imax = mAllSkills.Count; i < imax; i++) {
                Skill technique = mAllSkills[i];
                if (technique.clientSelectType == this.mSkillType) {
                    mFilteredSkills.Add(technique);
                }
            }
            Debug.LogWarning("filter count: " + mFilteredSkills.Count);

        } else {
            // The common-used ids are matched against mAllSkills in their stored order; ids the
            // pet lacks are skipped.
            string pet_id = GetBattleController().GetChoosePet().GetSoldierID();
            Debug.Log("current soldier id = " + pet_id);

            List<int> skills = BattleManager.Instance.GetCommonUsedPetSkillList(pet_id);
            if (skills != null) {
                int skillsCount = mAllSkills.Count;
                Skill skill = null;
                int skill_id = 0;
                for (int i = 0, imax = skills.Count; i < imax; i++) {
                    skill_id = skills[i];
                    skill = null;
                    for (int j = 0; j < skillsCount; ++j) {
                        if (mAllSkills[j].id == skill_id) {
                            skill = mAllSkills[j];
                            break;
                        }
                    }

                    if (skill != null) {
                        mFilteredSkills.Add(skill);
                    }
                }
            }

            // The attack skill is fetched from DataCache by id, not from mAllSkills, and put
            // first.
            Skill techniqueAttack = DataCache.getDtoByCls<Skill>(mAttackSkillId);
            if (techniqueAttack != null) {
                mFilteredSkills.Insert(0, techniqueAttack);
            }
        }

        // Old buttons are removed before the empty check, so an empty category leaves the wheel
        // empty.
        RemoveAllSkillControls();
        if (mFilteredSkills.Count == 0) {
            Debug.LogWarning("No Skill");
            return;
        }
        // 2. 检测Angle是否重新变化
        perAngle = 180.0f / Mathf.Min(mFilteredSkills.Count, maxDisplayItem);
        // perAngle spreads the visible buttons over 180 degrees, for example 180 / 3 = 60 for
        // three skills. RecreateAllSkillControls must run before UpdateLayout because it sets
        // mIsSpecial and the node list that UpdateLayout reads.
        Debug.LogWarning("4 -- Recalculate Angle : " + perAngle);

        // 3. 生成重新刷新后的数据
        RecreateAllSkillControls();

        // 4. 计算要位置
        UpdateLayout();
    }

    /// <summary>
    /// Joins the skill names, each followed by a comma, into one log line.
    /// </summary>
    private void PrintSkillInfo(List<Skill> infos) {
        if (infos == null) {
            return;
        }

        StringBuilder sb = new StringBuilder();
        for (int i = 0, imax = infos.Count; i < imax; i++) {
            sb.Append(infos[i].name + ",");
        }

        Debug.Log(sb.ToString());
    }

    private void OnCommonUsedCheckboxDelegate(bool status) {
        // Calls with false are ignored, so only a box that becomes checked rebuilds the wheel.
        if (status) {
            OnSkillTypeSelected(UISkillSelectionController.SKILLTYPE_COMMON_USED);
        }
    }

    private void OnHurtCheckboxDelegate(bool status) {
        if (status) {
            OnSkillTypeSelected(UISkillSelectionController.SKILLTYPE_HURT);
        }
    }

    private void OnRehabilitateCheckboxDelegates(bool status) {
        if (status) {
            OnSkillTypeSelected(UISkillSelectionController.SKILLTYPE_REHABILITATE);
        }
    }

    private void OnAidCheckboxDelegates(bool status) {
        if (status) {
            OnSkillTypeSelected(UISkillSelectionController.SKILLTYPE_AID);
        }
    }

    /// <summary>
    /// 防御button被点击
    /// </summary>
    private void OnDefenseButtonClicked() {
        if (_defenseSkillHolder.skill == null) {
            Debug.LogError("_defenseSkillHolder.skill == null");
            return;
        }

        // Defense goes through the same path as a clicked skill button.
        FinishSelectionSkill(_defenseSkillHolder.skill);
    }

    #endregion


    private BattleController GetBattleController() {
        // Looked up once by object name and then cached.
        if (mBattleController == null) {
            mBattleController =
                GameObject.Find("BattleController").GetComponent<BattleController>();
        }

        return mBattleController;
    }

    /// <summary>
    /// 调用battlecontroller的选择技能的事件
    /// </summary>
    /// <param name="skill_"></param>
    private void FinishSelectionSkill(Skill skill_) {
        BattleController bc = GetBattleController();
        if (bc != null) {
            MonsterController pet = bc.GetChoosePet();
            if (pet != null) {
                // The skill is passed on only when a pet is chosen, but the wheel is removed and
                // target handling continues either way.
                bc.SelectSkill(skill_);

                if (skill_.id != PHYSICS_ATTACK_SKILL_ID &&
                    skill_.id != DEFENSE_SKILL_ID &&
                    skill_.id != MAGIC_ATTACK_SKILL_ID) {
                    Debug.LogWarning("skill_id: " + skill_.id);
                }
            }

            DestroyAll();
            bc.StartButtonEffect();
            bc.ShowMonsterSide(MonsterController.MonsterSide.None, true);

            // Defend skills need no target, so selection ends at once with a null target.
            if (AppUtils.IsDefendSkill(skill_.id)) {
                bc.FinishedSelectTarget(null);
                return;
            }

            BattleTargetSelector.TargetType targetType = bc.GetSkillTargetType();
            // ENEMY and PLAYER targets zoom the camera toward that side and show the skill's
            // clientSelectTip.
            if (targetType == BattleTargetSelector.TargetType.ENEMY) {
                bc.ShowMonsterSide(MonsterController.MonsterSide.Player, false);
                bc.ZoomInToEnemies(1);
                ShowSkillDescription(skill_.clientSelectTip);

            } else if (targetType == BattleTargetSelector.TargetType.PLAYER) {
                bc.ShowMonsterSide(MonsterController.MonsterSide.Enemy, false);
                bc.ZoomInToPlayer(1);
                ShowSkillDescription(skill_.clientSelectTip);

            } else {
                // NONE ends selection with no target; any other target type switches to the
                // "ready" camera.
                if (targetType == BattleTargetSelector.TargetType.NONE) {
                    bc.FinishedSelectTarget(null);
                    return;
                }

                bc.ActivateCameraAnimation();
                bc.SwitchCamera("ready", null);
            }

            // Reached only by the branches that wait for a target to be chosen.
            bc.OnSelectEffect();
        }
    }

    private void ShowSkillDescription(string description_) {
        _skillDescLabel.text = description_;
        // The active state is changed only when it differs.
        if (!NGUITools.GetActive(_skillDescObject)) {
            NGUITools.SetActive(_skillDescObject, true);
        }
    }

    public void HideSkillDescription() {
        if (NGUITools.GetActive(_skillDescObject)) {
            NGUITools.SetActive(_skillDescObject, false);
        }
    }
}
