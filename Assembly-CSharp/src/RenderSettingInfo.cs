/*
 * Holds one scene's render settings: fog, ambient light, skybox and middle-ground material paths,
 * halo and flare strength, light colour and intensity, hidden effect ids and a camera mask.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 每幅场景各自不同的渲染设置信息
/// </summary>
public class RenderSettingInfo {
    #region RenderSettings
    public bool fog;
    public Color fogColor;
    public int fogMode;
    public float fogDensity;
    public float fogStartDistance;
    public float fogEndDistance;
    public Color ambientLight;
    public string skyBoxMaterialPath;
    public string middleGroundMaterialPath;
    public float haloStrength;
    public float flareStrength;

    /// <summary>
    /// This overload creates an empty hideEffects list, which the parameterless constructor leaves
    /// null.
    /// </summary>
    public RenderSettingInfo(bool n)
    {
        this.hideEffects = new List<string>();
         
    }
    public RenderSettingInfo()
    {
        
    }

    #endregion

    #region LightSettings
    public Color color;
    public float intensity;
    #endregion

    

    //隐藏显示的效果的id
    public List<string> hideEffects;

    public Color camerMaskColor = new Color(0, 0, 0, 0);
    public int camerMaskType = 1;
}
