using UnityEngine;

/// <summary>
/// Spins clockwise around the view axis at speed degrees per second.
/// </summary>
public class SelfSpin : MonoBehaviour
{
	private Transform _trans = null;
	
	void Awake()
	{
		_trans = transform;
	}
	
	public float speed = 10;
	
	// Update is called once per frame
	void Update()
	{
		_trans.Rotate(Vector3.back, Time.deltaTime * speed, Space.Self);
	}
}
