// Stands in for the particle effect scaler bundled with the game (ParticleScaler). No particles are
// simulated here; with alsoScaleGameobject on, the object's own scale follows the multiple.
using UnityEngine;

public class ParticleScaler : MonoBehaviour
{
    /// <summary>
    /// The effect is drawn over the NGUI widgets.
    /// </summary>
    public bool InFrontOfNGUI;
    public bool alsoScaleGameobject = true;

    private bool mHasBaseScale;
    private Vector3 mBaseScale;

    /// <summary>
    /// Scales the effect to scaleMultiple times its size when first scaled, so calling it again
    /// replaces the multiple instead of compounding it.
    /// </summary>
    public void SetscaleMultiple(float scaleMultiple)
    {
        if (alsoScaleGameobject)
        {
            if (!mHasBaseScale)
            {
                mBaseScale = transform.localScale;
                mHasBaseScale = true;
            }
            transform.localScale = mBaseScale * scaleMultiple;
        }
    }
}
