/*
 * Holds the label, background and tail that PopoTrigger sizes.
 */
using UnityEngine;

public class PopoObject : MonoBehaviour
{
    public UILabel _paopaoLabel;
    public Transform _paopaoBackgroundTrans;
    public Transform _paopaoTailTrans;
}
