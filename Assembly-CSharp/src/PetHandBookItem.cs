/*
 * Shows one pet on a handbook page. The caller sets PetId and the three flags and then calls
 * UpdateView; changing a property later does not refresh the view by itself.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.data;

/// <summary>
/// 图鉴页中的一个妖灵：见过的显示名字，拥有和新获得的有标记。选中（UICheckbox 勾选）时回调妖灵id。
/// </summary>
public class PetHandBookItem : MonoBehaviour
{
    public delegate void OnPetItemSelected(int petId_);

    public UILabel nameLabel;
    //已拥有标记
    public GameObject ownedMark;
    //新获得标记
    public GameObject newMark;

    public OnPetItemSelected onPetItemSelected;

    public int PetId { get; set; }
    public bool HasMet { get; set; }
    public bool HasOwned { get; set; }
    public bool IsNew { get; set; }

    public void UpdateView()
    {
        Pet pet = DataCache.getDtoByCls<Pet>(PetId);
        // A met pet that is missing from the data cache still shows ??? instead of failing.
        nameLabel.text = (HasMet && pet != null) ? pet.name : "???";
        ownedMark.SetActive(HasOwned);
        newMark.SetActive(IsNew);
    }

    // UICheckbox 的状态改变（functionName 为 OnActivateDelegate）
    void OnActivateDelegate(bool isChecked)
    {
        // Unchecking reports nothing, so listeners only hear about the item that was just
        // selected.
        if (isChecked && onPetItemSelected != null)
        {
            onPetItemSelected(PetId);
        }
    }
}
