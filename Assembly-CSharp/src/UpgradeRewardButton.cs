/*
 * Shows the next level-up reward as a button, with its icon, quality frame and required grade, or
 * a claim prompt once the player reaches that grade. Refresh takes the next reward from
 * UpgradeRewardController and hides the button when there is none, when standalone mode is on, or
 * when its item config lists no item. A click below the grade shows the reward description;
 * otherwise it requests the reward, then advances the controller and refreshes for the next
 * reward. A pooled trail effect is spawned while the button is visible and released when it is
 * hidden.
 */
using UnityEngine;
using cn.gecko.player.data;
using cn.gecko.broadcast;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;

public class UpgradeRewardButton : MonoBehaviour 
{
    public IconAtlasSprite ItemIcon;
    public UISprite ItemQualitySprite;
    public UILabel RewardInfo;
    public UIGrid ActivityGroup;

    private GameObject mGOEffect;
    private int mNextGrade;
    private string mNextRewardDesc;

    private const string EFFECT_PATH = "ArtResources/Prefabs/Effect/Common/Eff_trail/Eff_trail_142";

    /// <summary>
    /// Setting this toggles the button and its label, spawns or releases the effect, and then
    /// re-lays out ActivityGroup.
    /// </summary>
    public bool Visible
    {
        get
        {
            return gameObject.activeSelf;
        }
        set
        {
            NGUITools.SetActive(gameObject, value);
            NGUITools.SetActive(RewardInfo.gameObject, value);
            UpdateEffect(value);

            ActivityGroup.Reposition();
        }
    }

    public void Refresh()
    {
        GradeReward reward = UpgradeRewardController.Instance.FindNextReward();
        if (reward == null || StandAloneModel.getCurrMode())
        {
            Visible = false;
            return;
        }

        ItemConfig itemCfg = DataCache.getDtoByCls<ItemConfig>(reward.itemConfigId);
        if (itemCfg == null || itemCfg.itemId.Count < 1)
        {
            Visible = false;
            return;
        }

        // The reward's id is used as the grade the player needs to claim it.
        mNextGrade = reward.id;
        mNextRewardDesc = reward.rewardDesc;
        RewardInfo.text = string.Format(I18nMessagesManager.gettext("{0}级"), mNextGrade);

        // Only the first item in the config is displayed.
        int itemId = itemCfg.itemId[0];
        GeneralItem itemCfgX = DataCache.getDtoByCls<GeneralItem>(itemId);
        // Items that are not XYItem have no quality, so frame 1 is used for them.
        if (itemCfgX is XYItem)
        {
            XYItem item = itemCfgX as XYItem;
            ItemQualitySprite.spriteName = "ItemQuality_" + item.quality;
            ItemIcon.UpdateIcon(itemCfgX.icon);
        }
        else
        {
            ItemQualitySprite.spriteName = "ItemQuality_1";
            ItemIcon.UpdateIcon(itemCfgX.icon);
        }

        Visible = true;
        // Runs after the grade label is set, so a reward the player can claim replaces that label
        // with the claim text.
        UpdateGrade();
    }

    public void UpdateGrade()
    {
        // The effect shows only when the player's grade reaches mNextGrade and standalone mode is
        // off. For example, grade 30 against a reward at 30 shows it, and grade 29 does not.
        bool show = PlayerModel.Instance.GetPlayerGrade() >= mNextGrade && !StandAloneModel.getCurrMode();
        if (mGOEffect != null)
        {
            mGOEffect.SetActive(show);
        }

        if (show)
        {
            RewardInfo.text = I18nMessagesManager.gettext("领奖");
        }
    }

    private void Awake()
    {
        // The button starts hidden until Refresh finds a reward.
        Visible = false;
    }

    private void OnClick()
    {
        int grade = PlayerModel.Instance.GetPlayerGrade();
        if (grade < mNextGrade)
        {
            TipManager.AddWhiteTip(mNextRewardDesc);
            return;
        }

		ServiceRequestAction.requestServer(GradeRewardService.gradeReward(mNextGrade), "gradeReward", OnGetReward);
    }

    private void OnGetReward(GeneralResponse response) 
    {
        GameDebuger.Log("@奖励领取成功");
        // Moves the controller past the claimed grade, so the Refresh that follows finds the next
        // reward.
        UpgradeRewardController.Instance.UpdateGrade();
        Refresh();
            
    }

    private void UpdateEffect(bool visible)
    {
        if (visible)
        {
            if (mGOEffect == null)
            {
                // Spawning is asynchronous. The effect is attached and scaled in the callback, and
                // UpdateGrade then decides whether it shows.
                ResourcePoolManager.Instance.Spawn(EFFECT_PATH, (UnityEngine.Object inst) =>
                    {
                        GameObject goEffect = inst as GameObject;
                        if (goEffect != null)
                        {
                            mGOEffect = goEffect;
                            mGOEffect.transform.parent = transform;
                            mGOEffect.transform.localPosition = new Vector3(0, 0, 0);
                            mGOEffect.transform.localScale = new Vector3(0.56f, 0.56f, 0.56f);

                            // The child named Plane02 is switched off on each spawned instance.
                            Transform hackNode = mGOEffect.transform.FindChild("Plane02");
                            if (hackNode != null)
                            {
                                hackNode.gameObject.SetActive(false);
                            }
                            UpdateGrade();
                        }
                    }, 
                    ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
            }
        }
        else
        {
            if (mGOEffect != null)
            {
                // Returns the effect to the pool and drops the reference, so showing the button
                // again spawns a new one.
                ResourcePoolManager.Instance.Despawn(mGOEffect, ResourcePoolManager.PoolType.DESTROY_NO_REFERENCE);
                mGOEffect = null;
            }
        }
    }
}
