/*
 * References to a label and its background and tail transforms.
 */
using UnityEngine;

public class PopoStory : MonoBehaviour
{
    public UILabel paopaostoryLabel;
    public Transform paopaostoryBgTrans;
    public Transform paopaostoryTail;
}
