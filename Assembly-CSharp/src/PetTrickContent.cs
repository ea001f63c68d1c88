/*
 * Shows a pet's tricks. Start creates a clickable portrait cell once, loads the current pet,
 * centres the name and level labels as a pair, and calls UpDateView. UpDateView adds up bonus
 * trick levels from qualifying equipment, fills the TrickItem slots and selects the first one.
 * Clicking the portrait opens a pet chooser, and picking a pet runs Start again. Clicking a slot
 * calls back into SetTrickItem, which keeps exactly one slot highlighted.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;
using System.Collections.Generic;

public class PetTrickContent : BaseTabContentView {
    public TrickItem[] TrickItemArray;
    public PetTextureCell petTextureCell;
    public UILabel petNameLbl;
    public UILabel petLVLbl;
    public UILabel trickNameLbl;
    public UILabel trickExplainLal;
    public GameObject PetFaceTarget;

    private PetDto petDto;
    private TrickItem trickItem;

	private GameObject prefab;
	GameObject textureCell = null;

	void Awake()
    {
		prefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Module/MainView/TabView/TabPetContent/PetCage/PetTextureCellPrefab") as GameObject;
    }

    void Start()
    {
		// The guard stops a repeated Start, triggered by OnPetSelectCallBack, from adding another
		// portrait cell.
		if(textureCell == null)
		{
			textureCell = NGUITools.AddChild(PetFaceTarget, prefab);
			if(textureCell != null)
			{
				petTextureCell = textureCell.GetComponent<PetTextureCell>();
				// UIButtonMessage sends OnClickPetFace to this object when the portrait is
				// clicked.
				UIButtonMessage buttonMessage = textureCell.AddComponent<UIButtonMessage>();
				buttonMessage.functionName = "OnClickPetFace";
				buttonMessage.target = gameObject;
			}
		}

        ClearData();
        petDto = PetCageModel.Instance.CurrPet;
        petNameLbl.text = petDto.name.createColorText(AppUtils.GetColorByPetQuality(petDto));
        petLVLbl.text = "Lv " + petDto.grade;


		// The two labels are centred as one block with a 10-unit gap. For a name 80 wide and a
		// level 40 wide, width is 130, the name starts at -65 and the level at -65 + 80 + 10 = 25.
		float nameLength = petNameLbl.relativeSize.x * petNameLbl.transform.localScale.x;
		float width = nameLength + petLVLbl.relativeSize.x * petLVLbl.transform.localScale.x+10;
		petNameLbl.transform.localPosition = new Vector3(-width / 2, petNameLbl.transform.localPosition.y, petNameLbl.transform.localPosition.z);
		petLVLbl.transform.localPosition = new Vector3(-width / 2+nameLength+10, petLVLbl.transform.localPosition.y, petLVLbl.transform.localPosition.z);

        UpDateView();
    }

    void ClearData()
    {
        trickNameLbl.text = string.Empty;
        trickExplainLal.text = string.Empty;

        for (int i = 0; i < TrickItemArray.Length; i++)
        {
            TrickItemArray[i].SetTrickNull();
        }
    }

    void UpDateView()
    {
        if(petTextureCell!=null)
        {
            petTextureCell.setData(petDto);
            petTextureCell.SetSelect(true);
        }

        List<string> increaseSkills = new List<string>();
        List<int> increaseGrades = new List<int>();
        // Only equipment with rankType 1 that passes EquipmentTipGroup.Trick adds bonuses. Each
        // skillCollection entry is a comma-separated list of trick ids that share the
        // increaseGrade value at the same position. Bonuses add up across all equipment. For
        // example, entries "5,7" and "9" with increaseGrade [1,2] give 5:+1, 7:+1 and 9:+2, and a
        // second item adding 5 at +1 raises it to +2.
        foreach (EquipmentDto equipmentDto in petDto.equipmentDtos)
        {
            if (equipmentDto.equipment.rankType == 1 && EquipmentTipGroup.Trick(equipmentDto,petDto))
            {
                int itemIndex = 0;
                foreach (string s in equipmentDto.equipment.skillCollection)
                {
                    string[] ss = s.Split(',');
                    for(int i = 0; i < ss.Length;i++)
                    {
                        int index = increaseSkills.IndexOf(ss[i]);
                        if(index == -1)
                        {
                            increaseSkills.Add(ss[i]);
                            increaseGrades.Add(equipmentDto.equipment.increaseGrade[itemIndex]);
                        }
                        else
                        {
                            increaseGrades[index] += equipmentDto.equipment.increaseGrade[itemIndex];
                        }
                    }
                    ++itemIndex;
                }
            }
        }

        if (petDto.pet.trickId.Count > 0)
        {
            for (int i = 0,count = petDto.pet.trickId.Count; i < count; i++)
            {
                Trick trick = DataCache.getDtoByCls<Trick>(petDto.pet.trickId[i]);
                // If trickGrade has no entry at this index, the grade stays 0 and no equipment
                // bonus is applied. A grade of 0 shows no level text.
                int trickGrade = 0;
                if (i < petDto.pet.trickGrade.Count)
                {
                    var index = increaseSkills.IndexOf(petDto.pet.trickId[i].ToString());
                    if (index != -1)
                    {
                        trickGrade = petDto.pet.trickGrade[i] + increaseGrades[index];
                    }
                    else
                    {
                        trickGrade = petDto.pet.trickGrade[i];
                    }
                }

                // Tricks missing from the data cache, and tricks beyond the number of slots, are
                // skipped. The added collider makes the slot clickable.
                if (trick != null && i < TrickItemArray.Length && TrickItemArray[i] != null)
                {
                    NGUITools.AddWidgetCollider(TrickItemArray[i].gameObject);
                    TrickItemArray[i].SetSprite(trick, trickGrade, SetTrickItem);  
                }
            }
        }
        
        // At least one slot must exist, because index 0 is read here without a length check.
        if (TrickItemArray[0].GetTrick() != null)
        {
            trickItem = TrickItemArray[0];
            TrickItemArray[0].SetSelect(true);
            SetTrickExplainLbl(TrickItemArray[0].GetTrick(),TrickItemArray[0].GetGrade());
        }
    }

    void ClearTrickItem()
    {
        for (int i = 0; i < TrickItemArray.Length; i++)
        {
            TrickItemArray[i].ClearItemData();
        }
    }

    void OnClickPetFace()
    {
        // The highlight is removed while the chooser is open. OnPetSelectCallBack restores it when
        // the chooser returns no pet.
        if (trickItem != null)
        {
            trickItem.SetSelect(false);
        }
        ProxyChosePet.Open(PetCageModel.Instance.getPets(), OnPetSelectCallBack);

    }

    void OnPetSelectCallBack(PetDto petDto,int page)
    {
        if(petDto != null)
        {
            PetCageModel.Instance.CurrPet = petDto;
            Start();
        }
        else
        {
            if (trickItem != null)
                trickItem.SetSelect(true);
        }
    }

    /// <summary>
    /// Single selection: the previous slot is unhighlighted before the new one is highlighted and
    /// its name and description are shown.
    /// </summary>
    public void SetTrickItem(TrickItem _trickItem)
    {
        if (trickItem != null)
        {
            trickItem.SetSelect(false);
        }
        trickItem = _trickItem;

        if (trickItem != null)
        {
            trickItem.SetSelect(true);
            SetTrickExplainLbl(trickItem.GetTrick(), trickItem.GetGrade());
        }
    }

    public void SetTrickExplainLbl(Trick _trick,int trickGrade)
    {
        if (_trick == null)
        {
            trickNameLbl.text = string.Empty;
            trickExplainLal.text = string.Empty;
            return;
        }
        // The name appears in an NGUI colour tag, and the level is appended only when it is above
        // 0. A null trick clears both labels.
        trickNameLbl.text = "[f8c460]" + _trick.name + "[-] ";
        if (trickGrade > 0)
        {
            trickNameLbl.text += "Lv" + trickGrade;
        }
        trickExplainLal.text = _trick.description;
    }

    void OnShowHelp()
    {
        AppUtils.ShowHelpWindow(14, 0);
    }
}
