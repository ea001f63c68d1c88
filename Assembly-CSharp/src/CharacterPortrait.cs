/*
 * Spawns a hero or plot model from the resource pool under this object and drives its legacy
 * Animation clips for battle poses. InitHero picks the prefab and pool, and the spawn callback
 * sets up renderers, the CharacterPortraitAnim component and wrap modes before playing the default
 * clip. The public Play methods pick clips, and PlayAnimation first tells CharacterPortraitAnim
 * which offset to ease the model toward, then plays the clip. The default clip is recomputed from
 * the battle's player-team damage state each time it is needed, and DestroyMe returns the model to
 * the same pool it came from.
 */
using UnityEngine;

public class CharacterPortrait : MonoBehaviour {
	
	// Positions
	public Vector3 originPosition;
	public Vector3 originRotation;
    private GameObject heroModelObject;
    private Animation heroAnimation;
    private SkinnedMeshRenderer meshRenderer;
    private CharacterPortraitAnim characterPortraitAnim;
	private BattleController battleController;
    
    // male female
    private int gender ;

    // Default
    private string defaultAnimation = "SceneStandby";
    private bool isHero = true;
    // Init
	public void InitHero(string modelName, GameObject parent, BattleController bc)
    {       
		if(parent == null)
			return;
		
		if(bc == null)
			return;
		
		battleController = bc;
        // Base Position
        originPosition = transform.position;
        // Origin is recorded on every call, even when the model already exists and nothing is
        // spawned.
        originRotation = transform.rotation.eulerAngles;
 
        // Set Model
        if (heroModelObject == null)
        {
            string path = string.Empty;

            if (modelName == "plot")
            {
                isHero = false;
                path = Utility.GetCharacterPrefabPath("plot_111");
            }
            else
            {
                isHero = true;
                // Only "boy" selects the male prefab; any other name, including null, selects the
                // female one.
                int heroGender = "boy" == modelName ? Gender.MALE : Gender.FEMALE;
                path = AppUtils.GetHeroPrefabPath(heroGender);
            }
         
            // Create Object
            ResourcePoolManager.PoolType poolType;
            // Hero models go to the DONT_DESTROY pool and the plot model to DESTROY_CHANGE_SCENE;
            // DestroyMe reads isHero to despawn into the matching pool.
            if (isHero)
                poolType = ResourcePoolManager.PoolType.DONT_DESTROY;
            else
                poolType = ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE;

            // The spawn completes through this callback, so heroAnimation and meshRenderer stay
            // null until it runs. PlayAnimation and PlayDefaultAnimation return early when
            // heroAnimation is null, but CrossFadeDefaultAnimation does not.
            ResourcePoolManager.Instance.Spawn(path, delegate(Object inst)
            {
                GameObject obj = inst as GameObject;
                heroModelObject = Utility.AddPoolChild(gameObject, obj);
                heroAnimation = heroModelObject.GetComponent<Animation>();                
                if (heroAnimation != null)
                {
                    // Stops any clip left playing on the pooled model before the default clip is
                    // chosen below.
                    heroAnimation.Stop();
                }                
                if (modelName != "plot")
                {
                    AppUtils.PlayerChangeClothAtGameStart(heroModelObject, PlayerModel.Instance.GetPlayer().dress, PlayerModel.Instance.GetPlayer().gender);
                }

                SkinnedMeshRenderer[] meshRenderers = heroModelObject.GetComponentsInChildren<SkinnedMeshRenderer>();
                // Every skinned renderer is moved to the Default layer; meshRenderer is then set
                // to the first one found.
                foreach (SkinnedMeshRenderer r in meshRenderers)
                {
                    meshRenderer = r;
                    r.gameObject.layer = LayerMask.NameToLayer("Default");
                }

                meshRenderer = meshRenderers[0];
                Initialize(modelName);              

                // Play Animation -> Default
                PlayDefaultAnimation();

            }, poolType);

        }
    }
    private void Initialize(string modelName)
    {
        // Type 2 marks the plot model; heroes take the gender field's value as their type.
        characterPortraitAnim = AppUtils.GetComponent<CharacterPortraitAnim>(heroModelObject);
        if (modelName == "plot")
        {
            characterPortraitAnim.characterType = 2;
        }
        else
        {
            characterPortraitAnim.characterType = gender;
        }
        InitAnimations();

    }

    public void PlayAnimation(string name, bool isCrossPlay= false)
    {
        if (heroAnimation == null)
            return;

        // Standing, firing or pant, and crouch clips each move the model's target offset before
        // playing; any other clip leaves the current offset in place.
        if (name == "SceneStandby" || name == "idle")
        {
            characterPortraitAnim.DefaultAnimationPosition(null);
        }
        else if(name == "fireStart" || name == "pant")
        {
            characterPortraitAnim.FireStartAnimationPosition(null);
        }
        else if (name == "keepCrouch")
        {
            characterPortraitAnim.CrouchStartAnimationPosition(null);
        }
        AppUtils.PlayAnimation(heroAnimation, name, isCrossPlay);
    }

    public void AddDefaultAnimationToQueue()
    {
        UpdateDefaultAnimation();
        AddAnimationQueue(defaultAnimation);
    }

    /// <summary>
    /// Under serious player-team damage every type defaults to idle; otherwise type 2 uses idle and
    /// the others SceneStandby.
    /// </summary>
    private void UpdateDefaultAnimation()
    {
        if(string.IsNullOrEmpty(defaultAnimation) == true)
            return;
        
        if(battleController == null)
            return;
        if(battleController.IsTeamSeriousDamage(global::MonsterController.MonsterSide.Player))
        {                       
            if (characterPortraitAnim.characterType == 2)
            {
                defaultAnimation = "idle";
            }
            else
            {
                defaultAnimation = "idle";
            }
        }
        else
        {
            if (characterPortraitAnim.characterType == 2)
            {
                defaultAnimation = "idle";
                    
            }
            else
                defaultAnimation = "SceneStandby";
        }
    }

    public void PlayDefaultAnimation()
    {
        if (heroAnimation == null)
            return;

        UpdateDefaultAnimation();

        // A looping default clip that is already running is left alone rather than restarted from
        // its first frame.
        if (heroAnimation.IsPlaying(defaultAnimation))
            return;

        PlayAnimation(defaultAnimation);
    }

    public void CrossFadeDefaultAnimation()
    {
        UpdateDefaultAnimation();
        
        if (heroAnimation.IsPlaying(defaultAnimation))
            return;

        PlayAnimation(defaultAnimation, true);
    }
    
    public void PlayHitAnimation()
    {
    }
    
    public void PlayPantAnimation()
    {
        PlayAnimation("pant", true);
    }
    
    /// <summary>
    /// fireStart holds its last frame, and fireKeep is queued to loop once it ends.
    /// </summary>
    public void PlayFireStartAnimation()
    {
        PlayAnimation("fireStart");
        AddAnimationQueue("fireKeep");
    }
    
    public void PlayFireEndAnimation()
    {
        PlayDefaultAnimation();
    }
    
    public void PlayCrouchAnimation()
    {
        // Returns while keepCrouch is already playing, so repeated calls do not play it again.
        if (IsPlayingAnimation("keepCrouch"))
            return;
        
        PlayAnimation("keepCrouch", true);
    }
    
    public void PlayStandAfterCrouchAnimation()
    {
        // Standing up is played only from a crouch clip; the default clip is then queued to follow
        // it.
        if (!IsPlayingAnimation("keepCrouch") && !IsPlayingAnimation("crouch"))
            return;

        PlayAnimation("standAfterCrouch");
        AddDefaultAnimationToQueue();
    }

    /// <summary>
    /// Missing clips are skipped silently, so models without some clips still initialize.
    /// </summary>
    private void SetAnimationWrapMode(string animationName, WrapMode mode)
    {
        if (heroAnimation == null) return;
        if (heroAnimation[animationName] == null) return;
        heroAnimation[animationName].wrapMode = mode;
    }

    // once
    private void InitAnimations()
    {
        // Loop keeps standing, crouch and firing holds cycling; ClampForever holds the final frame
        // of one-shot clips until another clip replaces it.
        SetAnimationWrapMode("SceneStandby", WrapMode.Loop);
        SetAnimationWrapMode("idle", WrapMode.Loop);
        SetAnimationWrapMode("hit", WrapMode.ClampForever);
        SetAnimationWrapMode("pant", WrapMode.ClampForever);
        SetAnimationWrapMode("crouch", WrapMode.ClampForever);
        SetAnimationWrapMode("keepCrouch", WrapMode.Loop);
        SetAnimationWrapMode("standAfterCrouch", WrapMode.ClampForever);
        SetAnimationWrapMode("fireStart", WrapMode.ClampForever);
        SetAnimationWrapMode("fireKeep", WrapMode.Loop);
        SetAnimationWrapMode("fireEnd", WrapMode.ClampForever);
        
        if (characterPortraitAnim != null)
        {
            // Create AnimationEvent
            CreateEvent("DefaultAnimationPosition", "SceneStandby");
            CreateEvent("DefaultAnimationPosition", "idle");
            CreateEvent("FireStartAnimationPosition", "fireStart");
            CreateEvent("FireStartAnimationPosition", "pant");
            CreateEvent("CrouchStartAnimationPosition", "keepCrouch");
        }
    }

    private void CreateEvent(string functionName, string actionName)
    {
        AnimationEvent e;
    }

    private bool IsPlayingAnimation(string ani)
    {
        if (heroAnimation == null) return false;
        if (heroAnimation[ani] == null) return false;
        return heroAnimation.IsPlaying(ani);
    }

    /// <summary>
    /// PlayQueued with its default mode starts the clip after the other playing animations
    /// complete; a missing clip is ignored.
    /// </summary>
    private void AddAnimationQueue(string anim)
    {
        if (heroAnimation == null) return;
        if (heroAnimation[anim] == null) return;
        heroAnimation.PlayQueued(anim);
    }

    public void DestroyMe()
    {
        // Disabling first stops its Update from moving the model before the deferred Destroy takes
        // effect.
        characterPortraitAnim.enabled = false;
        Destroy(characterPortraitAnim);

        // The pool type must match the one chosen at spawn time from isHero.
        if (isHero)
            ResourcePoolManager.Instance.Despawn(heroModelObject, ResourcePoolManager.PoolType.DONT_DESTROY);
        else
            ResourcePoolManager.Instance.Despawn(heroModelObject, ResourcePoolManager.PoolType.DESTROY_CHANGE_SCENE);

        heroModelObject = null;
    }
}
