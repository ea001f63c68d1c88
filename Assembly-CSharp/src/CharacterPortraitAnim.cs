/*
 * Eases this object's local position toward a target offset; CharacterPortrait sets characterType
 * and calls the three position methods as it plays standing, firing or crouch clips.
 */
using UnityEngine;

public class CharacterPortraitAnim : MonoBehaviour
{
	
    public int characterType = 0;
    public Vector3 targetPosition = new Vector3(-0.15f, -0.37f, 0.31f);

    // cache
    private Transform tr;
	
    void Start()
    {
        tr = transform;
    }

    // once
    public void DefaultAnimationPosition(AnimationEvent ae)
    {
        switch (characterType)
        {
            case 0:
            case 1:
            case 2:
                targetPosition = new Vector3(-0.15f, -0.37f, 0.31f);
                break;
        }
    }

    public void FireStartAnimationPosition(AnimationEvent ae)
    {
        // Only the firing pose differs by type; a type outside 0 to 2 keeps the previous target.
        switch (characterType)
        {
            case 0:
                targetPosition = new Vector3(-0.15f, 0.28f, -0.6f); 
                break;
            case 1:
                targetPosition = new Vector3(-0.03f, 0.09f, -0.27f); 
                break;
            case 2:
                targetPosition = new Vector3(-0.21f, 0.09f, -1.25f);
                break;
        }
    }
	
    public void CrouchStartAnimationPosition(AnimationEvent ae)
    {
        switch (characterType)
        {
            case 0:
            case 1:
            case 2:
                targetPosition = new Vector3(0.21f, 0.35f, -0.08f);
                break;
        }
    }

    void Update()
    {
        // Each frame covers 30% of the remaining gap: from x 0 toward -0.15 gives -0.045, then
        // -0.0765, so easing speed follows frame rate.
        tr.localPosition = Vector3.Lerp(tr.localPosition, targetPosition, 0.3f);
    }
}
