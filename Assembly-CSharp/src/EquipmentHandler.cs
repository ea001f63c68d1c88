/*
 * Toggles a panel from the prefab at NAME with the chat switch: Awake loads it, checking adds one
 * instance under _parent at z -3, and unchecking destroys it and clears mPanel so the next check
 * makes a new one.
 */
using UnityEngine;

public class EquipmentHandler : UIChatBaseHandler
{
    public const string NAME = "Prefabs/Chat/EmojiSelectPanel";

    private GameObject mPrefab;
    private GameObject mPanel;

    protected override void Awake()
    {
        base.Awake();
        mPrefab = ResourcePoolManager.Instance.SpawnUIPrefab(NAME) as GameObject;
    }

    protected override void OnSwitchChanged(bool checked_)
    {
        if (checked_)
        {
            // A repeated check while the panel exists only logs a warning.
            if (mPanel != null)
            {
                Debug.LogWarning("warn");
                return;
            }

            GameObject panel = Utility.AddChild(_parent, mPrefab, 0, 0, -3);
            mPanel = panel;
        }
        else
        {
            NGUITools.Destroy(mPanel);
            mPanel = null;
        }
    }
}
