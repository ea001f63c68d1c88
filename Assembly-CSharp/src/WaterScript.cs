/*
 * Each frame, and also in the editor, writes _WaveMatrix to the shared material, which affects
 * every renderer using it. The matrix translates x and y by time/100 wrapped into [0, 1) and
 * scales them by 5.
 */
using UnityEngine;

[ExecuteInEditMode]
public class WaterScript : MonoBehaviour {

	void Update () 
	{
		if (!renderer) return;
		Material mtrl = renderer.sharedMaterial;
		if (!mtrl) return;
		
		var v  = new Vector4( 1, 1, 1, 1 );
		float speed		= 0.2f;
		float timer_rate = (float)Time.time / 20;
		Vector4 uv_shift =  v * ( timer_rate * speed );		
		// Mathf.Repeat wraps each shift into [0, 1); at time 150 the shift is 150/20*0.2 = 1.5,
		// which wraps to 0.5.
		var anim = new Vector4( Mathf.Repeat( uv_shift.x, 1.0f ), Mathf.Repeat( uv_shift.y, 1.0f ),Mathf.Repeat( uv_shift.z, 1.0f ),Mathf.Repeat( uv_shift.w, 1.0f ));

		Vector3 scaleV			= new Vector3( 1.0f / speed, 1.0f /speed ,1);
		Matrix4x4 s	= Matrix4x4.TRS(new Vector3(anim.x,anim.y,0),Quaternion.identity,scaleV);
		
		mtrl.SetMatrix( "_WaveMatrix", s );
	}
}
