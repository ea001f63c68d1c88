/*
 * Test harness for mounting a hero on a pet: Start loops the hero's riding pose and the pet's idle
 * animation and finds each model's Mount_Riding child, then the on-screen buttons seat the hero at
 * the pet's mount point or switch the pet between run and idle.
 */
using UnityEngine;

public class TestRidingScript : MonoBehaviour 
{
    public GameObject heroGO;
    public GameObject petGO;
    private Animation heroAnim;
    private Animation petAnim;
    private Transform petRiding;
    private Transform heroRiding;

	void Start () 
    {
        heroAnim = heroGO.GetComponent<Animation>();
        petAnim = petGO.GetComponent<Animation>();

        AppUtils.PlayAnimation(heroAnim, "zuoqi", true, null, WrapMode.Loop, false);
        AppUtils.PlayAnimation(petAnim, "idle", true, null, WrapMode.Loop, false);
        petRiding = GetMountingPoint(petGO, "Mount_Riding");
        heroRiding = GetMountingPoint(heroGO, "Mount_Riding");
	}
	
	void OnGUI()
    {
        GUILayout.BeginArea(new Rect(Screen.width - 100, 0, 50, 160));

        if (GUILayout.Button("Ride",GUILayout.Height(40.0f)))
        {
            // The pet's world-space mount position is written as the hero's local position, so the
            // two line up only when the hero has no parent offset; Start must already have found
            // petRiding.
            heroGO.transform.localPosition = petRiding.position;
            heroGO.transform.localRotation = Quaternion.identity;

            var posControl = AppUtils.GetComponent<PlayerRidingPosControl>(heroGO);
            posControl.Setup(heroGO.transform, petRiding);
        }
        if (GUILayout.Button("run", GUILayout.Height(40.0f)))
        {
            AppUtils.PlayAnimation(petAnim, "run", true, null, WrapMode.Loop, false);
        }
        if (GUILayout.Button("idle", GUILayout.Height(40.0f)))
        {
            AppUtils.PlayAnimation(petAnim, "idle", true, null, WrapMode.Loop, false);
        }
        GUILayout.EndArea();
    }
    
    /// <summary>
    /// Returns the first Transform, in go itself or its active descendants, whose name equals point
    /// exactly, or null when go is null or nothing matches.
    /// </summary>
    public Transform GetMountingPoint(GameObject go, string point)
    {
        if (go == null)
        {
            return null;
        }

        Transform[] list = go.GetComponentsInChildren<Transform>();

        foreach (Transform trans in list)
        {
            if (point == trans.gameObject.name)
            {
                return trans;
            }
        }
        return null;
    }
}
