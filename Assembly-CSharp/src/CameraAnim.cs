using UnityEngine;

/// <summary>
/// Camera animations of the main camera, by id: playAnim plays the clip "camera_id" of the
/// camera's Animation.
/// </summary>
public class CameraAnim : MonoBehaviour
{
    public void playAnim(int id)
    {
        Animation anim = GetComponent<Animation>();
        if (anim != null)
        {
            anim.Play("camera_" + id);
        }
    }
}
