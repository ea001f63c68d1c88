/*
 * Tags a content child with its 1-based page number.
 */
using UnityEngine;

public class UIPageInfo : MonoBehaviour 
{
    [HideInInspector]
    public int page = 0;
}
