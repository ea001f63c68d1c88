using UnityEngine;

/// <summary>
/// Local position, angles and scale of the skybox's far or near part.
/// </summary>
public class SkyboxItem
{
	public double positionX;
	public double positionY;
	public double positionZ;
	public double rotationX;
	public double rotationY;
	public double rotationZ;
	public double scaleX;
	public double scaleY;
	public double scaleZ;

	public SkyboxItem()
	{
	}

	public SkyboxItem(Transform transform)
	{
		this.positionX = transform.localPosition.x;
		this.positionY = transform.localPosition.y;
		this.positionZ = transform.localPosition.z;
		this.rotationX = transform.localEulerAngles.x;
		this.rotationY = transform.localEulerAngles.y;
		this.rotationZ = transform.localEulerAngles.z;
		this.scaleX = transform.localScale.x;
		this.scaleY = transform.localScale.y;
		this.scaleZ = transform.localScale.z;
	}
}
