/*
 * Sweeps a sprite across the screen. It is parked left of the view and stretched past the screen
 * height, then its x scale tweens outward before backDestroy runs.
 */
using UnityEngine;

public class BattleReportTransition : MonoBehaviour {
	public UISprite transitionSprite;
	
	public void Dotransition(UITweener.OnFinished backDestroy){
		// With no sprite, nothing tweens and backDestroy is never called.
		if(transitionSprite != null){
			transitionSprite.transform.localPosition = new Vector3(-(Screen.width / 2 + 150), transitionSprite.transform.localPosition.y, 0);
			transitionSprite.transform.localScale = new Vector3(transitionSprite.transform.localScale.x, Screen.height + 100, 1);
			TweenScale tween = TweenScale.Begin(transitionSprite.gameObject, 0.25f, new Vector3(Screen.width + 300, transitionSprite.transform.localScale.y, 1));
			tween.onFinished += backDestroy;
		}
	}
}
