// Small replacement for the NGUI library (UIButtonScale): scales the button while it is pressed; with no
// pointer there is no press to show, so it holds nothing but its enabled switch.
using UnityEngine;

public class UIButtonScale : MonoBehaviour
{
}
