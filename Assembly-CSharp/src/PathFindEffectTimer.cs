/*
 * Enables a TweenScale on a child once the object named "hero" has stood still for startTime
 * seconds. Start caches the tween and its starting scale, then schedules JudgeNeedToShow every
 * delayTime seconds. Each check where the hero's position equals the last one subtracts delayTime
 * from stopTimer. Any movement disables the tween, restores the cached scale and restarts the
 * countdown.
 */
using UnityEngine;

public class PathFindEffectTimer : MonoBehaviour {
    const float delayTime = 0.2f;
    public float startTime = 3f;

    TweenScale tweenScale;
    Transform tweenTrans;
    float stopTimer;
    Vector3 lastPos;
    Vector3 defaultScale = new Vector3(60f, 60f, 1f);
    Transform heroTrans;
	void Start () {
        stopTimer = startTime;
        lastPos = new Vector3(-100, -100, -100);
        tweenScale = this.gameObject.GetComponentInChildren<TweenScale>();
        tweenTrans = tweenScale.transform;
        defaultScale = new Vector3(tweenTrans.localScale.x, tweenTrans.localScale.y, tweenTrans.localScale.z);
        InvokeRepeating("JudgeNeedToShow", delayTime, delayTime);
	}

    void OnDestroy()
    {
        CancelInvoke();
    }

    void JudgeNeedToShow()
    {
        if (heroTrans == null)
        {
            // Searched by name on every check until the hero exists.
            GameObject heroGo = GameObject.Find("hero");
            if (heroGo == null)
            {
                return;
            }
            else
            {
                heroTrans = heroGo.transform;
            }
        }
        // Exact Vector3 equality. With startTime 3 and delayTime 0.2, about fifteen unchanged
        // checks bring the timer to zero.
        if (heroTrans.position.Equals(lastPos))
        {
            stopTimer -= delayTime;
            if (stopTimer <= 0)
            {
                stopTimer = 0f;
                tweenScale.enabled = true;
            }
        }
        else
        {
            tweenScale.enabled = false;
            tweenTrans.localScale = defaultScale;
            stopTimer = startTime;
        }
        lastPos = heroTrans.position;
    }

}
