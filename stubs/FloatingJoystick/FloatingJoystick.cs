// Stands in for the on-screen joystick bundled with the game (FloatingJoystick). No touch input is
// read here; ShowJoystick places and shows the "JoystickBackground" child.
using UnityEngine;

public class FloatingJoystick : MonoBehaviour
{
    /// <summary>
    /// Shows the joystick at (x, y) in the joystick's own space.
    /// </summary>
    public void ShowJoystick(float x, float y)
    {
        Transform background = transform.Find("JoystickBackground");
        if (background != null)
        {
            background.localPosition = new Vector3(x, y, 0f);
            background.gameObject.SetActive(true);
        }
    }
}
