/*
 * Snapshot of a renderer's lightmap index and tiling-offset vector. lightmapIndex stays -1 when no
 * renderer is given, and x, y, z, w copy the vector's components.
 */
using UnityEngine;

public class SceneObjectLightmapInfo
{
    public int lightmapIndex = -1;//烘焙索引
    public double x;//开启烘焙属性的XY缩放数值
    public double y;
    public double z;
    public double w;
	
	public SceneObjectLightmapInfo()
	{
		
	}
	
	public SceneObjectLightmapInfo(Renderer renderer)
	{
		if(renderer != null)
		{
			this.lightmapIndex = renderer.lightmapIndex;
			this.x = renderer.lightmapTilingOffset.x;
			this.y = renderer.lightmapTilingOffset.y;
			this.z = renderer.lightmapTilingOffset.z;
			this.w = renderer.lightmapTilingOffset.w;
		}
	}

}
