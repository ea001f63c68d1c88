/*
 * Toggles the skill list under the object named "SkillPanel". The first click fills it through
 * UISkillSelectionController with the skill list cached from UILeftButtonPanel, and later clicks
 * hide or show its children.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;

public class UISkillOnClick : MonoBehaviour
{
    private bool isShow;
    private List<Skill> _skillList;

    private void Start()
    {
        // Newly created children are showing, so the first toggle click hides them.
        isShow = true;
        GameObject panel2 = GameObject.Find("Anchor-Left_Center");
        if (panel2 != null)
        {
            UILeftButtonPanel script = panel2.GetComponent<UILeftButtonPanel>();
            if (script != null)
            {
                // If the anchor or its component is missing, _skillList stays null and is passed
                // on as it is.
                _skillList = script._skillList;
            }
        }
    }

    private void OnEnable()
    {
    }

    public void OnClick()
    {
        GameObject mDetailInfoPanel = GameObject.Find("SkillPanel");

        if (mDetailInfoPanel != null)
        {
            // The transform is read once the panel is known to exist.
            Transform mTransform = mDetailInfoPanel.transform;
            if (mTransform.childCount == 0)
            {
                mDetailInfoPanel.GetComponent<UISkillSelectionController>().SetupSkill(_skillList);

            }
            else
            {
                // After the first fill, each click alternates between hiding and showing the
                // children.
                if (isShow)
                {
                    // Each child is switched on its own; the panel object itself stays active.
                    for (int i = 0; i < mTransform.childCount; i++)
                        mTransform.GetChild(i).gameObject.SetActive(false);
                    isShow = false;
                }
                else
                {
                    for (int i = 0; i < mTransform.childCount; i++)
                        mDetailInfoPanel.transform.GetChild(i).gameObject.SetActive(true);
                    isShow = true;
                }
            }
        }
    }
}
