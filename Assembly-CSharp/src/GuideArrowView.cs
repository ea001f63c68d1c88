/*
 * Shows a pooled trail effect that turns to face a target point. Start spawns the effect
 * asynchronously and configures it when it arrives. Update turns this object toward mTarget only
 * once the effect exists. SetTarget and ClearTarget show or hide the whole object.
 */
using UnityEngine;

public class GuideArrowView : MonoBehaviour {

    private GameObject mEffect;

    private Vector3 mTarget = Vector3.zero;

    // Use this for initialization
    void Start () {

        ResourcePoolManager.Instance.Spawn("ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_146", (inst) => {

            mEffect = inst as GameObject;

            if (mEffect != null)
            {
                Utility.AddPoolChild(this.gameObject, mEffect, 0, 0.5f);
                mEffect.transform.localRotation = Quaternion.Euler(0, -90, 0);
                // Because the effect sits one unit forward, LookAt in Update swings it to the side
                // of the parent facing the target.
                mEffect.transform.localPosition = Vector3.forward;
                for (int i = 0; i < mEffect.transform.childCount; i++)
                {
                    // Only the direct children move to the CustomOverlay layer; the effect root
                    // and deeper descendants keep their layers.
                    mEffect.transform.GetChild(i).gameObject.layer = LayerMask.NameToLayer("CustomOverlay");
                }

                ParticleScaler mParScele = mEffect.AddComponent<ParticleScaler>();
                mParScele.SetscaleMultiple(3.8f);
            }
        }, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
    }
	
	// Update is called once per frame
	void Update () {
        if (mEffect == null)
            return;

        transform.LookAt( mTarget);
	}

    public void SetTarget(Vector3 target)
    {
        mTarget = target;
        this.gameObject.SetActive(true);
    }

    public void ClearTarget()
    {
        this.gameObject.SetActive(false);
    }

}
