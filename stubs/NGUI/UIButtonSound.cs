// Small replacement for the NGUI library (UIButtonSound): plays a sound on a click; the stand-in has no
// audio, so it holds nothing but its enabled switch.
using UnityEngine;

public class UIButtonSound : MonoBehaviour
{
}
