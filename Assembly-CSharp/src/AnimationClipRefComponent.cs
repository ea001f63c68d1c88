/*
 * Setup forwards its AnimationRefController to the inherited SetupIReferencesCtl.
 */
using UnityEngine;

public class AnimationClipRefComponent : ReferencesComponent {

    public void Setup(AnimationRefController controller)
    {
        SetupIReferencesCtl(controller);
    }
}
