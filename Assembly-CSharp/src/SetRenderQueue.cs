/*
 * Each frame, and also in the editor, sets every shared material on the renderers found in Start
 * to its shader's render queue plus mRendererQueue.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SetRenderQueue : MonoBehaviour {
	public int mRendererQueue = 0;
	
	private Renderer[] mRd;
	void Start () {
		mRd = GetComponentsInChildren<Renderer>();
	}
	
	void Update () {
		if(mRd != null && mRd.Length>0)
		{
			foreach(Renderer ren in mRd)
			{
				if(ren != null && ren.sharedMaterials != null && ren.sharedMaterials.Length > 0)
				{
					foreach(Material material in ren.sharedMaterials)
					{
						// Builds on the shader's queue rather than the current value, so repeating
						// this each frame never accumulates; 3000 plus 5 stays 3005.
						material.renderQueue = material.shader.renderQueue + mRendererQueue;
					}
				}
			}
		}
	}
}
