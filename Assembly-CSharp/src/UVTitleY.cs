/*
 * Scrolls this renderer's texture vertically by setting _TexMatrix each frame to a y translation
 * of -m_Pos with a y scale of 60.
 */
using UnityEngine;

public class UVTitleY : MonoBehaviour 
{
	private float m_Pos = 0.0f;
	private float m_Time = 0.0f;

	public float m_Speed = 3.0f;
	void Update () 
	{
		float deltaTime = Time.deltaTime;
		m_Time +=deltaTime;
		Matrix4x4 textureTransform = Matrix4x4.TRS(new Vector3(0.0f,-m_Pos, 0.0f), Quaternion.identity, new Vector3(1.0f,60.0f, 1.0f));
		
		renderer.material.SetMatrix("_TexMatrix",textureTransform);
		
		// Advanced after the matrix is built, so the first frame uses 0; at speed 3 the value
		// grows by 3 per second.
		m_Pos +=deltaTime*m_Speed;
	}
}
