/*
 * Drives the battle presentation of one pet: it loads the pet model, plays its animations and
 * moves, shows its death and revival, and draws its target markers, HUD, trails and floating
 * damage numbers. InitPet records the style, id and starting pose, and InitPetModel loads the
 * prefab through the resource pool without waiting. OnLoadFinish then caches the renderers,
 * materials and original shaders that the shader, visibility and fade methods depend on later.
 * Movement runs through iTween, whose completion handlers report "move", "moveback" or "normal"
 * through actionEnd. Many methods cast this to MonsterController and use the result at once, so
 * the component must be a MonsterController.
 */
using UnityEngine;
using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using System;

public class PetController : MonoBehaviour
{
    /// <summary>
    /// The two "_1" paths are attached as children by InstantiateGameObjectToParent and are the
    /// only spawns stored in dieEffect. The "_2" paths are spawned loose at the hit mount and are
    /// not tracked.
    /// </summary>
    private static string DieEffect_Player_1 = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Die_001";
    private static string DieEffect_Player_2 = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Die_002";
    private static string DieEffect_Enemy_1 = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Die_003";
    private static string DieEffect_Enemy_2 = "ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_Die_004";

    /// <summary>
    /// Fallback pet ids, indexed by population minus one. InitPetModel uses them when no prefab
    /// exists for the pet's style; population 2 picks 1002.
    /// </summary>
    public static int[] DefaultPetId = new int[] { 1001, 1002, 1003 };

    /// <summary>
    /// actionEnd receives "move" from GotoComplete, "moveback" from GotoBackComplete and "normal"
    /// from AnimatinCallback.
    /// </summary>
    public delegate void ActionEnd(string type);
    /// <summary>
    /// Captured from the transform in InitPet. GoBack, ReturnToOrigin and GoBackFromShit all move
    /// back to this point.
    /// </summary>
    public Vector3 originPosition;
    public Vector3 originRotation;
    private Animation petAnimation;
    /// <summary>
    /// Arrays built together in OnLoadFinish, one entry per skinned renderer. Index i refers to the
    /// same renderer in originalShader, petMaterial and meshRenderers, and ResetorePetRenderStat
    /// relies on that pairing.
    /// </summary>
    private Shader[] originalShader;
    private Color originalModelColor;
    private Material[] petMaterial;
    public BoxCollider petCollider;
    private SkinnedMeshRenderer[] meshRenderers;

    public Transform modelRoot;
    public ActionEnd actionEnd;
    private Dictionary<string, AnimationState> animationDictionary = new Dictionary<string, AnimationState>();
    private ShadowMotionGenerator shadowMotionGenerator;
    private GameObject petModelObject;
    private GameObject _zitiPrefab;
    private UIBattleHeadUpHud battleHeadUpHud;
    public BattleDrawLine targetLine;
    private Vector3 origLocalScale;
    private Transform myTransform;
    /// <summary>
    /// A non-null value marks the pet as showing its death state. CheckStateAnimation and
    /// PlayIdleAnimation undo the death state when this is set but the monster is alive;
    /// PlayDieAnimation stops early when it is already set.
    /// </summary>
    private GameObject dieEffect;
    private BattleBodyFadeInOut battleBodyFadeInOut;
    private string _petStyle;
    private int _petId;
    protected void Awake()
    {
        myTransform = transform;
    }
    /// <summary>
    /// Does nothing once targetLine exists, so repeated InitPetModel calls add only one line
    /// renderer.
    /// </summary>
    private void AddTargetArrow()
    {
        if (targetLine != null)
        {
            return;
        }
        GameObject lineRenderer = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Effect/BattleLineRenderer") as GameObject;
        if (lineRenderer == null)
        {
            GameDebuger.Log("Load Resource Error!");
        }
        GameObject obj = Utility.AddChild(gameObject, lineRenderer);
        if (obj == null)
        {
            GameDebuger.Log("Can't get GameObject");
        }
        targetLine = obj.GetComponent<BattleDrawLine>();
    }
    /// <summary>
    /// Completion callback for the model spawn in InitPetModel. It applies look, shader and a
    /// shadow sized by population, caches per-renderer materials, fits a BoxCollider and tags
    /// everything as "Pet". After that it runs the Initialize hook and sets up fading, which needs
    /// the cached arrays.
    /// </summary>
    private void OnLoadFinish(UnityEngine.Object inst)
    {
        GameObject prefab = inst as GameObject;
        petModelObject = Utility.AddPoolChild(gameObject, prefab);
        if (petModelObject == null)
        {
            Debug.LogError("PetController Can't instantiate model");
            GameDebuger.Log("PetController Can't instantiate model");
        }
        AppUtils.SetPetLook(petModelObject, _petId,true,true,true);
        Utility.SetPetShader(petModelObject, false);
        Utility.SetPetShadow(petModelObject, null, GetPetShadowSize(_petId));
        petAnimation = petModelObject.GetComponent<Animation>();
        if (petAnimation == null)
        {
            GameDebuger.Log("Can't get animation ");
        }
        else
        {
            // AlwaysAnimate keeps the clip advancing even when the renderers are culled
            // off-screen.
            petAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
            AppUtils.PlayAnimation(petAnimation, "idle", false, null, WrapMode.Loop, false);
        }

        // Searches the whole object, not only petModelObject, so any other skinned meshes parented
        // under this pet are also cached and later faded or re-shaded.
        meshRenderers = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
        petMaterial = new Material[meshRenderers.Length];
        originalShader = new Shader[meshRenderers.Length];
        for (int i = 0; i < meshRenderers.Length; i++)
        {
            SkinnedMeshRenderer renderer = meshRenderers[i];
            // Reading renderer.material gives this renderer its own material instance, so later
            // shader swaps affect only this pet. The shader is then re-bound by looking up its own
            // name.
            renderer.material.shader = Shader.Find(renderer.material.shader.name);
            petMaterial[i] = renderer.material;
            originalShader[i] = renderer.material.shader;
        }
        // Uses the first renderer, so the model must contain at least one SkinnedMeshRenderer. Its
        // root bone names the modelRoot; if no such child is found, the object's first child is
        // used.
        SkinnedMeshRenderer test1 = meshRenderers[0];
        modelRoot = Utility.GetChildTransform(petModelObject.transform, test1.rootBone.name);
        if (modelRoot == null)
        {
            modelRoot = gameObject.transform.GetChild(0);
        }
        if (modelRoot != null)
        {
            petCollider = AppUtils.GetComponent<BoxCollider>(modelRoot.gameObject);
            // The collider is sized to the first renderer's local bounds, not to the combined
            // bounds of all renderers.
            petCollider.center = test1.localBounds.center;
            petCollider.extents = test1.localBounds.extents;
            modelRoot.gameObject.layer = LayerMask.NameToLayer("Pet");
            modelRoot.gameObject.tag = "Pet";
        }
        gameObject.layer = LayerMask.NameToLayer("Pet");
        gameObject.tag = "Pet";

        shadowMotionGenerator = gameObject.AddComponent<ShadowMotionGenerator>();
        if (shadowMotionGenerator == null)
        {
            GameDebuger.Log("Can't Add Component ShadowMotionGenerator");
        }
        else
        {
            shadowMotionGenerator.petPrefab = petModelObject;
        }
        // Initialize is a virtual hook for subclasses; it runs only after the model and its
        // materials are ready.
        Initialize();
        InitBodyFadeInOutEffect();
    }
    /// <summary>
    /// Loads the model only once. If the model already exists, the method just re-applies the death
    /// state when the monster is dead. The circle and target line are added right after the spawn
    /// request, before the model has finished loading.
    /// </summary>
    public void InitPetModel()
    {
        MonsterController tmp = this as MonsterController;

        if (petModelObject != null)
        {
            if (tmp.monsterData.dead)
            {
                InitDieState();
            }
            return;
        }
        if (petModelObject == null)
        {
            string path = Utility.GetCharacterPrefabPath(_petStyle);
            // When the style has no prefab asset, the id and style are replaced by the population
            // default, for example population 3 gives 1003. The prefab path is then built again
            // from that style.
            if (!ResourceLoader.IsAssetExist(path, "prefab", false, true))
            {
                _petId = DefaultPetId[tmp.monsterData.pet.population - 1];
                _petStyle = DataCache.getDtoByCls<com.obrevel.xy.modules.pet.data.Pet>(_petId).style;
                path = Utility.GetCharacterPrefabPath(_petStyle);
            }

            ResourcePoolManager.Instance.Spawn(path, OnLoadFinish, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
        }
        AddCircleEffect();
        AddTargetArrow();
    }
    /// <summary>
    /// The current position and rotation become the origin for every later return move. Only
    /// strikers load their model here; others must call InitPetModel later.
    /// </summary>
    protected void InitPet(string petStyle, int petId, bool isStriker)
    {
        _petStyle = petStyle;
        _petId = petId;
        gameObject.tag = "Pet";
        originPosition = myTransform.position;
        originRotation = myTransform.rotation.eulerAngles;
        petAnimation = GetComponentInChildren<Animation>();
        if (isStriker)
        {
            InitPetModel();
        }
    }

    /// <summary>
    /// Maps population 1, 2 and 3 to shadow sizes 0.5, 2 and 5; any other population falls back to
    /// 0.5.
    /// </summary>
    private float GetPetShadowSize(int petId)
    {
        Pet pet = DataCache.getDtoByCls<Pet>(petId);
        switch (pet.population)
        {
            case 1:
                return 0.5f;
            case 2:
                return 2.0f;
            case 3:
                return 5.0f;
        }
        return 0.5f;
    }
    public void DestroyTargetPrefab()
    {
        if (battleHeadUpHud != null)
        {
            battleHeadUpHud.DestroyMe();
            battleHeadUpHud = null;
        }
    }
    /// <summary>
    /// Counts how many requests currently want the target circle shown. For example, Add, Add,
    /// Remove leaves 1 and the circle stays; one more Remove reaches 0 and hides it. The count is
    /// clamped so it never goes below zero.
    /// </summary>
    public int targetReference = 0;
    public void AddCircleReference()
    {
        targetReference++;
        ShowCircleEffect();
    }
    public void RemoveCircleReference()
    {
        targetReference--;
        if (targetReference < 0)
        {
            targetReference = 0;
        }
        if (targetReference == 0)
        {
            HideCircleEffect();
        }
    }
    /// <summary>
    /// Drops every outstanding reference at once, regardless of how many Add calls were made.
    /// </summary>
    public void ClearCircleEffect()
    {
        target = null;
        targetReference = 0;
        HideCircleEffect();
    }

    public GameObject circleEffect;
    public PetController target;
    /// <summary>
    /// Needs circleEffect to exist, so AddCircleEffect must run first. Returning when the circle is
    /// already active keeps its texture from being reset on nested references.
    /// </summary>
    private void ShowCircleEffect()
    {
        if (circleEffect.activeSelf)
        {
            return;
        }
        BattleCircleAnimation effect = circleEffect.GetComponent<BattleCircleAnimation>();
        // Player-side pets get Circle2 and every other side gets Circle1.
        if ((this as MonsterController).side == BattlePlayerController.SelfSide.Player)
        {
            effect.SetTexture(BattleCircleAnimation.TextureType.Circle2);
        }
        else
        {
            effect.SetTexture(BattleCircleAnimation.TextureType.Circle1);
        }
        circleEffect.SetActive(true);
    }
    private void HideCircleEffect()
    {
        if (circleEffect != null && circleEffect.activeSelf)
        {
            circleEffect.SetActive(false);
        }
    }
    /// <summary>
    /// Creates the circle only once, 0.1 above the pet's origin, at scale 1.5, and hidden until a
    /// reference shows it.
    /// </summary>
    private void AddCircleEffect()
    {
        if (circleEffect != null)
        {
            return;
        }
        GameObject goPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Effect/CirclePlane") as GameObject;
        if (goPrefab == null)
        {
            return;
        }
        circleEffect = Utility.AddChild(gameObject, goPrefab, 0f, 0.1f, 0f);
        circleEffect.transform.eulerAngles = new Vector3(270f, 0f, 0f);
        circleEffect.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
        HideCircleEffect();
    }
    /// <summary>
    /// Shows a HUD only for a living pet outside watch mode that has a "Mount_HUD" point, and only
    /// once. The HUD is first created under the UI camera, then aimed at the mount's world position
    /// through the battle camera.
    /// </summary>
    public void AddTargetPrefab()
    {
        if (battleHeadUpHud != null)
        {
            return;
        }
        if ((this as MonsterController).IsDead() || BattleManager.Instance.isWatchMode())
        {
            return;
        }
        Transform mount = GetMountHUD();
        if (mount == null)
        {
            return;
        }
        GameObject hud = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Effect/BattleHeadUpHudPanel") as GameObject;
        if (hud == null)
        {
            return;
        }
        GameObject camera = UICamera.mainCamera.gameObject;
        GameObject goPrefab = NGUITools.AddChild(camera, hud);
        battleHeadUpHud = goPrefab.GetComponent<UIBattleHeadUpHud>();
        if (battleHeadUpHud == null)
        {
            GameDebuger.Log("Can't find UIBattleHeadUpHud");
        }
        BattleController bc = GameObject.Find("BattleController").GetComponent<BattleController>();
        if (bc == null)
        {
            return;
        }
        battleHeadUpHud.target = mount.position;
        battleHeadUpHud.referenceCamera = bc.GetCurrentCamera();
        battleHeadUpHud.SetTargetType((this as MonsterController).side);
        battleHeadUpHud.SetLocalPosition(0, 20, 0);
        GameObject location = GameObject.Find("BattleSceneUIPrefab(Clone)/Anchor-Center");
        if (location == null)
        {
            return;
        }
        // The HUD is moved under the battle scene's center anchor only if that anchor is found;
        // otherwise it stays under the UI camera.
        goPrefab.transform.parent = location.transform;
    }
    public void AddTrailEffect(Color color, float delayTime, float trailTime, string mountStart, string mountEnd, string matName)
    {
        InitTrail(color, delayTime, trailTime, mountStart, mountEnd, matName);
    }
    /// <summary>
    /// If either mount name is empty, the trail plays on the three default pairs
    /// Mount_TrailStart_01..03 and Mount_TrailEnd_01..03. A null name is not treated as empty: it
    /// takes the single-pair path, finds no mount, and nothing plays.
    /// </summary>
    private void InitTrail(Color color, float delayTime, float trailTime, string mountStart, string mountEnd, string matName)
    {
        if (mountStart == string.Empty || mountEnd == string.Empty)
        {
            for (int i = 1; i <= 3; i++)
            {
                Transform trailStart = GetMountingPoint("Mount_TrailStart_0" + i);
                Transform trailEnd = GetMountingPoint("Mount_TrailEnd_0" + i);
                PlayTrail(trailStart, trailEnd, color, delayTime, trailTime, matName);
            }
            return;
        }

        Transform m_trailStart = GetMountingPoint(mountStart);
        Transform m_trailEnd = GetMountingPoint(mountEnd);
        PlayTrail(m_trailStart, m_trailEnd, color, delayTime, trailTime, matName);
    }
    /// <summary>
    /// Plays nothing unless both mounts exist. The trail material is loaded and the trail and timer
    /// re-initialised only when the current material is missing or has a different name. Otherwise
    /// the existing setup is reused and only updated and replayed.
    /// </summary>
    private void PlayTrail(Transform trailStart, Transform trailEnd, Color color, float delayTime, float trailTime, string matName)
    {
        if (trailStart != null && trailEnd != null)
        {
            MeleeWeaponTrail trail = AppUtils.GetComponent<MeleeWeaponTrail>(trailStart.gameObject);
            TrailEffectTime timer = AppUtils.GetComponent<TrailEffectTime>(trailStart.gameObject);
            if (trail.TrailMaterial == null || trail.TrailMaterial.name != matName)
            {//刀光材质有可能被替换
                trail.TrailMaterial = (Material)ResourceLoader.Load("Materials/WeaponTrailMat/" + matName, "mat", false);
                trail.Init(transform);
                timer.Init(trail);
            }
            trail.UpdateInfo(trailStart, trailEnd, trailTime, color);
            trail.EmitTrail();
            timer.Play(delayTime);
        }
    }

    private void Start()
    {
        // The pet begins at zero scale on its first frame.
        transform.localScale = Vector3.zero;
    }

    private void Update()
    {
        UpdateAnimationDelaTime();
    }

    protected void UpdateAnimationDelaTime()
    {
    }
    /// <param name="targetOffset">距离目标的偏移量</param>
    public void MoveTo(Transform target, float targetOffset, string animation, float time, Vector3 rotation)
    {
        // The destination lies targetOffset along the target's forward axis. A target at the
        // origin facing +z with offset 2 gives (0, 0, 2). LookAt supplies only the yaw; the x and
        // z angles come from rotation.
        Vector3 toPosition = target.position + target.TransformDirection(Vector3.forward) * targetOffset;
        transform.LookAt(target);
        transform.eulerAngles = new Vector3(rotation.x, transform.eulerAngles.y, rotation.z);

        Goto(toPosition, time, animation);
    }
    public void Goto(Vector3 position, float time, string animationName)
    {
        PlayAnimation(animationName);
        // iTween sends "GotoComplete" by name to this GameObject when the linear move ends.
        iTween.MoveTo(gameObject, iTween.Hash("x", position.x, "y", position.y, "z", position.z, "time", time, "easetype", "linear", "oncomplete", "GotoComplete"));
    }
    /// <summary>
    /// Restores the original facing and idle pose before reporting "move", so a listener sees the
    /// pet settled.
    /// </summary>
    private void GotoComplete()
    {
        transform.eulerAngles = originRotation;
        PlayAnimation("idle");
        if (actionEnd != null)
        {
            actionEnd("move");
        }
    }

    /// <summary>
    /// （进组列队时）回到原点
    /// </summary>
    public void ReturnToOrigin()
    {
        // Moves only if the pet is not exactly at its origin. It takes 0.3 seconds with the run
        // animation and sends no callback.
        if (transform.position != originPosition)
        {
            GoBack(0.3f, Vector3.zero, "run", false);

        }
    }

    /// <summary>
    /// A null animationName keeps the current clip. The facing becomes the original rotation plus
    /// the given offset. callbackWhenFinished is passed through oncompleteparams to
    /// GotoBackComplete.
    /// </summary>
    public void GoBack(float time, Vector3 rotation, string animationName, bool callbackWhenFinished = true)
    {
        if (animationName != null)
        {
            PlayAnimation(animationName);
        }
        Vector3 position = originPosition;
        transform.eulerAngles = originRotation + rotation;
        iTween.MoveTo(gameObject, iTween.Hash("x", position.x, "y", position.y, "z", position.z, "time", time, "easetype", "linear", "oncomplete", "GotoBackComplete", "oncompleteparams", callbackWhenFinished));
    }
    private void GotoBackComplete(bool callbackWhenFinished)
    {
        if (!callbackWhenFinished)
        {
            return;
        }
        if (actionEnd != null)
        {
            actionEnd("moveback");
        }
    }
    /// <summary>
    /// Dead pets get no animation change. HP 15 of 100 gives 0.15, which is below 0.2, so the pet
    /// pants; 20 of 100 gives exactly 0.2, so it idles. With maxHp 0, the float division yields NaN
    /// or infinity, both of which lead to idle.
    /// </summary>
    public void PlayStateAnimation()
    {
        CheckStateAnimation();
        MonsterController tmp = this as MonsterController;

        if (!tmp.IsDead())
        {
            float num = (float)tmp.monsterData.hp / (float)tmp.monsterData.maxHp;
            if (num < 0.2f)
            {
                PlayPantAnimation();
            }
            else
            {
                PlayIdleAnimation();
            }
        }
    }
    /// <summary>
    /// Handles revival: a living pet that still carries a death effect gets its model reactivated,
    /// faded in and its shadow re-enabled. The death effect is then returned to the pool.
    /// </summary>
    protected void CheckStateAnimation()
    {
        MonsterController tmp = this as MonsterController;
        if (!tmp.IsDead() && dieEffect != null)
        {
            if (petModelObject != null)
            {
                petModelObject.SetActive(true);
                FadeIn();
                FS_ShadowSimple shadowSimple = petModelObject.GetComponentInChildren<FS_ShadowSimple>();
                if (shadowSimple != null)
                {
                    shadowSimple.enabled = true;
                }
            }
            if (dieEffect != null)
            {
                ResourcePoolManager.Instance.Despawn(dieEffect, ResourcePoolManager.PoolType.DONT_DESTROY);
                dieEffect = null;
            }
        }
    }
    public void PlayIdleAnimation()
    {
        MonsterController tmp = this as MonsterController;
        // Unlike CheckStateAnimation, this path requires the fade component. It does not
        // reactivate petModelObject or re-enable the shadow.
        if (battleBodyFadeInOut != null && !tmp.IsDead() && dieEffect != null)
        {//宠物死亡特效，宠物有死亡特效就删除，又从死亡状态转变成待机状态
            ResourcePoolManager.Instance.Despawn(dieEffect, ResourcePoolManager.PoolType.DONT_DESTROY);
            dieEffect = null;
            FadeIn();
        }
        PlayAnimation("idle");
    }

    /// <summary>
    /// FadeIn and FadeOut only choose a direction; Run starts the transition. Both do nothing
    /// before InitBodyFadeInOutEffect has run.
    /// </summary>
    public void FadeIn()
    {
        if (battleBodyFadeInOut != null)
        {
            battleBodyFadeInOut.FadeIn();
            battleBodyFadeInOut.Run();
        }
    }

    public void FadeOut()
    {
        if (battleBodyFadeInOut != null)
        {
            battleBodyFadeInOut.FadeOut();
            battleBodyFadeInOut.Run();
        }
    }
    public void PlayPantAnimation()
    {
        PlayAnimation("pant");
    }
    public void PlayWinAnimation()
    {
        // The callback receives the clip duration, and idle is scheduled to play once win has
        // finished.
        PlayAnimation("win", delegate(string arg1, float duration)
        {
            //如果全称动画在技能释放过程中已经切换回idle，win动画会播放很长时间
            Invoke("PlayIdleAnimation", duration);
        });
    }

    /// <summary>
    /// Buff removal and registration with the BattleController happen on every call. The fade and
    /// effect spawning below happen only while no death effect is recorded.
    /// </summary>
    public void PlayDieAnimation()
    {
        MonsterController bo = this as MonsterController;
        bo.RemoveAllBuff();
        BattleController bc = GameObject.Find("BattleController").GetComponent<BattleController>();
        if (bc != null)
        {
            bc.AddDieMonster(bo);
        }

        if (GetCurrentAnimationName() != "die")
        {
            PlayAnimation("die");
        }
        if (dieEffect != null)
        {
            return;
        }
        if (battleBodyFadeInOut != null)
        {
            // When the fade-out finishes, OnFadeEffectFinish deactivates the model.
            battleBodyFadeInOut.onFadeEffectFnishDelegate = OnFadeEffectFinish;
            FadeOut();
        }
        if (bo.side == BattlePlayerController.SelfSide.Player)
        {
            // The untracked burst effect plays at the hit mount. The tracked "_1" effect is then
            // attached 0.5 above the pet, unless dieEffect is already set.
            InstantiateGameObject(DieEffect_Player_2, GetMountHit());

            if (dieEffect == null)
            {
                InstantiateGameObjectToParent(DieEffect_Player_1, base.transform, 0f, 0.5f, 0f);
            }
        }
        else
        {
            InstantiateGameObject(DieEffect_Enemy_2, GetMountHit());

            if (dieEffect == null)
            {
                InstantiateGameObjectToParent(DieEffect_Enemy_1, base.transform, 0f, 0.5f, 0f);
            }

            if (bc != null)
            {
                // Only enemy pets are reported through setEnemyPetDie.
                bc.setEnemyPetDie(bo);
            }
        }
        if (petModelObject != null)
        {
            FS_ShadowSimple shadowSimple = petModelObject.GetComponentInChildren<FS_ShadowSimple>();
            if (shadowSimple != null)
            {
                shadowSimple.enabled = false;
            }
        }
    }

    /// <summary>
    /// Puts an already-dead pet directly into its death look, with no die animation and no fade:
    /// the effect is attached, the shadow turned off and the model hidden. It dereferences
    /// petModelObject, so the model must already be loaded.
    /// </summary>
    public void InitDieState()
    {
        MonsterController bo = this as MonsterController;
        if (bo.side == BattlePlayerController.SelfSide.Player)
        {
            if (dieEffect == null)
            {
                InstantiateGameObjectToParent(DieEffect_Player_1, base.transform, 0f, 0.5f, 0f);
            }
        }
        else
        {
            if (dieEffect == null)
            {
                InstantiateGameObjectToParent(DieEffect_Enemy_1, base.transform, 0f, 0.5f, 0f);
            }

            BattleController bc = GameObject.Find("BattleController").GetComponent<BattleController>();
            if (bc != null)
            {
                bc.setEnemyPetDie(bo);
            }
        }

        FS_ShadowSimple shadowSimple = petModelObject.GetComponentInChildren<FS_ShadowSimple>();
        if (shadowSimple != null)
        {
            shadowSimple.enabled = false;
        }
        petModelObject.SetActive(false);
    }

    private void OnFadeEffectFinish()
    {
        petModelObject.SetActive(false);
    }

    /// <summary>
    /// Reuses an existing BattleBodyFadeInOut or adds one, then passes it the arrays cached in
    /// OnLoadFinish. It must therefore run after those arrays are filled.
    /// </summary>
    public void InitBodyFadeInOutEffect()
    {
        battleBodyFadeInOut = gameObject.GetComponent<BattleBodyFadeInOut>();
        if (battleBodyFadeInOut == null)
        {
            battleBodyFadeInOut = gameObject.AddComponent<BattleBodyFadeInOut>();
            if (battleBodyFadeInOut == null)
            {
                return;
            }
        }
        battleBodyFadeInOut.Init(petMaterial, originalShader, meshRenderers);
    }
    /// <summary>
    /// Returns the Animation's clip name, or an empty string when there is no Animation or clip.
    /// PlayDieAnimation compares this to "die" to avoid restarting it.
    /// </summary>
    public string GetCurrentAnimationName()
    {
        if (petAnimation != null && petAnimation.clip != null)
        {
            return petAnimation.clip.name;
        }
        return string.Empty;
    }
    /// <summary>
    /// 宠物身体拖尾效果
    /// </summary>
    /// <param name="distance"></param>
    /// <param name="time"></param>
    /// <param name="direction">0：上、1：下、2：前、3：后</param>
    public void BodyShift(float distance, float time, int direction)
    {
        // Directions 0 to 3 are local up, down, forward and back; any other value leaves the
        // offset at zero. For example, direction 2 with distance 1 targets one unit along the
        // pet's forward. A time of 0 moves instantly. The pet does not return by itself.
        Vector3 original = transform.position;
        Vector3 direct = new Vector3();
        if (direction == 0)
        {
            direct = Vector3.up;
        }
        else if (direction == 1)
        {
            direct = -Vector3.up;
        }
        else if (direction == 2)
        {
            direct = Vector3.forward;
        }
        else if (direction == 3)
        {
            direct = -Vector3.forward;
        }
        original += transform.TransformDirection(direct) * distance;
        if (time == 0)
        {
            gameObject.transform.position = original;
        }
        else
        {
            iTween.MoveTo(gameObject, iTween.Hash("x", original.x, "y", original.y, "z", original.z, "time", time, "easetype", "linear"));
        }
    }

    private void BodShiftComplete(float time)
    {
        GoBackFromShit(time);
    }

    public void GoBackFromShit(float time)
    {
        // Returns to the origin without restoring rotation and without any completion callback.
        Vector3 position = originPosition;
        iTween.MoveTo(gameObject, iTween.Hash("x", position.x, "y", position.y, "z", position.z, "time", time, "easetype", "linear"));
    }

    private void RotateToOriginDirection(float time)
    {
        iTween.RotateTo(gameObject, iTween.Hash("x", 0, "y", originRotation.y, "z", 0, "easetype", "linear", "time", time));
    }

    public void PlayNormalActionNode(string name, float duration)
    {
        // Cancels timers left by a previous action so they cannot end this one early or switch it
        // to idle.
        CancelInvoke("AnimatinCallback");
        CancelInvoke("PlayIdleAnimation");
        // With duration 0, the action ends when the clip's own length has elapsed.
        if (duration == 0)
        {
            PlayAnimation(name, delegate(string tempName, float tempDuration)
            {
                Invoke("AnimatinCallback", tempDuration);
            });
        }
        else
        {
            // With a set duration, the action ends at duration. Idle is inserted only if the clip
            // is shorter. For example, a 1.2 s clip with duration 2 goes idle at 1.2 s and reports
            // at 2 s; with duration 1 it just reports at 1 s.
            PlayAnimation(name, delegate(string tempName, float tempDuration)
            {
                if (duration > tempDuration)
                {
                    Invoke("PlayIdleAnimation", tempDuration);
                }
            });
            Invoke("AnimatinCallback", duration);
        }
    }
    /// <summary>
    /// Reports "normal" to the listener, or picks the HP-based idle or pant pose itself when nobody
    /// is listening.
    /// </summary>
    private void AnimatinCallback()
    {
        if (actionEnd != null)
        {
            actionEnd("normal");
        }
        else
        {
            PlayStateAnimation();
        }
    }

    /// <summary>
    /// idle, pant and run loop; every other clip plays once. Only "die" is flagged as an
    /// always-played animation. A sound keyed by style and clip name plays with each call.
    /// </summary>
    public void PlayAnimation(string name, System.Action<string, float> animClipCallBack = null)
    {
        WrapMode loop = WrapMode.Loop;
        bool isPlayOneShot = false;
        if(name == "idle" || name == "pant" || name == "run")
        {
            loop = WrapMode.Loop;
        }
        else
        {
            loop = WrapMode.Once;
        }
        
        bool isAlwaysAni = false;
        if (name == "die")
        {
            isAlwaysAni = true;
        }
        AppUtils.PlayAnimation(petAnimation, name, isPlayOneShot, animClipCallBack, loop,isAlwaysAni);
        AudioManager.Instance.PlayAnimationSound(_petStyle, name);// 播放声音
    }
    /// <summary>
    /// 获取当前播放动画的时间
    /// </summary>
    /// <returns></returns>
    public float GetCurrentAnimationTime()
    {
        // Reads the clip's length, so petAnimation and its clip must both be set.
        return petAnimation.clip.length;
    }

    /// <summary>
    /// Empty here; subclasses override it to run setup after the model has loaded.
    /// </summary>
    protected virtual void Initialize()
    {

    }
    public GameObject GetPetModelObject()
    {
        return petModelObject;
    }

    /// <summary>
    /// The model and effect go back to the pool before the root object is destroyed; doing it the
    /// other way would destroy them along with it.
    /// </summary>
    public void DestroyMe()
    {
        DestroyPetModel();
        DestroyEffect();
        Destroy(gameObject);
    }
    public virtual void DestroyPetModel()
    {
        // The fade completion delegate is cleared before the fade component is destroyed.
        // Otherwise a late callback could reach OnFadeEffectFinish after petModelObject has been
        // despawned and set to null.
        ShutdownShadownMotion();
        if (battleBodyFadeInOut != null)
        {
            battleBodyFadeInOut.onFadeEffectFnishDelegate = null;
            battleBodyFadeInOut.Destroy();
            battleBodyFadeInOut = null;
        }
        if (petModelObject != null)
        {
            Utility.RemoveFollowTrail(petModelObject);
            ResourcePoolManager.Instance.Despawn(petModelObject, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
            petModelObject = null;
        }
    }

    public void DestroyEffect()
    {
        ResourcePoolManager.Instance.Despawn(dieEffect, ResourcePoolManager.PoolType.DONT_DESTROY);
        dieEffect = null;
    }
    /// <summary>
    /// Always toggles the root object. The renderer and HUD handling below runs only once the model
    /// exists, and it dereferences battleBodyFadeInOut, so InitBodyFadeInOutEffect must have run.
    /// </summary>
    public void ShowObject(bool enable)
    {
        gameObject.SetActive(enable);

        if (petModelObject == null)
        {
            return;
        }
        MonsterController bo = this as MonsterController;
        if (enable)
        {
            foreach (SkinnedMeshRenderer renderer in meshRenderers)
            {
                renderer.enabled = true;
            }

            Transform tf = transform;
            int num = tf.childCount;
            // A living pet resumes its HP-based pose. A dead pet keeps its renderers off with
            // alpha at zero.
            if (petAnimation != null && !bo.IsDead())
            {
                PlayStateAnimation();
            }
            else if (bo.IsDead())
            {
                foreach (SkinnedMeshRenderer renderer in meshRenderers)
                {
                    renderer.enabled = false;
                }
                battleBodyFadeInOut.alpha = 0;
                TransparentEffectShader(0);
            }

            if (battleHeadUpHud != null)
            {
                battleHeadUpHud.ShowMe();
            }
        }
        else
        {
            // Hiding zeroes the fade alpha, stops shadow motion and hides the HUD, whether or not
            // the pet is dead.
            if (bo.IsDead())
            {
                battleBodyFadeInOut.alpha = 0;
                TransparentEffectShader(0);

                ShutdownShadownMotion();

                if (battleHeadUpHud != null)
                {
                    battleHeadUpHud.HideMe();
                }
            }
            else
            {
                battleBodyFadeInOut.alpha = 0;
                ShutdownShadownMotion();

                if (battleHeadUpHud != null)
                {
                    battleHeadUpHud.HideMe();
                }
            }
        }
    }
    /// <summary>
    /// Also toggles petCollider, so a hidden body cannot be hit by raycasts. Both depend on
    /// OnLoadFinish having run.
    /// </summary>
    public void SetVisible(bool visible)
    {
        foreach (SkinnedMeshRenderer renderer in meshRenderers)
        {
            renderer.enabled = visible;
        }
        petCollider.enabled = visible;
    }

    /// <summary>
    /// The body comes back after delayTime through a by-name Invoke of BodyRedisplay.
    /// </summary>
    public void BodyHide(float delayTime)
    {
        SetVisible(false);
        Invoke("BodyRedisplay", delayTime);
    }
    public void BodyRedisplay()
    {
        SetVisible(true);
    }
    public void PlayShadowMotion(float _time, float _scale, string color, float _alpha, string _blendMode, float _generateInterval, float lifeTime)
    {
        // The afterimages are built from the model and follow the pet's current yaw; Run then
        // starts generating them.
        shadowMotionGenerator.Init(petModelObject, _time, _scale, color, _alpha, _blendMode, _generateInterval, lifeTime,myTransform.eulerAngles.y);
        ShadowMotion();
    }
    private void ShadowMotion()
    {
        if (shadowMotionGenerator != null)
        {
            shadowMotionGenerator.Run();
        }
    }
    public void ShutdownShadownMotion()
    {
        if (shadowMotionGenerator != null)
        {
            shadowMotionGenerator.StopGenerate();
        }
    }
    public void PlayInjure(int batterIndex)
    {
        BattleController bc = GameObject.Find("BattleController").GetComponent<BattleController>();
        if (bc == null)
        {
            return;
        }
        MonsterController bo = this as MonsterController;
        // Block, parry and dodge show the status effect first and the numbers 0.5 s later. Squelch
        // reverses that order. Every other hit shows both at once.
        if (bo.existMessageEffect(MonsterController.ShowMessageEffect.BLOCK) || bo.existMessageEffect(MonsterController.ShowMessageEffect.PARRAY) || bo.existMessageEffect(MonsterController.ShowMessageEffect.DODGE))
        {
            AddStatusEffect();
            Invoke("AddHPMPValue", 0.5f);
        }
        else if (bo.existMessageEffect(MonsterController.ShowMessageEffect.SQUELCH))
        {
            AddHPMPValue();
            Invoke("AddStatusEffect", 0.5f);
        }
        else
        {
            AddHPMPValue();
            AddStatusEffect();
        }
    }
    /// <summary>
    /// Updates the health bar and enemy status, then floats the HP and MP changes from the hit
    /// anchor.
    /// </summary>
    private void AddHPMPValue()
    {
        BattleController bc = GameObject.Find("BattleController").GetComponent<BattleController>();
        if (bc == null)
        {
            return;
        }
        MonsterController bo = this as MonsterController;

        bool isCritical = bo.existMessageEffect(MonsterController.ShowMessageEffect.CRITICAL);

        PetHealthControl.ControllerBar(bo, bc, bo.modifyHP, bo.modifyMP);
        bc.UpdateEnemyPetStatus(bo);

        Transform hudTransform = GetMountBattleEffect();
        if (bo.modifyHP != 0)
        {
            // HP style: 4 for a critical hit, 0 for a gain, 2 for a loss; the last argument is 3
            // for a critical hit and 1 otherwise. For example, modifyHP -35 without a critical
            // shows "35" with style 2.
            BattleStatusEffectManager.Instance.PlayFloatText(GetNumValue(bo.modifyHP), Color.white, hudTransform.gameObject, 1f, isCritical ? 4 : bo.modifyHP > 0 ? 0 : 2, isCritical ? 3 : 1);
        }

        // In standalone mode only MP gains are shown; otherwise any nonzero MP change is shown.
        if (StandAloneModel.getCurrMode())
        {
            if (bo.modifyMP > 0)
            {
                BattleStatusEffectManager.Instance.PlayFloatText(GetNumValue(bo.modifyMP), Color.white, hudTransform.gameObject, 1f, bo.modifyMP > 0 ? 1 : 3, isCritical ? 3 : 1);
            }
        }
        else
        {
            if (bo.modifyMP != 0)
            {
                BattleStatusEffectManager.Instance.PlayFloatText(GetNumValue(bo.modifyMP), Color.white, hudTransform.gameObject, 1f, bo.modifyMP > 0 ? 1 : 3, isCritical ? 3 : 1);
            }
        }
       
        if (AppManager.DebugMode)
        {
            bc.UpdateEnemyPetStatus(bo);
        }
    }
    /// <summary>
    /// Gains get a "+" prefix and losses drop their sign: 20 becomes "+20", -35 becomes "35", and 0
    /// becomes "0". Math.Abs throws OverflowException for int.MinValue.
    /// </summary>
    private string GetNumValue(int num)
    {

        if (num > 0)
        {
            return "+" + num;
        }
        return Math.Abs(num).ToString();
    }
    private void AddStatusEffect()
    {
        MonsterController bo = this as MonsterController;
        BattleStatusEffectManager.Instance.AddEffect(bo);
    }

    /// <summary>
    /// Returns the first transform under the Animation's object, including the object itself, whose
    /// name matches exactly. It returns null when there is no Animation or no match.
    /// GetComponentsInChildren without arguments skips inactive children.
    /// </summary>
    public Transform GetMountingPoint(string point)
    {
        if (petAnimation == null)
        {
            return null;
        }
        Transform[] trans = petAnimation.GetComponentsInChildren<Transform>();
        foreach (Transform t in trans)
        {
            if (point == t.gameObject.name)
            {
                return t;
            }
        }
        return null;
    }
    public Transform GetMountHUD()
    {
        return GetMountingPoint("Mount_HUD");
    }
    public Transform GetMountFace()
    {
        return GetMountingPoint("Mount_Face");
    }
    public Transform GetMountHit()
    {
        return GetMountingPoint("Mount_Hit");
    }
    public Transform GetMountShadow()
    {
        return GetMountingPoint("Mount_Shadow");
    }
    /// <summary>
    /// The first time, this creates a "floatTextGO" child at the hit mount's position and reuses it
    /// afterwards, so float text stays put when the mount animates. Without a hit mount it returns
    /// the pet's own transform, and nothing is cached.
    /// </summary>
    public Transform GetMountBattleEffect()
    {
        Transform t = transform.FindChild("floatTextGO");
        if (t == null)
        {
            if ((this as MonsterController).monsterData.pet.population == 3)
            {
                t = GetMountHit();
            }
            else
            {
                t = GetMountHit();
            }
            if (t == null)
            {
                t = transform;
            }
            else
            {
                GameObject go = NGUITools.AddChild(gameObject);
                go.name = "floatTextGO";
                go.transform.position = t.position;
                t = go.transform;
            }
        }
        return t;
    }
    /// <summary>
    /// 设置宠物黑色边缘渲染
    /// </summary>
    public void SetOutlineEffect(Color color, float lineWidth)
    {
        // The check looks only at the first material's shader name.
        if (petMaterial != null && petMaterial[0].shader.name == "Pririvia/Pririvia_Additive_Color_2s" )
        {// 因为宠物实体透明度控制可能会和该方法冲突(导致原来平滑消失的材质没消失)
            return;
        }
        // Replaces the shader on every cached material; ResetorePetRenderStat can restore the
        // originals.
        Shader outlineShader = Shader.Find("Rim Light");
        if (outlineShader != null && petMaterial != null)
        {
            foreach (Material material in petMaterial)
            {
                material.shader = outlineShader;
                material.SetColor("Rim Color", color);
                material.SetFloat("Main Color", lineWidth);
            }
        }
    }
    public void StoneEffect()
    {
        // Plays the same win-then-idle sequence as PlayWinAnimation.
        PlayAnimation("win", delegate(string arg1, float duration)
        {
            //如果全称动画在技能释放过程中已经切换回idle，win动画会播放很长时间
            Invoke("PlayIdleAnimation", duration);
        });
    }
    public void CancelEffect()
    {
        // Only resets the animation; it does not restore materials.
        PlayStateAnimation();
    }
    /// <summary>
    ///石化效果
    /// </summary>
    public void StoneEffectShader()
    {
        // Swaps every cached material to the grayscale shader. ResetorePetRenderStat undoes this.
        Shader petShader = Shader.Find("Custom/GrayscaleTransparent");
        if (petShader != null && petMaterial != null)
        {
            foreach (Material material in petMaterial)
            {
                material.shader = petShader;
            }
        }
    }
    /// <summary>
    /// 半透明效果
    /// </summary>
    public void TransparentEffectShader(float alpha = 0.4f)
    {
        // Dead pets are left unchanged. For living ones the tint is also set to white with the
        // given alpha, which defaults to 0.4.
        MonsterController bo = this as MonsterController;
        if (bo.IsDead())
        {
            return;
        }
        Shader petShader = Shader.Find("Transparent/Diffuse");
        if (petShader != null && petMaterial != null)
        {
            foreach (Material material in petMaterial)
            {
                material.shader = petShader;
                material.SetColor("_Color", new Color(1, 1, 1, alpha));
            }
        }
    }

    /// <summary>
    /// Puts each material's original shader back by index, for living pets only. Colors set by
    /// TransparentEffectShader are not reset.
    /// </summary>
    public void ResetorePetRenderStat()
    {
        MonsterController bo = this as MonsterController;
        if (!bo.IsDead())
        {
            if (petMaterial != null)
            {
                for (int i = 0; i < petMaterial.Length; i++)
                {
                    petMaterial[i].shader = originalShader[i];
                }
            }
        }
    }

    public void ResetRotation()
    {
        transform.eulerAngles = originRotation;
    }

    /// <summary>
    /// Spawns the effect without waiting and leaves it unparented at the target's world position
    /// with identity rotation and unit scale. With isOnGround, the height is forced to 0.02.
    /// Nothing stores a reference to the effect.
    /// </summary>
    public void InstantiateGameObject(string effectName, Transform target, bool isOnGround = false)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            return;
        }
        if (target == null)
        {
            return;
        }
        ResourcePoolManager.Instance.Spawn(effectName, delegate(UnityEngine.Object inst)
        {
            GameObject effectObject = inst as GameObject;
            if (effectObject == null)
            {
                GameDebuger.Log("Instantiate Failed");
                return;
            }

            AppUtils.PlayEffectSound(effectName);// 播放声音
            Transform tf = effectObject.transform;
            tf.position = target.position;
            tf.localRotation = Quaternion.identity;
            tf.localScale = Vector3.one;
            if (isOnGround)//爆炸特效，防止将特效安到身体上了
            {
                tf.position = new Vector3(tf.position.x, 0.02f, tf.position.z);
            }
        }, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);
    }
    /// <summary>
    /// Parents the spawned effect under target at the given local offset. This is the only place
    /// dieEffect is assigned, and only in the spawn callback, so it may still be null immediately
    /// after the call.
    /// </summary>
    public void InstantiateGameObjectToParent(string effectName, Transform target, float x = 0f, float y = 0f, float z = 0f)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            return;
        }
        if (target == null)
        {
            return;
        }
        ResourcePoolManager.Instance.Spawn(effectName, delegate(UnityEngine.Object inst)
        {
            GameObject effectObject = inst as GameObject;
            if (effectObject == null)
            {
                GameDebuger.Log("Instantiate GameObject Failed");
                return;
            }

            AppUtils.PlayEffectSound(effectName);// 播放声音
            GameObject obj = Utility.AddPoolChild(target.gameObject, effectObject, x, y, z);
            if (effectName == DieEffect_Player_1 || effectName == DieEffect_Enemy_1)
            {
                dieEffect = obj;
            }
        }, ResourcePoolManager.PoolType.DONT_DESTROY);
    }
    public void PlayFadeInEffect()
    {
        // The fade-in and fade-out change effects are placed on the ground under the shadow mount;
        // they do nothing when the mount is missing.
        InstantiateGameObject("ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_PetChange_002", GetMountShadow(), true);
    }
    public void PlayFadeOutEffect()
    {
        InstantiateGameObject("ArtResources/Prefabs/Effect/Common/Eff_game/eff_game_PetChange_001", GetMountShadow(), true);
    }
}
