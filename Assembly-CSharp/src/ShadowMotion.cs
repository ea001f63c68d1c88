/*
 * Fades one afterimage object: Init recolours every skinned mesh under it and sets the starting
 * alpha, then each Update lowers the alpha linearly with elapsed time and destroys the object when
 * duration has passed.
 */
using UnityEngine;

/// <summary>
/// One afterimage of a fighter: it takes the pet's look in the given colour and blend, then fades
/// from alpha to nothing over duration and removes itself.
/// </summary>
public class ShadowMotion : MonoBehaviour
{
    public enum BlendMode
    {
        Normal,
        Additive
    }

    private float _duration;
    private float _alpha;
    private float _elapsed;
    private Color _color;
    private Material[] _materials;

    public void Init(GameObject petPrefab, float duration, float scale, Color color, float alpha, BlendMode blendMode, Shader shader, float yRotation)
    {
        // A duration of zero or less becomes 0.01 s, so Update never divides by zero.
        _duration = duration > 0f ? duration : 0.01f;
        _alpha = alpha;
        _color = color;
        _elapsed = 0f;
        transform.localScale = transform.localScale * (scale > 0f ? scale : 1f);
        transform.eulerAngles = new Vector3(0f, yRotation, 0f);
        SkinnedMeshRenderer[] renderers = GetComponentsInChildren<SkinnedMeshRenderer>();
        _materials = new Material[renderers.Length];
        for (int i = 0; i < renderers.Length; i++)
        {
            // Reading renderer.material gives each renderer its own material copy, so the fade
            // does not change the shared asset.
            _materials[i] = renderers[i].material;
            if (shader != null)
            {
                _materials[i].shader = shader;
            }
        }
        SetAlpha(_alpha);
    }

    private void Update()
    {
        if (_materials == null)
        {
            return;
        }
        _elapsed += Time.deltaTime;
        // Example: alpha 0.8, duration 0.5 s and 0.25 s elapsed give 0.8 × 0.5 = 0.4.
        SetAlpha(_alpha * Mathf.Clamp01(1f - _elapsed / _duration));
        if (_elapsed >= _duration)
        {
            Destroy(gameObject);
        }
    }

    private void SetAlpha(float alpha)
    {
        foreach (Material material in _materials)
        {
            material.color = new Color(_color.r, _color.g, _color.b, alpha);
        }
    }
}
