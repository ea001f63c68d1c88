/*
 * Fills a boss portrait cell from a scene boss record: the pet face texture, level, quality frame,
 * a physical or magic type icon, and a killed or runned badge. The boss id resolves to an Npc; for
 * a monster boss its style is parsed as the pet id, and that Pet supplies the display data.
 */
using UnityEngine;
using com.obrevel.xy.modules.scene.dto;
using com.obrevel.xy.modules.scene.data;
using com.obrevel.xy.modules.pet.data;

public class BossPetTextureCellPrefab : MonoBehaviour
{
    //BossPet等级
    public UISprite levelSprte;
    //BossPet属性
    public UISprite typeSprite;
    //BossPet的quality
    public UISprite qualitySprite;
    //BossPet状态
    public UISprite killStateSprite;

    public UITexture petFaceIcon;

    public void SetBossPetTextrueCell(SceneBossDto sceneBossDto)
    {
        Npc npc = DataCache.getDtoByCls<Npc>(sceneBossDto.sceneBossId);
        if (npc == null)
            return;

        // For an Npc that is not a monster, petId stays -1, and the method goes on only if a Pet
        // is found under that id; int.Parse throws if style is not a whole number.
        int petId = -1;
        if (npc is NpcMonster)
        {
            petId = int.Parse((npc as NpcMonster).style);
        }

        int killState = sceneBossDto.status;

        Pet pet = DataCache.getDtoByCls<Pet>(petId);
        if (pet == null)
            return;

        PetFaceIcon1Loader.Instance.LoadToUITexture(petFaceIcon, petId, true);

        levelSprte.spriteName = pet.level.ToString();

        qualitySprite.spriteName = AppUtils.GetPetQualityUIAtlasName(pet);

        // Types other than physical and magic leave typeSprite as it was.
        if (pet.type == (int)PetTypeEnum.PET_TYPE_PHY)
        {
            typeSprite.gameObject.SetActive(true);
            typeSprite.spriteName = "PetPhy";
        }
        else if (pet.type == (int)PetTypeEnum.PET_TYPE_PSY)
        {
            typeSprite.gameObject.SetActive(true);
            typeSprite.spriteName = "PetMagic";
        }

        // With no badge sprite assigned, the kill state is not shown at all; unKill and none hide
        // the badge.
        if (killStateSprite == null)
            return;
        //对killState进行判断
        if (killState == (int)BossKillStateEm.unKill || killState == (int)BossKillStateEm.none)
        {
            killStateSprite.gameObject.SetActive(false);
        }
        else if (killState != (int)BossKillStateEm.unKill || killState != (int)BossKillStateEm.none)
        {
            // For any other state, the badge needs at least half the refresh time remaining: 3000
            // of 10000 gives 0.3 and hides it, while 6000 of 10000 shows it.
            if ((float)sceneBossDto.refreshTimeRemain / (float)sceneBossDto.bossRefreshTime < 0.5f)
            {
                killStateSprite.gameObject.SetActive(false);
                return;
            }
            killStateSprite.gameObject.SetActive(true);
            // Only runned and killed have badge sprites; any other state hides the badge.
            if (killState == (int)BossKillStateEm.runned)
            {
                killStateSprite.spriteName = "runned";
            }
            else if (killState == (int)BossKillStateEm.killed)
            {
                killStateSprite.spriteName = "killed";
            }
            else
            {
                killStateSprite.gameObject.SetActive(false);
            }
        }
    }
}
