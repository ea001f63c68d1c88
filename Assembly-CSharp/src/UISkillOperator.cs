/*
 * Drives the battle skill panel for one pet. Assigning Monster clears the three grids and sorts
 * the pet's skills into damage, cure and assist lists by clientSelectType, moving the last-used
 * skill of each kind to the front. It then builds a button per skill in the matching grid and
 * scrolls the panel back to its start. Normal attack and defend skills are kept aside for their
 * own buttons. Every choice ends in OnSkillClick, which hands the skill to BattleController and
 * records it in BattleManager.
 */
using System.Collections.Generic;
using UnityEngine;
using com.obrevel.xy.modules.player.data;

public class UISkillOperator : MonoBehaviour
{
    public const string SkillButtonPrefabName = "Prefabs/SkillAndAI/SkillButton";
    public const string DarkDotsSpriteName = "page_point_dark";
    public const string LigthDotsSpriteName = "page_point_light";

    //攻防技能id
    public const int SKILLTYPE_COMMON_USED = -1;    //-1普通攻击和防御技能
    public const int SKILLTYPE_HURT = 1;    //1杀伤技能
    public const int SKILLTYPE_REHABILITATE = 2;    //2治疗技能
    public const int SKILLTYPE_AID = 3;    //3辅助技能

    /// <summary>
    /// One page holds four 64-wide icons, which gives the 256 page width.
    /// </summary>
    public const int ICON_WIDTH_UNIT = 64;  //技能头像icon的宽度(单位长度)
    public const int PAGE_DISPLAY_NUM = 4; //每页显示数量

    public const int PAGE_WIDTH = 256; //每页向左移动的偏移量----须和prefab中panel的clip range匹配

    public BattleController mBattleController;

    public UIButton mBtnClose;
    public UIButton mBtnDefend;
    public UIButton mBtnAttack;

    public UIDraggablePanel mSkillPanel;

    public GameObject mSkillDescObject;
    public UILabel mSkillDescLabel;

    public TweenScale mTweenScale;
    public TweenPosition mTweenPosition;

    public UIGrid damageGrid;
    public UIGrid cureGrid;
    public UIGrid assistGrid;

    public List<UISkillButton> mSkillDamage = new List<UISkillButton>();
    public List<UISkillButton> mSkillCure = new List<UISkillButton>();
    public List<UISkillButton> mSkillAssist = new List<UISkillButton>();

    public List<Skill> damageSkills = new List<Skill>();
    public List<Skill> cureSkills = new List<Skill>();
    public List<Skill> assistSkills = new List<Skill>();

    private readonly Vector3 mShowPosition = new Vector3(206f, -186f, -3);
    private readonly Vector3 mHidePosition = new Vector3(0f, -186f, -3);

    private MonsterController mMonster;

    private int mPageCount = 1;

    private GameObject mSkillButtonPrefab;

    private UISkillPanelRegion mSkillPanelRegion;

    private Skill mAttackSkill;
    private Skill mDefendSkill;

    private int mLastPageIndex = -1;
    private int mPageIndex;
    private int mColumnMax;

    private bool mNeedRestPage;
    private bool mNeedUpdatePage;

    private int[] mLastUsedSkills = null;

    public bool Visible
    {
        set
        {
            // Nothing happens when the state already matches, so the tweens restart only on a real
            // show.
            if (value == gameObject.activeSelf) return;

            if (value)
            {
                gameObject.SetActive(true);
                if (mTweenScale != null)
                {
                    mTweenScale.Reset();
                    mTweenScale.enabled = true;
                }
                if (mTweenPosition != null)
                {
                    mTweenPosition.Reset();
                    mTweenPosition.enabled = true;
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
        get { return gameObject.activeSelf; }
    }

    public MonsterController Monster
    {
        get { return mMonster; }
        set
        {
            // Old lists and buttons are cleared first, so assigning null just empties the panel.
            ResetSkills();
            mMonster = value;

            if (mMonster != null)
            {
                CreateSkillList();
                CreateSkillButtons(damageGrid, damageSkills);
                CreateSkillButtons(cureGrid, cureSkills);
                CreateSkillButtons(assistGrid, assistSkills);
                SetDragAmountX(0, mSkillPanel);
            }
        }
    }

    private void Awake()
    {
        mSkillButtonPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(SkillButtonPrefabName) as GameObject;

        // An object named "BattleController" must exist when this Awake runs.
        mBattleController = GameObject.Find("BattleController").GetComponent<BattleController>();
    }

    public void ShowSkillDescription(Skill skill)
    {
        mSkillDescLabel.text = skill.clientSelectTip;
        if (!NGUITools.GetActive(mSkillDescObject))
        {
            NGUITools.SetActive(mSkillDescObject, true);
        }
    }

    public void HideSkillDescription()
    {
        if (NGUITools.GetActive(mSkillDescObject))
        {
            NGUITools.SetActive(mSkillDescObject, false);
        }
    }

    private void CreateSkillList()
    {
        // The returned array is indexed by skill category and holds the id last used in each.
        mLastUsedSkills = BattleManager.Instance.GetPetLastSkills(mMonster.GetSoldierID());
        List<Skill> skills = mMonster.GetSkillList();
        foreach (Skill skill in skills)
        {
            // If several skills match, the last one in the list is kept.
            if (AppUtils.IsNormalAttackSkill(skill.id)) mAttackSkill = skill;
            else if (AppUtils.IsDefendSkill(skill.id)) mDefendSkill = skill;
            else
            {
                // Skills whose category matches no case below are left out of every list.
                bool isListed = mLastUsedSkills != null && skill.id == mLastUsedSkills[skill.clientSelectType];
                switch (skill.clientSelectType)
                {
                    case SKILLTYPE_HURT:
                        // Inserting at 0 makes the last-used skill lead its list, and so its grid.
                        if (isListed) damageSkills.Insert(0, skill);
                        else damageSkills.Add(skill);
                        break;
                    case SKILLTYPE_REHABILITATE:
                        if (isListed) cureSkills.Insert(0, skill);
                        else cureSkills.Add(skill);
                        break;
                    case SKILLTYPE_AID:
                        if (isListed) assistSkills.Insert(0, skill);
                        else assistSkills.Add(skill);
                        break;
                }
            }
        }
    }

    private void CreateSkillButtons(UIGrid grid, List<Skill> skills)
    {
        GameObject list = grid.gameObject;

        for (int i = 0; i < skills.Count; ++i)
        {
            Skill skill = skills[i];
            GameObject go_ = Utility.AddChild(list, mSkillButtonPrefab, 0f, 0f, 0f);
            // Names carry a three-digit index, so index 2 and id 105 give "002_Skill_105" and text
            // order matches list order.
            go_.name = string.Format("{0:d3}_Skill_{1}", i, skill.id);

            // Any UIPanel on the instance is removed, and UIDragPanelContents makes drags on a
            // button scroll mSkillPanel.
            if (go_.GetComponent<UIPanel>() != null) Destroy(go_.GetComponent<UIPanel>());
            go_.AddComponent<UIDragPanelContents>().draggablePanel = mSkillPanel;

            UISkillButton script = go_.GetComponent<UISkillButton>();
            // Every button gets index 0; the last-used flag marks the skill that leads its list.
            script.SetupSkill(skill, 0, mMonster, mLastUsedSkills != null && skill.id == mLastUsedSkills[skill.clientSelectType]);
            script.onSkillClick = OnSkillClick;
        }
        grid.repositionNow = true;
    }

    private void ResetSkills()
    {
        damageSkills.Clear();
        cureSkills.Clear();
        assistSkills.Clear();

        ClearSkillGrid(damageGrid);
        ClearSkillGrid(cureGrid);
        ClearSkillGrid(assistGrid);
    }

    private void ClearSkillGrid(UIGrid grid)
    {
        // Destroy waits until frame end, so the old buttons still sit in the grid while new ones
        // are added in the same frame.
        foreach (Transform child in grid.transform)
        {
            Destroy(child.gameObject);
        }
    }

    /// <summary>
    /// x is a fraction from 0 to 1 of the scrollable width, and the transform and clip centre move
    /// in opposite directions. Example: bounds from -100 to 500 with a 256-wide clip give centres
    /// from 28 to 372; soft clip with softness 4 widens this to 24 to 376, and x 0 puts the clip
    /// centre at 24.
    /// </summary>
    public void SetDragAmountX(float x, UIDraggablePanel _dp)
    {
        Transform t = _dp.transform;
        UIPanel p = _dp.gameObject.GetComponent<UIPanel>();

        // Stopping any running spring keeps it from pulling the panel away from the new position.
        _dp.DisableSpring();

        Bounds b = _dp.bounds;
        // Content with no width has nothing to scroll.
        if (b.min.x == b.max.x) return;

        Vector4 c = p.clipRange;
        float hw = c.z * 0.5f;
        float left = b.min.x + hw;
        float right = b.max.x - hw;

        if (p.clipping == UIDrawCall.Clipping.SoftClip)
        {
            left -= p.clipSoftness.x;
            right += p.clipSoftness.x;
        }

        float mx = Mathf.Lerp(left, right, x);
        Vector3 pos = t.localPosition;
        // The transform moves only when horizontal dragging is enabled, but the clip centre is set
        // either way.
        if (_dp.scale.x != 0f) pos.x += c.x - mx;
        t.localPosition = pos;

        c.x = mx;
        p.clipRange = c;
    }

    private void OnClickBtnClose()
    {
        mBattleController.CancelChosenPet();
    }

    private void OnClickBtnDefend()
    {
        OnSkillClick(mDefendSkill);
    }

    private void OnClickBtnAttack()
    {
        OnSkillClick(mAttackSkill);
    }

    private void OnSkillClick(Skill skill)
    {
        mBattleController.SelectSkill(skill);
        BattleManager.Instance.UpdatePetCurrentSkill(mMonster.GetSoldierID(), skill);
    }
}
