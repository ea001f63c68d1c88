// Stands in for the simple blob shadow effect bundled with the game (FS_ShadowSimple). Nothing is
// drawn here; the component only keeps the enabled state that PetController switches.
using UnityEngine;

public class FS_ShadowSimple : MonoBehaviour
{
}
