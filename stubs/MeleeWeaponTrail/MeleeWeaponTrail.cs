// Stands in for the weapon trail effect bundled with the game (MeleeWeaponTrail). Nothing is drawn
// here; the component keeps the material, ends, length, colour and emitting state that
// PetController and TrailEffectTime set.
using UnityEngine;

public class MeleeWeaponTrail : MonoBehaviour
{
    public Material TrailMaterial;

    private Transform mOwner;
    private Transform mStart;
    private Transform mEnd;
    private float mTrailTime;
    private Color mColor;
    private bool mEmitting;

    /// <summary>
    /// owner: the object the trail belongs to.
    /// </summary>
    public void Init(Transform owner)
    {
        mOwner = owner;
    }

    /// <summary>
    /// The trail runs between the two ends, lasts trailTime seconds and has the given colour.
    /// </summary>
    public void UpdateInfo(Transform start, Transform end, float trailTime, Color color)
    {
        mStart = start;
        mEnd = end;
        mTrailTime = trailTime;
        mColor = color;
    }

    public void EmitTrail()
    {
        mEmitting = true;
    }

    public void StopTrail()
    {
        mEmitting = false;
    }
}
