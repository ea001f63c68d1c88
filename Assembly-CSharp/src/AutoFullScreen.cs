/*
 * Stretches the attached object's local scale once, at start, so that it covers the screen. Screen
 * pixels are turned into UI units through UIRoot's pixel-size adjustment, and a 10-unit padding is
 * added.
 */
using UnityEngine;

public class AutoFullScreen : MonoBehaviour {
    
    GameObject go;
    float paddingWidth = 10f;
    float paddingHeight = 10f;
    
    public bool scaleWidth = true;
    public bool scaleHeight = true;

    void Start() {
        go = this.gameObject;
        UpdateOne();
    }
    
    void UpdateOne() {
        float s = UIRoot.GetPixelSizeAdjustment(go);
        // With s = 1 and a 1280-pixel-wide screen, the width becomes 1290; with scaleWidth off,
        // the current x scale is kept.
        float width = (scaleWidth ? Screen.width * s + paddingWidth : go.transform.localScale.x);
        float height = (scaleHeight ? Screen.height * s + paddingHeight : go.transform.localScale.y);
        go.transform.localScale = new Vector3(width, height, go.transform.localScale.z);
    }
}
