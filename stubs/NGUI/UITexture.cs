// Small replacement for the NGUI library (UITexture): a widget that keeps the texture and shader it
// would draw.
using UnityEngine;

public class UITexture : UIWidget
{
	[SerializeField] Texture mTexture;
	[SerializeField] Shader mShader;

	public Texture mainTexture { get { return mTexture; } set { mTexture = value; } }

	public Shader shader { get { return mShader; } set { mShader = value; } }

	/// <summary>
	/// One unit is one pixel of the texture.
	/// </summary>
	public override void MakePixelPerfect()
	{
		if (mTexture != null) transform.localScale = new Vector3(mTexture.width, mTexture.height, 1f);
		base.MakePixelPerfect();
	}
}
