using UnityEngine;

/// <summary>
/// Keeps the horizontal view of the design aspect (16:9) on narrower screens by widening the main
/// camera's vertical field of view.
/// </summary>
public class VertMinusCameraFOV : MonoBehaviour
{
    public float designAspect = 16f / 9f;

    private void Start()
    {
        Camera cam = Camera.main;
        if (cam == null || Screen.height == 0)
        {
            return;
        }
        float aspect = (float)Screen.width / Screen.height;
        if (aspect < designAspect)
        {
            float halfFov = cam.fieldOfView * 0.5f * Mathf.Deg2Rad;
            cam.fieldOfView = 2f * Mathf.Atan(Mathf.Tan(halfFov) * designAspect / aspect) * Mathf.Rad2Deg;
        }
    }
}
