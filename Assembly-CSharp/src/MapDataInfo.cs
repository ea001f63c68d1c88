using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A map's _data file: camera shots, story zones, scene sounds and render settings (fog, ambient
/// light, skybox).
/// </summary>
public class MapDataInfo
{
	public int id;
	public List<CameraConfigInfo> cameras = new List<CameraConfigInfo>();
	public List<StoryConfigInfo> storys = new List<StoryConfigInfo>();
	public SceneAudioConfigInfo sceneAudioConfigInfo;
	public bool fog;
	public Color fogColor;
	public int fogMode;
	public float fogDensity;
	public int fogStartDistance;
	public int fogEndDistance;
	public Color ambientLight;
	public string skyBoxMaterialPath;
	public float haloStrength;
	public float flareStrength;
	public List<RenderSettingInfo> renderSettingInfos = new List<RenderSettingInfo>();
}
