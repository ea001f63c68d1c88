using UnityEngine;

/// <summary>
/// Restarts the effect part it sits on, so its particles are emitted again from the start.
/// </summary>
public class EmitController : MonoBehaviour
{
    public void doReset()
    {
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
