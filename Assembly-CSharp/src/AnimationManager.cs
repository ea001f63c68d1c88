using UnityEngine;
using System.Collections.Generic;

//动画控制
public class AnimationManager : MonoBehaviour
{
    //动画组件
    private Animation _anim;

    //空动画，这个动画不循环，用来等待一次动画播放完成
    private bool isWaitNullAniamation = false;
    private int waitLoopNum;
    private string nullAniamtionName = string.Empty;

    //当前的动画索引
    //是为了动画连续播放可以打断，所以使用索引
    private int curAnimationIndex = 0;

    // Use this for initialization
    static string bracketsStr = "(";
    void Start()
    {
      _anim = gameObject.GetComponent<Animation>();
        if (_anim == null)
        {
            Debug.LogError(" Compone of Animation do not attack to the gameobeject of " + gameObject.name);
            return;
        }
		
        _anim.animation.clip = _anim.animation.GetClip("idle");
        setup();
		PlayIdle();
    }



    void Update()
    {
        if (isWaitNullAniamation == true)
        {
            PlayActoin(nullAniamtionName, waitLoopNum);
        }
    }



    //设置
    private void setup()
    {
    }


    private void WaitAniamtion(string actionName, int loopNum = 1)
    {
        isWaitNullAniamation = true;
        nullAniamtionName = actionName;
        waitLoopNum = loopNum;
    }
    private void StopWaitAnimation()
    {
        isWaitNullAniamation = false;
    }

    //播放指定动画
    //actionName: 动画的名称 AnimationType 中定义了所有的动画名称
    //loopNum: 循环播放的次数，如果这个参数是1，播放的时候就不循环播放了，如果是2以上，也不会循环，
    //如果是0或者小于0的并且动画是空的话，那么就会循环
    public void PlayActoin(string actionName, int loopNum = 1)
    {

        if (_anim == null) //动物体没有动画组件
        {
            WaitAniamtion(actionName, loopNum);
            GameDebuger.Log(gameObject.name + " : animation is null ", true);
            return;
        }
        StopWaitAnimation();

        ++curAnimationIndex;
        if (curAnimationIndex >= 100)
        {
            curAnimationIndex = 0;
        }

        int playAnimationIndex = curAnimationIndex;

#if (UNITY_EDITOR || WINDOWS) && LOG_INFO

        GameDebuger.Log(gameObject.name + "   Play Anim:" + actionName);
#endif
        //如果需要播放的动画没有添加的时候,根据名称需要查到和加载
        if (_anim[actionName] == null)
        {
            string clipName = GetAnimationClipPath(_anim.gameObject, actionName);
            //已经加载过了，那么就是注册一下
            if (ReferencesController<AnimationRefController>.Instance.IsAnimationClipExist(clipName))
            {
                ReferencesController<AnimationRefController>.Instance.AddAnimationClip(_anim, clipName);
                _PlayAnimationClip(actionName, playAnimationIndex, loopNum);
            }
            else
            {
                ResourceLoader.LoadAsync("ArtResources/Animation/Model/" + clipName, delegate(AssetBase assetbase)
                {
                    if (assetbase == null)
                    {
                        GameDebuger.Log(gameObject.name + " : Can not find  :" + actionName, true);
                        
                        CancelInvoke();
                        PlayIdle();
                        return;
                    }

                    AnimationClip clip = assetbase.asset as AnimationClip;
                    ReferencesController<AnimationRefController>.Instance.SetAnimationClip(clip, clipName);
                    ReferencesController<AnimationRefController>.Instance.AddAnimationClip(_anim, clipName);

                    _PlayAnimationClip(actionName, playAnimationIndex, loopNum);
                }, "prefab");
            }
            
        }
        else //播放动作
        {
            _PlayAnimationClip(actionName, playAnimationIndex, loopNum);
        }
    }

    void _PlayAnimationClip(string actionName, int animationIndex, int loopNum = 1)
    {

        //请求的动画被打断了，不播放了
        if (curAnimationIndex != animationIndex)
        {
            return;
        }

        //取消上一个动画的事件
        CancelInvoke();

        //根据动画类型来确定动画的播放方式
        if (AnimationType.animationDic.ContainsKey(actionName) == false)
        {
            _anim.wrapMode = WrapMode.Once;
        }
        else
        {
            _anim.wrapMode = AnimationType.animationDic[actionName];
        }

        if (_anim.wrapMode == WrapMode.Once)//不循环都做检查
        {


            if (loopNum > 1)
            {
                _anim.wrapMode = WrapMode.Loop;
            }
            Invoke("AnimationFinish", _anim[actionName].length * (loopNum > 0 ? loopNum : 1));
        }

        AudioManager.Instance.PlayAnimationSound(gameObject.name, actionName);

        _anim.CrossFade(actionName);
    }

    static string GetAnimationClipPath(GameObject go, string action)
    {
        string goName = go.name;
        int start_index = goName.IndexOf(bracketsStr);
        if (start_index != -1)
        {
            goName = goName.Substring(0, start_index);
        }

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0}/{1}", goName, action);
        return sb.ToString();
    }

    //动作播放完成回调
    void AnimationFinish()
    {
        PlayIdle();
    }
	//------------播放一些常用动画-------
    public void PlayIdle()
    {
        if (_anim == null)
        {
            return;
        }

        if (_anim[AnimationType.ANIM_IDLE] == null)//检查Idle动画
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_IDLE];
        _anim.CrossFade(AnimationType.ANIM_IDLE);
    }

    public void PlayeRun()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_RUN];
        _anim.CrossFade(AnimationType.ANIM_RUN);
    }


    public void PlayHit()
    {

        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_HIT];
        _anim.CrossFade(AnimationType.ANIM_HIT);
    }



    public void PlayPant()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_PANT];
        _anim.CrossFade(AnimationType.ANIM_PANT);
    }


    public void PlayDie()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_DIE];
        _anim.CrossFade(AnimationType.ANIM_DIE);
    }

    public void PlayDodge()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_DODGE];
        _anim.CrossFade(AnimationType.ANIM_DODGE);
    }


    public void PlayAttackMoveReady_01()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_ATTACKMOVEREADY_01];
        _anim.CrossFade(AnimationType.ANIM_ATTACKMOVEREADY_01);
    }


    //动画任务移动到一定距离后发起攻击(跑起来)
    public void PlayAttckMove_01()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_ATTACKMOVE_01];
        _anim.CrossFade(AnimationType.ANIM_ATTACKMOVE_01);
    }


    //发动一次攻击
    public void PlayAttck_01()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_ATTACK_01];
        _anim.CrossFade(AnimationType.ANIM_ATTACK_01);
    }



    //发动攻击后回到原始点
    public void PlayAttackMoveBack_01()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_ATTACKMOVEBACK_01];
        _anim.CrossFade(AnimationType.ANIM_ATTACKMOVEBACK_01);
    }



    //最后播放回原点动画之后的动画
    public void PlayAttackReturn_01()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_ATTACKRETURN_01];
        _anim.CrossFade(AnimationType.ANIM_ATTACKRETURN_01);
    }



    public void PlaySkill_01()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_SKILL_01];
        _anim.CrossFade(AnimationType.ANIM_SKILL_01);
    }

    public void PlayWin()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_WIN];
        _anim.CrossFade(AnimationType.ANIM_WIN);
    }

    public void PlayTalk()
    {
        if (_anim == null)
        {
            return;
        }
        _anim.wrapMode = AnimationType.animationDic[AnimationType.ANIM_TALK];
        _anim.CrossFade(AnimationType.ANIM_TALK);
    }

}

//在这里定义动画的类型
public class AnimationType
{

    //基本动画
    public static string ANIM_IDLE = "idle";   //默认动画
    public static string ANIM_RUN = "run";  //奔跑动画
    public static string ANIM_HIT = "hit";  //被击打动画
    public static string ANIM_PANT = "pant";    //任务喘气动画
    public static string ANIM_DIE = "die";  //死亡动画
    public static string ANIM_DODGE = "dodge"; //任务闪避动画

    //攻击动作
    public static string ANIM_ATTACKMOVEREADY_01 = "attackmoveready_01"; //攻击移动准备动作
    public static string ANIM_ATTACKMOVE_01 = "attackmove_01";  //攻击移动到一定距离的动作
    public static string ANIM_ATTACK_01 = "attack_01";  //攻击动作
    public static string ANIM_ATTACKMOVEBACK_01 = "attackmoveback_01";    //攻击完成后的回退动作
    public static string ANIM_ATTACKRETURN_01 = "attackreturn_01";  //确认是否播放回退动画，一般普攻不播放，技能攻击播放
    public static string ANIM_SKILL_01 = "skill_01"; //技能动作
    public static string ANIM_WIN = "win";  //任务胜利动作
    public static string ANIM_TALK = "talk";    //任务说话

    public static string ANIM_WALK = "walk";    //任务走路动作    
    public static string ANIM_DENY = "deny";    //否认动作    
    public static string ANIM_SURE = "sure";    //肯定动作    
    public static string ANIM_THINK = "think";   //思考
    public static string ANIM_PROBE = "probe";   //探头探脑
    public static string ANIM_SENE = "send";   //发送
    public static string ANIM_RECEIVE = "receive";    //接受
    public static string ANIM_KEEPCROUCH = "keepCrouch";    //蹲下来静止
    public static string ANIM_FIREKEEP = "fireKeep";  //怒气满为待机
    public static string ANIM_KEEPSIT = "keepSit";    //坐下静止
    public static string ANIM_KEEPSIT_2 = "KeepSit";    //坐下静止，老鼠特有动作名称
    public static string ANIM_ZUOZI = "zuozi";    //坐姿
    public static string ANIM_YUN = "yun";   //受到打击到眩晕
    public static string ANIM_IDLE_01 = "idle_01";   //休闲待机
    public static string ANIM_STAND = "stand";  //站着
    public static string ANIM_FAIND = "faind";    //昏迷
    public static string ANIM_DODGE_B = "dodge_b";   //受到攻击，侧身躲闪
    public static string ANIM_ASSIT_B = "assit_b";    //加速buff，靠着长棍蓄力
    public static string ANIM_LIFTHEAD_B = "lifthead_b";  //打野boss5  buff1，单手举起来长棍，等待别人依靠
    public static string ANIM_CALMDOWN_B = "calmdown_b";    //冷却跳舞
    public static string ANIM_ZUIJIU = "zuijiu";    //醉酒倒下
    public static string ANIM_LOSE_B = "lose_b"; //双手拿着长棍走路
    public static string ANIM_HUIJIANXIANGQIAN_B = "huijianxiangqian_b";    //移动，CD之后速度提升
    public static string ANIM_DISABLE = "disable";    //失去准头
    public static string ANIM_DISABLE01 = "disable01";  //低头沮丧
    public static string ANIM_RODSTANDBY_B = "rodstandby_b";    //hokuto简易版的攻击待机
    public static string ANIM_UPSET_B = "upset_b";  //hokuto简易版的受击动作
    public static string ANIM_GNASH_B = "gnash_b";  //哥哥尖牙待机动作
    public static string ANIM_TAIL_B = "tail_b";    //添加一个摇头晃尾巴的动作
    public static string ANIM_CIRCLE_B = "circle";    //手绢女主绕圈圈
    public static string ANIM_KNEEL_B = "kneel_b";
    public static string DIE2 = "die2";    //无敌的时候，这个是英雄的死亡动作

    public static string SCENESTANDBY = "SceneStandby";
    public static string SIT = "sit";
    public static string SUICIDE = "suicide";
    public static string SAD_B = "sad_b";//哀伤
    public static string SEND_B = "send_b";//发出
    public static string IMMOR_b = "immor_b";//无敌
    public static string WEAK_b = "weak_b";//虚弱，受到攻击动画
    public static string THINK_b = "think_b";//思考
    public static string LOWDOWN_b = "lowdown_b";//沮丧



    //动画的字典表，目前还没有添加的动画都是默认为once动画，也就是播放一遍
    //string 是动画的名称
    //WrapMode 是播放动画的类型，一次，循环等
    //在这个字典表里面的都必须是已经添加过的动画，否则根本无法获取到需要播放的动画状态  
    public static readonly Dictionary<string, WrapMode> animationDic = new Dictionary<string, WrapMode>
    {  
        {ANIM_IDLE, WrapMode.Loop}, 
        {ANIM_RUN, WrapMode.Loop },
        {ANIM_HIT, WrapMode.Once },
        {ANIM_PANT, WrapMode.Loop },
        {ANIM_DIE, WrapMode.ClampForever },
        {ANIM_FAIND, WrapMode.ClampForever },
        {ANIM_DODGE, WrapMode.Once},

        {ANIM_ATTACKMOVEREADY_01, WrapMode.Once},
        {ANIM_ATTACKMOVE_01, WrapMode.Loop},
        {ANIM_ATTACK_01, WrapMode.Once },
        {ANIM_ATTACKMOVEBACK_01, WrapMode.Loop},
        {ANIM_ATTACKRETURN_01, WrapMode.Once},
        {ANIM_SKILL_01,WrapMode.Once},

        {ANIM_WIN, WrapMode.Once},
        {ANIM_TALK, WrapMode.Once },
        {ANIM_WALK, WrapMode.Loop },
        {ANIM_DENY,WrapMode.Once },
        {ANIM_SURE,WrapMode.Once },
        {ANIM_THINK,WrapMode.Once },
        {ANIM_PROBE,WrapMode.Once },
        {ANIM_SENE,WrapMode.Once },
        {ANIM_RECEIVE,WrapMode.Once },

        {ANIM_IDLE_01, WrapMode.Loop},
        {ANIM_KEEPCROUCH, WrapMode.Loop},
        {ANIM_FIREKEEP, WrapMode.Loop},
        {ANIM_KEEPSIT, WrapMode.Loop},
        {ANIM_KEEPSIT_2, WrapMode.Loop},
        {ANIM_ZUOZI, WrapMode.Loop},
        {ANIM_YUN,WrapMode.Loop },
        {ANIM_STAND,WrapMode.Loop },

        {ANIM_DODGE_B,WrapMode.Loop },
        {ANIM_ASSIT_B,WrapMode.Loop},
        {ANIM_LIFTHEAD_B,WrapMode.Loop },
        {ANIM_CALMDOWN_B,WrapMode.Loop},
        {ANIM_ZUIJIU,WrapMode.Loop},
        {ANIM_LOSE_B,WrapMode.Loop},
        {ANIM_HUIJIANXIANGQIAN_B,WrapMode.Loop},
        {ANIM_DISABLE,WrapMode.Loop},
        {ANIM_DISABLE01,WrapMode.Loop},
        {ANIM_RODSTANDBY_B,WrapMode.Loop},
        {ANIM_UPSET_B,WrapMode.Loop},
        {ANIM_GNASH_B,WrapMode.Loop},
        {ANIM_TAIL_B,WrapMode.Loop},
        {ANIM_CIRCLE_B,WrapMode.Loop},
        {ANIM_KNEEL_B,WrapMode.Loop},
        {DIE2,WrapMode.Loop},
        {SCENESTANDBY,WrapMode.Loop},
        {SIT,WrapMode.Loop},
        {SUICIDE,WrapMode.ClampForever},
        {SAD_B,WrapMode.Loop},
        {SEND_B,WrapMode.Loop},
        {IMMOR_b,WrapMode.Loop},
        {WEAK_b,WrapMode.Loop},
        {THINK_b,WrapMode.Loop},
        {LOWDOWN_b,WrapMode.Loop},
        {"sword_b",WrapMode.Loop},
        {"bend_b",WrapMode.Loop},
        {"hold_b",WrapMode.Loop},
        {"shy_b",WrapMode.Loop},
        {"gaze_b",WrapMode.Loop},
        {"disable_b",WrapMode.Loop},
        {"cry_b",WrapMode.Loop},
        

    };



}
