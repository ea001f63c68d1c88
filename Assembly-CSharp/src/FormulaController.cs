/*
 * Shows a pet in one slot and, when it has exactly two parent pets, the parents in two more slots.
 * Awake loads one pet cell prefab from the resource pool. addPet clones it under a slot and fills
 * it with a PetDto and a quality-colored name. Parent dtos are built from cached Pet data through
 * PetMixRule.createPetDto.
 */
using UnityEngine;
using System;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.pet.data;
public class FormulaController : MonoBehaviour
{
    public GameObject yinCell = null;
    public GameObject yanCell = null;
    public GameObject currCell = null;
    private GameObject mPetCellPrefab = null;
    private void Awake()
    {
        mPetCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
    }

    /// <summary>
    /// Returns null when the prefab failed to load; otherwise it returns the new cell's
    /// PetTextureCell.
    /// </summary>
    PetTextureCell addPet(PetDto dto, String name, GameObject pos)
    {
        GameObject prefab = mPetCellPrefab;
        if (prefab == null)
        {
            GameDebuger.Log("prefab == null");
            return null;
        }

        GameObject cell = NGUITools.AddChild(pos, prefab);
        PetTextureCell cellscriptable = cell.GetComponent<PetTextureCell>();
        cellscriptable.setData(dto,null, name);

        return cellscriptable;
    }

    public void Open(PetDto petDto)
    {
        addPet(petDto,AppUtils.createColorText(petDto.pet.name, AppUtils.GetColorByPetQuality(petDto.pet)), currCell);
        // Parents show only when parentPetId is non-null and holds exactly two ids. Index 0 goes
        // to yinCell and index 1 to yanCell.
        if(petDto.parentPetId !=null)
            if (petDto.parentPetId.Count == 2)
            {
                PetDto parentPet1Dto = PetMixRule.createPetDto(DataCache.getDtoByCls<Pet>(petDto.parentPetId[0]));
                PetTextureCell petCell = addPet(parentPet1Dto, AppUtils.createColorText(parentPet1Dto.pet.name, AppUtils.GetColorByPetQuality(parentPet1Dto.pet)), yinCell);


                PetDto parentPet2Dto = PetMixRule.createPetDto(DataCache.getDtoByCls<Pet>(petDto.parentPetId[1]));
                PetTextureCell petCell2 = addPet(parentPet2Dto, AppUtils.createColorText(parentPet2Dto.pet.name, AppUtils.GetColorByPetQuality(parentPet2Dto.pet)), yanCell);
                // Moves only the second parent's name label to local y 88, keeping its x and z.
                petCell2.petName.transform.localPosition = new Vector3(petCell2.petName.transform.localPosition.x, 88F, petCell2.petName.transform.localPosition.z);
            }
    }

    private void OnClose()
    {
        ProxyFormulaModule.Close();
    }
}
