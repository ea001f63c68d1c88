/*
 * Swaps the water material for one loaded by ResourceLoader when the device cannot run the shader
 * of the mesh's shared material.
 */
using UnityEngine;

public class WaterShaderAnalyzer : MonoBehaviour 
{
    void Start () 
    {
        MeshRenderer meshRenderer = gameObject.GetComponent<MeshRenderer>();
        if(meshRenderer != null )
        {
            if(!meshRenderer.sharedMaterial.shader.isSupported)
            {
                // The load is asynchronous, so the unsupported material stays in place until the
                // callback runs. A failed or empty load only logs.
                ResourceLoader.LoadAsync("ArtResources/Models/Scene/Object/SkyBox/Materials/water_000", (AssetBase assetBase) =>
                {
                    if (assetBase != null && assetBase.asset != null)
                    {
                        Material m = assetBase.asset as Material;
                        meshRenderer.material = m;
                    }
                    else
                    {
                        GameDebuger.Log("Get Water_000 Material Error !!");
                    }
                });
            }
        }
        else
        {
            GameDebuger.Log("Can not found MeshRenderer !!! ");
        }
	}
}
