using UnityEngine;

/// <summary>
/// The arrow from a commanded fighter to the target it was given; it shows until the fighter's
/// action starts.
/// </summary>
public class BattleDrawLine : MonoBehaviour
{
    public Transform target;

    private void Awake()
    {
        // Hidden until a target is given.
        gameObject.SetActive(false);
    }

    public void StartDrawing(Transform to)
    {
        target = to;
        gameObject.SetActive(true);
    }

    public void StopDrawing()
    {
        target = null;
        gameObject.SetActive(false);
    }

    private void LateUpdate()
    {
        if (target != null)
        {
            transform.LookAt(target);
        }
    }
}
