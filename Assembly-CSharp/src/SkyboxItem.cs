using UnityEngine;

/// <summary>
/// Local position, angles and scale of the skybox's far or near part.
/// </summary>
public class SkyboxItem : SubObjectTransformInfo
{
	public SkyboxItem(Transform transform) : base(transform)
	{
	}
}
