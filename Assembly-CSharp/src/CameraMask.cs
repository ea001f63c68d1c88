/*
 * Shows one of two tinted screen masks, or a white flash that fades out by itself, by writing the
 * _TintColor of each mask's shared material. The last instance to wake becomes the static
 * Instance. SetCameraMark picks mask 1 or mask 2. ShowWhite starts the flash at half alpha, and
 * Update lowers that alpha each frame until it reaches zero and then hides the white mask.
 */
using UnityEngine;

public class CameraMask : MonoBehaviour
{
	public GameObject mask_1;
	public GameObject mask_2;
	public GameObject mask_white;

	private static CameraMask _instance = null;
	public static CameraMask Instance
	{
		get
		{
			return _instance;
		}
	}

	void Awake()
	{
		_instance = this;
	}

	/// <summary>
	/// 隐藏所有Mask
	/// </summary>
	public void HideAll()
	{
		mask_1.SetActive(false);
		mask_2.SetActive(false);
	}

	/// <summary>
	/// SetCameraMark
	/// </summary>
	/// <param name="markIndex">The index of the mark</param>
	/// <param name="maskColor">The color of mask</param>
	public void SetCameraMark(int markIndex, Color maskColor)
	{
		// A nearly transparent color hides both masks instead of tinting one.
		if (maskColor.a < 0.01f)
		{
			HideAll();
			return;
		}

		// Any index other than 1, including 0 or a negative, picks mask_2.
		bool isMask1 = markIndex == 1;
		mask_1.SetActive(isMask1);
		mask_2.SetActive(!isMask1);

		if (isMask1)
		{
			_SetMaskShader(mask_1, maskColor);
		}
		else
		{
			_SetMaskShader(mask_2, maskColor);
		}
	}

	void _SetMaskShader(GameObject obj, Color maskColor)
	{
		var meshRenderer = obj.GetComponent<MeshRenderer>();
		if (meshRenderer != null)
		{
			// The shared material is changed, so every renderer using that material gets the same
			// tint.
			var material = meshRenderer.sharedMaterial;
			if (material != null)
			{
				material.SetColor("_TintColor", maskColor);
			}
		}
	}

	private float _whiteAlpha;
	public void ShowWhite()
	{
		mask_white.SetActive(true);
		_whiteAlpha = 0.5f;
		_SetMaskShader(mask_white, new Color(0.7f, 0.7f, 0.7f, _whiteAlpha));
	}

	public void HideWhite()
	{
		mask_white.SetActive(false);
	}

	void Update()
	{
		if (!mask_white.activeSelf)
			return;
		// At 0.9 per second, the flash fades from 0.5 to zero in about 0.56 seconds.
		_whiteAlpha -= 0.9f * Time.deltaTime;
		if (_whiteAlpha < 0)
		{
			_whiteAlpha = 0;
			HideWhite();
		}
		_SetMaskShader(mask_white, new Color(0.7f, 0.7f, 0.7f, _whiteAlpha));
	}
}
