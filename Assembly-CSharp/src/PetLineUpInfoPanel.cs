/*
 * UpDateView rebuilds both parts from PlayerModel's lineup and PetCageModel's off-line pets, and
 * it runs again on every OnLineupUpdate. After a change is sent, a successful reply goes to
 * PlayerModel.UpdatePetInfo.
 */
using com.obrevel.xy.modules.pet.dto;
using UnityEngine;

/// <summary>
/// 宠物阵型页：首发的三个位置（宠物头像）和笼中未上阵的宠物（头像和名字）；先点一个位置，再点一只未上阵的宠物，即把它放到那个位置并发送新阵型
/// </summary>
public class PetLineUpInfoPanel : BaseTabContentView
{
    public GameObject[] firstPetFaces;
    public UIGrid unusedGrid;

    /// <summary>
    /// -1 means no first position has been picked. It is not reset after a change, so clicking
    /// another unused pet replaces the same position again.
    /// </summary>
    private int selectedIndex = -1;

    void Start()
    {
        PlayerModel.Instance.OnLineupUpdate += UpDateView;
        PetLineupManager.Instance.onPetLineupUpdateSuccessed += PlayerModel.Instance.UpdatePetInfo;
        UpDateView();
    }

    void OnDestroy()
    {
        // Both events belong to singleton instances; without this they would keep calling a
        // destroyed panel.
        PlayerModel.Instance.OnLineupUpdate -= UpDateView;
        PetLineupManager.Instance.onPetLineupUpdateSuccessed -= PlayerModel.Instance.UpdatePetInfo;
    }

    public override void UpDateView()
    {
        for (int i = 0; i < firstPetFaces.Length; i++)
        {
            // Slot i gets a null pet when no first-team entry has position i.
            LineupPetDto lineupPet = PlayerModel.Instance.getLineupDto().first.Find(p => p.position == i);
            firstPetFaces[i].GetComponent<PetLineupCell>().SetData(lineupPet == null ? null : lineupPet.petDto, i, true, OnPetFace, true);
        }

        // Old cells are destroyed from the front until none remain, and then one cell is added for
        // each unused pet.
        while (unusedGrid.transform.childCount > 0)
        {
            NGUITools.Destroy(unusedGrid.transform.GetChild(0).gameObject);
        }
        foreach (PetDto petDto in PetCageModel.Instance.getOffLinePets())
        {
            GameObject face = NGUITools.AddChild(unusedGrid.gameObject);
            face.name = "Unused_PetFace";
            PetLineupCellParent cellParent = face.AddComponent<PetLineupCellParent>();
            cellParent.petNameLbl = NGUITools.AddWidget<UILabel>(face);
            cellParent.SetData(petDto, -1, false, OnPetFace, false);
        }
        unusedGrid.repositionNow = true;
    }

    /// <summary>
    /// 点首发位置时记下它；之后点未上阵的宠物，按 "首发,替补" 的形式发送放入后的阵型
    /// </summary>
    void OnPetFace(string petId_, int index_, bool isFirst_)
    {
        if (isFirst_)
        {
            selectedIndex = index_;
            return;
        }
        if (selectedIndex < 0)
        {
            return;
        }
        LineupDto lineup = PlayerModel.Instance.getLineupDto();
        string[] first = new string[] { string.Empty, string.Empty, string.Empty };
        string[] bench = new string[] { string.Empty, string.Empty, string.Empty };
        // Unfilled positions stay empty strings. For example, with A at 0, B at 2, an empty bench,
        // position 1 picked and pet C, the request is "A:C:B,::".
        lineup.first.ForEach(p => first[p.position] = p.petDto.id);
        lineup.bench.ForEach(p => bench[p.position] = p.petDto.id);
        first[selectedIndex] = petId_;
        PetLineupManager.Instance.RequestLineupUpdate(string.Join(":", first) + "," + string.Join(":", bench), true);
    }
}
