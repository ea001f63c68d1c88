/*
 * Fades a portrait in and out by moving a UIPanel's alpha and the _TintColor alpha of faceObj's
 * material together. FadeToShow and FadeToHide only set the fading flag and the direction. Update
 * then steps both alphas each frame until one end is reached. In the mode reported by
 * StandAloneModel.getCurrMode the portrait starts hidden and FadeToShow does nothing.
 */
using UnityEngine;

public class PortraitFader : MonoBehaviour 
{
    const float fadeSpeed = 2.0f;
    
    public UIPanel portraitPanel;
    public GameObject faceObj;
    
    Material portraitMaterial;
    
    bool fading = false;
    FadeDirection fadeDirection = FadeDirection.Show;
    
    enum FadeDirection{None, Show, Hide}
    
    void Start()
    {
        // Every method below uses portraitMaterial, so it must be set here before any of them run.
        portraitMaterial = faceObj.GetComponent<Renderer>().material;
        if(portraitMaterial == null)
        {
            Debug.LogWarning("Can't get Portrait Material");
        }
        
        if(StandAloneModel.getCurrMode())
        {
            HideImmediately();
        }        
    }
    
    public void FadeToShow()
    {
        if(StandAloneModel.getCurrMode())
        {
            return;
        }
        fading = true;
        fadeDirection = FadeDirection.Show;
    }
    
    public void FadeToHide()
    {
        fading = true;
        fadeDirection = FadeDirection.Hide;
    }
        
    public void HideImmediately()
    {
        portraitPanel.alpha = 0;        
        
        Color oldColor = portraitMaterial.GetColor("_TintColor");
        portraitMaterial.SetColor("_TintColor", new Color(oldColor.r, oldColor.g, oldColor.b, 0));
    }
    
    public void ShowImmediately()
    {
        portraitPanel.alpha = 1;
        
        Color oldColor = portraitMaterial.GetColor("_TintColor");
        portraitMaterial.SetColor("_TintColor", new Color(oldColor.r, oldColor.g, oldColor.b, 1));
    }
    
    void Update()
    {
        // A None direction or a cleared flag means no fade is running. A new FadeToShow or
        // FadeToHide restarts from the current alpha, so a fade can reverse midway.
        if(!fading || fadeDirection == FadeDirection.None)
        {
            return;
        }
        if(fadeDirection == FadeDirection.Show)
        {
            // At fadeSpeed 2 a full fade takes about half a second; at 60 frames per second each
            // step is about 0.033.
            portraitPanel.alpha += Time.deltaTime * fadeSpeed;
            // An overshoot is pinned to 1 and the fade ends, and the tint alpha below still copies
            // the pinned value.
            if(portraitPanel.alpha > 1f)
            {
                portraitPanel.alpha = 1f;    
                fading = false;
                fadeDirection = FadeDirection.None;
            }
            
            Color oldColor = portraitMaterial.GetColor("_TintColor");
            portraitMaterial.SetColor("_TintColor", new Color(oldColor.r, oldColor.g, oldColor.b, portraitPanel.alpha));
        }
        else if(fadeDirection == FadeDirection.Hide)
        {            
            portraitPanel.alpha -= Time.deltaTime * fadeSpeed;
            if(portraitPanel.alpha < 0)
            {
                portraitPanel.alpha = 0;                
                fading = false;
                fadeDirection = FadeDirection.None;
            }
            
            Color oldColor = portraitMaterial.GetColor("_TintColor");
            portraitMaterial.SetColor("_TintColor", new Color(oldColor.r, oldColor.g, oldColor.b, portraitPanel.alpha));
        }
    }
    
    void OnDestroy()
    {
        Color oldColor = portraitMaterial.GetColor("_TintColor");
        portraitMaterial.SetColor("_TintColor", new Color(oldColor.r, oldColor.g, oldColor.b, 0));
    }
}
