/*
 * Shows skills as buttons on a rotating dial that keeps four of them in view. Init enables the
 * drag collider and builds the buttons, each with a slot of its index times segmentAngle. Dragging
 * moves currentAngle, which is clamped between 0 and maxAngle. UpdateDial then places the buttons
 * inside the visible window on a circle of the given radius, hides the rest, rotates the circle
 * sprite and sets the progress bar to how far the dial has turned. DestroyAll removes the buttons
 * and returns the dial to its hidden state.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.player.data;

public class UISelectSkillPanel : MonoBehaviour
{
    private const int maxCircleSegment = 6;
    private const int maxDisplaySkill = 4;

    private float currentAngle;
    public Transform circleTransform;
    private Transform skillButtonTransform;
    private BoxCollider boxCollider;
    public CircleProgressBar circleProgressBar;
    public GameObject progressBarObject;
    public GameObject guideSprite;
    private GameObject mSkillButtonPrefab;

    private float maxAngle = 360f;
    private float segmentAngle = 10f;
    public float radius = 110f;
    private List<UISkillButton> skillButtonList = new List<UISkillButton>();

    private void Awake()
    {
        mSkillButtonPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/SkillAndAI/SkillButton") as GameObject;

        boxCollider = GetComponent<BoxCollider>();
        if (boxCollider != null)
        {
            // The collider is made larger than the screen so drags anywhere reach OnDrag; it stays
            // off until Init.
            boxCollider.center = new Vector3(Screen.width / 2f, 0);
            boxCollider.size = new Vector3(Screen.width * 1.3f, Screen.height * 1.3f, 0);
            boxCollider.enabled = false;
        }
        NGUITools.SetActive(circleTransform.gameObject, false);
        NGUITools.SetActive(progressBarObject, false);
        NGUITools.SetActive(guideSprite, false);
    }

    // Use this for initialization
    private void Start()
    {
        // Replaces the field default of 10; maxAngle and button spacing both read segmentAngle.
        segmentAngle = 60;
        UpdateDial();
    }

    /// <summary>
    /// 初始化技能按钮
    /// </summary>
    private void InitSkillButton(List<Skill> skillList)
    {
        if (skillButtonList == null)
        {
            skillButtonList = new List<UISkillButton>();
        }

        if (skillButtonList.Count > 0)
        {
            skillButtonList.Clear();
        }
        // Only skills past the first four need turning room: seven skills at 60 degrees give 3
        // segments and a maxAngle of 180, while four or fewer give 0.
        int skillSegment = skillList.Count - maxDisplaySkill;
        skillSegment = skillSegment < 0 ? 0 : skillSegment;
        maxAngle = segmentAngle * skillSegment;

        InstaniateSkillButtons(skillList);
        UpdateDial();
    }

    private void InstaniateSkillButtons(List<Skill> skillList)
    {
        GameObject prefab = mSkillButtonPrefab;

        if (prefab == null) { GameDebuger.Log("prefab == null", true); return; }
        // Each call makes a new container for the buttons, which DestroyAll destroys as one
        // object.
        GameObject skillButtons = new GameObject("SkillButtons");
        skillButtonTransform = skillButtons.transform;
        skillButtonTransform.parent = transform;
        skillButtonTransform.localScale = Vector3.one;
        skillButtonTransform.localPosition = skillButtonTransform.localEulerAngles = Vector3.zero;

        GameObject skillParent = skillButtons;
        foreach (Skill skill in skillList)
        {
            GameObject go = NGUITools.AddChild(skillParent, prefab);
            UISkillButton script = go.GetComponent<UISkillButton>();
            if (script == null)
            {
            }
            else
            {
                // The index is the list count before adding, so buttons number 0, 1, 2 in order,
                // and an instance without UISkillButton takes no index.
                script.SetupSkill(skill, skillButtonList.Count, GameObject.Find("Anchor-Left_Center").GetComponent<UILeftButtonPanel>()._mc);
                skillButtonList.Add(script);
            }
        }

        NGUITools.SetActive(circleTransform.gameObject, true);
        NGUITools.SetActive(progressBarObject, true);
        // The guide sprite appears only when WorldManager has no world model; the first drag hides
        // it.
        if (WorldManager.Instance.getWorldModel() == null)
        {
            NGUITools.SetActive(guideSprite, true);
        }
    }

    /// <summary>
    /// 校正当前旋转的角度大小
    /// </summary>
    private void ValidateCurrentAngle()
    {
        if (currentAngle > maxAngle)
        {
            currentAngle = maxAngle;
        }
        else if (currentAngle < 0)
        {
            currentAngle = 0;
        }
    }

    /// <summary>
    /// 随着技能圆盘的更新而更新圆盘组件
    /// </summary>
    private void UpdateDial()
    {
        ValidateCurrentAngle();
        // A maxAngle of 0 means nothing can turn, so the bar is shown full instead of dividing by
        // zero.
        if (maxAngle == 0)
        {
            circleProgressBar.percent = 1;
        }
        else
        {
            circleProgressBar.percent = currentAngle / maxAngle;
        }
        circleProgressBar.RecalculateMesh();

        int buttonCount = skillButtonList.Count;
        UISkillButton skillButton = null;
        // Adding 90 puts the first slot at the top of the circle; each following button sits
        // segmentAngle further clockwise.
        float angle = currentAngle + 90;
        for (int i = 0; i < buttonCount; i++)
        {
            skillButton = skillButtonList[i];
            float skillPos = i * segmentAngle;
            // Visible slots run from one segment before currentAngle to just under four segments
            // after it. With six skills, 60 degrees and currentAngle 30, slots 0 to 240 show and
            // slot 300 is hidden.
            if (skillPos < currentAngle - segmentAngle || skillPos >= currentAngle + (maxDisplaySkill * segmentAngle))
            {
                NGUITools.SetActive(skillButton.gameObject, false);
            }
            else
            {
                NGUITools.SetActive(skillButton.gameObject, true);
                float angleTemp = angle * Mathf.Deg2Rad;
                float x = Mathf.Cos(angleTemp) * radius;
                float y = Mathf.Sin(angleTemp) * radius;
                skillButton.transform.localPosition = new Vector3(x, y, 0);
            }
            angle -= segmentAngle;
        }

        circleTransform.localEulerAngles = new Vector3(0, 0, currentAngle);
    }

    private void OnDrag(Vector2 delta)
    {
        // Positive x and negative y both turn the dial forward: a delta of (5, -3) adds 8 degrees.
        currentAngle += delta.x;
        currentAngle -= delta.y;
        UpdateDial();
        guideSprite.SetActive(false);
    }

    private void Init(List<Skill> skillList)
    {
        if (boxCollider != null)
        {
            boxCollider.enabled = true;
        }
        InitSkillButton(skillList);
    }

    public void DestroyAll()
    {
        GameObject panel = GameObject.Find("Anchor-Left_Center");

        foreach (GameObject go in panel.GetComponent<UILeftButtonPanel>().UIRightPanel)
        {
            if (go != null)
            {
                go.SetActive(false);
            }
        }
        // Without a button container the dial is left as it is, apart from the right-panel objects
        // hidden above.
        if (skillButtonTransform == null) return;
        Destroy(skillButtonTransform.gameObject);
        currentAngle = 0;
        NGUITools.SetActive(circleTransform.gameObject, false);
        NGUITools.SetActive(progressBarObject, false);
        NGUITools.SetActive(guideSprite, false);

        if (boxCollider != null)
        {
            boxCollider.enabled = false;
        }
    }
}
