/*
 * Scrolls the _MainTex offset of every listed material by speed units per second of game time, on
 * the axes enabled by isX and isY.
 */
using UnityEngine;
using System.Collections.Generic;

public class SetMaterialOffset : MonoBehaviour
{
    public bool isX;
    public bool isY;
    public float speed;
    public List<Material> materialList = new List<Material>();

    void Update()
    {
        float x = speed * Time.time;
        float y = speed * Time.time;

        if (!isX)
        {
            x = 0;
        }

        if (!isY)
        {
            y = 0;
        }

        foreach (Material go in materialList)
        {
            // X is negated, so with speed 0.5 at time 4 and both axes on, the offset is (-2, 2).
            go.SetTextureOffset("_MainTex", new Vector2(-x, y));
        }
    }
}
