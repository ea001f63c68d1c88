using UnityEngine;

/// <summary>
/// Shaders listed here are referenced from a scene object, and that reference makes Unity include
/// them in the build.
/// </summary>
public class ShaderReferenceObj : MonoBehaviour 
{

   public Shader[] shaders;  

    // Use this for initialization
    void Start () 
    {
	
	}
}
