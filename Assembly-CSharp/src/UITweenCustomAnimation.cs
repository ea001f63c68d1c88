/*
 * A tweener that computes nothing itself and forwards each eased factor and finished flag to
 * OnCustomTweenAnimationUpdate, so the caller can drive any property from it.
 */
using UnityEngine;

public class UITweenCustomAnimation : UITweener
{

	public CustomTweenAnimationUpdate OnCustomTweenAnimationUpdate;

	static public UITweenCustomAnimation Begin(GameObject go, float duration)
	{
		UITweenCustomAnimation comp = UITweener.Begin<UITweenCustomAnimation>(go, duration);
		// A zero or negative duration jumps straight to the end state and disables the component.
		if (duration <= 0f) 
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

	protected override void OnUpdate(float factor, bool isFinished) 
	{
		if (OnCustomTweenAnimationUpdate != null) 
		{
			OnCustomTweenAnimationUpdate(factor, isFinished);
		}
	}

    public delegate void CustomTweenAnimationUpdate(float factor, bool isFinished);
}
