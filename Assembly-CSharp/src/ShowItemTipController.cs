/*
 * Fills an item tip and sizes its two background sprites to the text. One SetData overload takes a
 * single item: XYItem details are rendered through ItemTipManager, and other items show as name
 * plus description. The other overload lists every item of an item config with its count, coloured
 * by quality for XYItem entries. Both end in SetBounds, which measures the widgets under the
 * label's parent.
 */
using UnityEngine;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
/// <summary>
/// 物品信息按钮tip的控制脚本
/// </summary>
public class ShowItemTipController : MonoBehaviour {

    public Transform tipBgSprite_1;
    public Transform tipBgSprite_2;
    public UILabel contentLbl;

    private XYItem xyItem;

    /// <summary>
    /// Padding added to the measured text height for the backgrounds.
    /// </summary>
    private int distance = 10;
    void Start()
    {
        
    }


    public void SetData(GeneralItem generalItem)
    {
        string content = string.Empty;
        if (generalItem is XYItem)
        {
            PackItemDto dto = new PackItemDto();
            dto.item = generalItem as XYItem;
            xyItem = dto.item;
            ItemTipManager.Instance.showItem(dto, contentLbl);
        }
        else
        {
            content = generalItem.name + "\n" + generalItem.description;
            contentLbl.text = content;
            xyItem = null;
        }
            
        SetBounds(contentLbl.transform.parent);
    }

    private void SetBounds(Transform _transf)
    {
        // Example: text 80 high gives the inner background a height of 90. The outer one is 92
        // high, 2 wider and set 1 higher, forming a border. The label is then aligned vertically
        // with the inner background.
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(_transf);
        tipBgSprite_1.localScale = new Vector3(tipBgSprite_1.localScale.x, bounds.size.y + distance, tipBgSprite_1.localScale.z);
        tipBgSprite_2.localPosition = new Vector3(tipBgSprite_1.localPosition.x, tipBgSprite_1.localPosition.y + 1, tipBgSprite_1.localPosition.z);
        tipBgSprite_2.localScale = new Vector3(tipBgSprite_1.localScale.x + 2, bounds.size.y + distance + 2, tipBgSprite_1.localScale.z);
        contentLbl.transform.localPosition = new Vector3(contentLbl.transform.localPosition.x, tipBgSprite_1.localPosition.y, contentLbl.transform.localPosition.z);
    }

    public void SetSelect(bool b)
    {
        gameObject.SetActive(b);
    }

    public void SetData(ItemConfig tempItemConfig)
    {
        if (tempItemConfig == null)
            return;
        string content = string.Empty;
        // itemCount is indexed in step with itemId, so it needs at least as many entries. Ids
        // missing from the cache are skipped.
        for (int i = 0; i < tempItemConfig.itemId.Count; i++)
        {
            GeneralItem item = DataCache.getDtoByCls<GeneralItem>(tempItemConfig.itemId[i]);
            if (item == null)
                continue;
            if (item is XYItem)
            {
                // Each line opens an NGUI colour tag and closes it with "[-]" after the newline;
                // plain items append the same closer.
                content += "[" + AppUtils.GetColorByItemQualityToString((item as XYItem).quality) + "]" + item.name + " x " + tempItemConfig.itemCount[i] + "\n[-]";
            }
            else
            {
                content += item.name + " x " + tempItemConfig.itemCount[i] + "\n[-]";
            }
        }
        
        contentLbl.text = content;
        SetBounds(contentLbl.transform.parent);
    }
}
