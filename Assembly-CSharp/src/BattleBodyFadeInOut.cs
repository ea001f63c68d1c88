using UnityEngine;

/// <summary>
/// Fades a fighter's body in or out (death and revival): Run moves alpha toward 1 (FadeIn) or 0
/// (FadeOut) over FADE_TIME seconds on the body's materials; at the end of a fade-out
/// onFadeEffectFnishDelegate is called, and a finished fade-in gives the materials back their own
/// shaders.
/// </summary>
public class BattleBodyFadeInOut : MonoBehaviour
{
    public delegate void OnFadeEffectFinishDelegate();

    private const float FADE_TIME = 0.5f;

    public float alpha = 1f;
    public OnFadeEffectFinishDelegate onFadeEffectFnishDelegate;

    private Material[] _materials;
    private Shader[] _originalShaders;
    private float _targetAlpha = 1f;
    private bool _running;

    public void Init(Material[] materials, Shader[] originalShaders, SkinnedMeshRenderer[] renderers)
    {
        _materials = materials;
        _originalShaders = originalShaders;
    }

    public void FadeIn()
    {
        _targetAlpha = 1f;
    }

    public void FadeOut()
    {
        _targetAlpha = 0f;
    }

    public void Run()
    {
        _running = true;
    }

    private void Update()
    {
        if (!_running)
        {
            return;
        }
        float step = Time.deltaTime / FADE_TIME;
        alpha = Mathf.Abs(_targetAlpha - alpha) <= step ? _targetAlpha : alpha + Mathf.Sign(_targetAlpha - alpha) * step;
        ApplyAlpha();
        if (alpha != _targetAlpha)
        {
            return;
        }
        _running = false;
        if (_targetAlpha == 0f)
        {
            if (onFadeEffectFnishDelegate != null)
            {
                onFadeEffectFnishDelegate();
            }
        }
        else if (_materials != null && _originalShaders != null)
        {
            for (int i = 0; i < _materials.Length && i < _originalShaders.Length; i++)
            {
                _materials[i].shader = _originalShaders[i];
            }
        }
    }

    private void ApplyAlpha()
    {
        if (_materials == null)
        {
            return;
        }
        foreach (Material material in _materials)
        {
            Color color = material.color;
            color.a = alpha;
            material.color = color;
        }
    }

    public void Destroy()
    {
        _running = false;
        onFadeEffectFnishDelegate = null;
        Destroy(this);
    }
}
