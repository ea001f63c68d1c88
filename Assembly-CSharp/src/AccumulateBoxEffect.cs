/*
 * Pulses the alpha of the UISprite on the same GameObject from 1 down to 0 and back at speed units
 * per second. Direction reverses near either end, and the value snaps to the exact bound.
 */
using UnityEngine;

/// <summary>
/// 挂载在指定的箱子上
/// </summary>
public class AccumulateBoxEffect : MonoBehaviour {

    private UISprite _sprite;
    public float speed = 1.0f;
    /// <summary>
    /// 是否往下调
    /// </summary>
    private bool _isDown = true;
    private float _alpha = 1.0f;

    void Start()
    {
        _sprite = gameObject.GetComponent<UISprite>();
    }
    
    void Update()
    {
        if (gameObject.active == false)
            return;

        if (_isDown)
        {
            // Example: speed 1 at 60 fps lowers alpha by about 0.0167 per frame, so a full fade
            // out takes about one second.
            _alpha -= Time.deltaTime * speed;

            if (_alpha < 0.01f)
            {
                _alpha = 0;
                _isDown = false;
            }
        }
        else
        {
            _alpha += Time.deltaTime * speed;

            if (_alpha > 0.99f)
            {
                _alpha = 1;
                _isDown = true;
            }
        }


        _sprite.alpha = _alpha;

    }
}
