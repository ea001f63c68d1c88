/*
 * Fills one skill button from a Skill and the chosen pet's MP, and forwards the button's drag,
 * release and click to the delegates the owner assigns. OnClick passes the stored Skill, so
 * SetupSkill must run before clicks carry a skill.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;

public class UISkillButton : MonoBehaviour
{
    public delegate void OnSkillDrag(Vector2 delta_);

    public delegate void OnSkillClick(Skill skill_);

    public UILabel skillNeedMpLbl;
    public UILabel skillDescription;
    public UISprite skillIcon;
    public UILabel skillType;
    public UISkillButton.OnSkillDrag onSkillDrag;
    public UISkillButton.OnSkillClick onSkillClick;
    public UISprite skillLastTimeUsedSprite;

    public int SkillIndex
    {
        get { return mSkillIndex; }
    }

    public float Angle { get; set; }

    private Skill mSkill;
    public Skill Skill { get { return mSkill; } }

    private int mSkillIndex = 0;


    public void SetupSkill(Skill skill_, int index_, MonsterController choosedPet, bool isLastUsedSkill = false)
    {
        // The index is stored even when skill_ is null; in that case the labels keep their
        // previous content.
        mSkillIndex = index_;

        if (skill_ == null)
        {
            return;
        }
        this.mSkill = skill_;
        this.skillDescription.text = skill_.name;
        // Ids 1 and 3 are handled as plain attacks: they share the "attack" icon and hide the type
        // and MP labels.
        if (skill_.id != 1 && skill_.id != 3)
        {
            this.skillIcon.spriteName = AppUtils.getItemIcon(this.mSkill.icon);
        }
        else
        {
            this.skillIcon.spriteName = "attack";
        }

        bool attack = skill_.id == 1 || skill_.id == 3;
        if (attack)
        {
            this.skillType.alpha = 0;
            this.skillNeedMpLbl.alpha = 0;
        }
        else
        {
            this.skillType.alpha = 1;
            // The type text depends only on whether the skill targets more than one unit.
            this.skillType.text = skill_.targetCount > 1 ? I18nMessagesManager.gettext("群") : I18nMessagesManager.gettext("单");
            this.skillNeedMpLbl.alpha = 1;
            // The absolute value is shown, so a cost stored as negative reads as positive.
            int showSKillMp = Mathf.Abs(skill_.mp);
            if (choosedPet.GetMP() >= showSKillMp)
            {
                skillNeedMpLbl.text = showSKillMp.ToString();
            }
            else
            {
                // NGUI colour markup draws the cost in red when the pet's MP is below it.
                skillNeedMpLbl.text = "[FF0000]"+showSKillMp.ToString()+"[-]";
            }
        }
        bool canUse = false;
        if (choosedPet != null)
        {
            int petMp = choosedPet.GetMP();
            int currentSkillMp = Mathf.Abs(skill_.mp);
            canUse = petMp >= currentSkillMp;
            canUse = true;
            if (!isLastUsedSkill)
            {
                skillLastTimeUsedSprite.alpha = 0;
            }
            else
            {
                skillLastTimeUsedSprite.alpha = canUse ? 1 : 0.5f;
            }
        }

        Color red = canUse ? Color.white : new Color(0.9529412f,0.19607843f,0.26666668f);
        Color darkgray = canUse ? Color.white : new Color(0.49803922f, 0.49803922f, 0.49803922f);
        // Only RGB is replaced; each label keeps its current alpha, so labels hidden above stay
        // hidden.
        skillNeedMpLbl.color = new Color(red.r, red.g, red.b, skillNeedMpLbl.color.a);
        skillType.color = new Color(darkgray.r, darkgray.g, darkgray.b, skillType.color.a);
        skillDescription.color = new Color(darkgray.r, darkgray.g, darkgray.b, skillDescription.color.a);
        skillIcon.alpha = canUse ? 1 : 0.5f;
    }

    private void OnDrag(Vector2 delta_)
    {
        if (onSkillDrag != null)
        {
            onSkillDrag(delta_);
        }
    }

    private void OnPress(bool pressed_)
    {
        if (!pressed_)
        {
            GameDebuger.Log("OnPress Up",true);
            if (onSkillDrag != null)
            {
                // Releasing the press sends a zero delta to the drag handler.
                onSkillDrag(Vector2.zero);
            }
        }
    }


    private void OnClick()
    {
        if (onSkillClick != null)
        {
            onSkillClick(mSkill);
        }
    }
}
