/*
 * Spawns afterimage copies of a pet at a fixed interval while running, and stops on its own once
 * its lifetime runs out. Init must be called first. It stores the pet, loads the afterimage
 * prefab, picks a blend mode and shader from the mode string, copies the timing and look settings,
 * and leaves generation off. Run then starts the Generate coroutine. Each interval, that coroutine
 * instantiates the prefab at this object's transform and hands the settings to its ShadowMotion
 * component. Update counts lifeTime down and clears isRunning, which ends the coroutine loop after
 * its current wait.
 */
using UnityEngine;
using System.Collections;

public class ShadowMotionGenerator : MonoBehaviour
{
    GameObject shadowMotionPrefab;
	public GameObject petPrefab;

    float generateInterval = 0.05f;

    float duration;
    float scale;
    Color color;
    float alpha;
    ShadowMotion.BlendMode blendMode;
    Shader shader;
    Transform myTransform;
    float lifeTime;
    bool isRunning;

    float yRotation;
    void Start()
    {
     
    }

    public void Init(GameObject _petPrefab, float _time, float _scale, string colorStr, float _alpha, string _blendMode,float _generateInterval, float _lifeTime,float _yRotation)
    {
		// With a null pet Init returns before setting anything, so the prefab and all settings
		// stay unset.
		if (_petPrefab == null) {
			return;		
		}

		petPrefab = _petPrefab;

		shadowMotionPrefab = ResourceLoader.Load ("Prefabs/Effect/ShadowMotionPrefab", "prefab", false) as GameObject;
		if (shadowMotionPrefab == null) {
			return;
		}

		myTransform = transform;
        duration = _time;

		// Only the exact string "add" selects additive blending; any other value, including null,
		// falls back to normal blending with the alpha shader.
		if (_blendMode == "add") {
			blendMode = ShadowMotion.BlendMode.Additive;
			shader = Shader.Find("Particles/Additive");
		} else {
			blendMode = ShadowMotion.BlendMode.Normal;
			shader = Shader.Find("Baoyu/Baoyu_Alpha");
		}

        color = Utility.GetColorFromStr(colorStr);
        alpha = _alpha;
        scale = _scale;
        generateInterval = _generateInterval;
        lifeTime = _lifeTime;
        yRotation = _yRotation;
        StopGenerate();
    }

    void Update()
    {
        if (!isRunning)
        {
            return;
        }
      
        // Run does not reset lifeTime. Once it has expired, another Run spawns one afterimage,
        // because the coroutine runs up to its first wait at once, and then stops on the next
        // frame unless Init sets lifeTime again.
        lifeTime -= Time.deltaTime;
        if (lifeTime <= 0)
        {
            StopGenerate();
            isRunning = false;
        }
    }

    public void Run()
    {
		if (petPrefab == null) {
			return;
		}

		if (shadowMotionPrefab == null) {
			return;
		}

        isRunning = true;
        // A coroutine cannot start on an inactive object, so in that case the flag is set but
        // nothing is spawned.
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(Generate());
        }
    }

    public void StopGenerate()
    {
        isRunning = false;
    }
    IEnumerator Generate()
    {
        while (isRunning)
        {
            GameObject obj = Instantiate(shadowMotionPrefab, myTransform.position, myTransform.localRotation) as GameObject;
            Transform objTransform = obj.transform;
            
            // Local position and scale are copied after instantiation, and rotation is taken from
            // the pet rather than from this transform.
            objTransform.localPosition = myTransform.localPosition;
            objTransform.localScale = myTransform.localScale;
			objTransform.localRotation = petPrefab.transform.localRotation;
          

            ShadowMotion sm = obj.GetComponent<ShadowMotion>();
            sm.Init(petPrefab, duration, scale, color, alpha, blendMode, shader, yRotation);

            SkinnedMeshRenderer meshRenderer = sm.GetComponentInChildren<SkinnedMeshRenderer>();
            meshRenderer.enabled = true;

            // With an interval of 0.05 and a lifetime of 0.5 seconds, one copy spawns at once and
            // then one every 0.05 seconds, so about ten afterimages appear.
            yield return new WaitForSeconds(generateInterval);
        }
        yield return null;
    }

    /// <summary>
    /// Index 0 to 6 maps to white, red, green, blue, yellow, cyan and magenta; any other index
    /// gives white.
    /// </summary>
    Color GetColorFromIndex(int index)
    {
        if (index == 0)
        {
            return Color.white;
        }
        else if (index == 1)
        {
            return Color.red;
        }
        else if (index == 2)
        {
            return Color.green;
        }
        else if (index == 3)
        {
            return Color.blue;
        }
        else if (index == 4)
        {
            return Color.yellow;
        }
        else if (index == 5)
        {
            return Color.cyan;
        }
        else if (index == 6)
        {
            return Color.magenta;
        }
        
        return Color.white;
    }
}
