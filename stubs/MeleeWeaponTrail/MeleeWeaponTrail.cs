// Stands in for the weapon trail effect bundled with the game (MeleeWeaponTrail). Nothing is drawn
// here: the component keeps the material that PetController sets and reads back; the other calls
// have no effect.
using UnityEngine;

public class MeleeWeaponTrail : MonoBehaviour
{
    public Material TrailMaterial;

    /// <summary>
    /// owner: the object the trail belongs to.
    /// </summary>
    public void Init(Transform owner)
    {
    }

    /// <summary>
    /// The trail runs between the two ends, lasts trailTime seconds and has the given colour.
    /// </summary>
    public void UpdateInfo(Transform start, Transform end, float trailTime, Color color)
    {
    }

    public void EmitTrail()
    {
    }

    public void StopTrail()
    {
    }
}
