/*
 * Keeps one shaker object, created on first use and kept across scene loads.
 * UpdatePostionAndRotation must run before Launch: it records the main camera and its rest pose,
 * and with no camera Launch does not start. LateUpdate jitters the position each frame, and Stop
 * restores the rest pose.
 */
using UnityEngine;

/// <summary>
/// Shakes the main camera around the position it had when UpdatePostionAndRotation was called:
/// Launch shakes for a duration with an intensity that dies away, Stop puts it back at once.
/// </summary>
public class CameraShake : MonoBehaviour
{
    private static CameraShake _instance;
    public static CameraShake Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("CameraShake");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<CameraShake>();
            }
            return _instance;
        }
    }

    private Transform _target;
    private Vector3 _originPosition;
    private Quaternion _originRotation;
    private float _duration;
    private float _intensity;
    private float _elapsed;
    private bool _shaking;

    public void UpdatePostionAndRotation()
    {
        Camera cam = Camera.main;
        _target = cam != null ? cam.transform : null;
        if (_target != null)
        {
            _originPosition = _target.position;
            _originRotation = _target.rotation;
        }
    }

    public void Launch(float duration, float intensity)
    {
        _duration = duration;
        _intensity = intensity;
        _elapsed = 0f;
        // A duration of zero or less starts nothing.
        _shaking = _target != null && duration > 0f;
    }

    public void Stop()
    {
        if (_shaking && _target != null)
        {
            _target.position = _originPosition;
            _target.rotation = _originRotation;
        }
        _shaking = false;
    }

    private void LateUpdate()
    {
        if (!_shaking)
        {
            return;
        }
        // If the camera was destroyed during a shake, the shake simply ends, since there is
        // nothing to restore.
        if (_target == null)
        {
            _shaking = false;
            return;
        }
        _elapsed += Time.deltaTime;
        if (_elapsed >= _duration)
        {
            Stop();
            return;
        }
        // The strength falls linearly to 0 over the duration: intensity 0.5 over 1 second gives
        // offsets up to 0.375 after 0.25 seconds. Only the position is offset, and each axis is
        // drawn independently.
        float power = _intensity * (1f - _elapsed / _duration);
        _target.position = _originPosition + new Vector3(Random.Range(-power, power), Random.Range(-power, power), Random.Range(-power, power));
    }
}
