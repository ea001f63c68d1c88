/*
 * Fills one rank row of a reward table with the rank number and a text list of that rank's reward
 * items, one name and count per line.
 */
using UnityEngine;
using com.obrevel.xy.modules.receive.dto;
using cn.gecko.player.data;

public class CharmRewardItemCell : MonoBehaviour {
    
    public UILabel rankLabel;
    public UILabel itemLabel;
    public CharmRewardItemCell() {}

    public void setData(ActivityRewardItemDto dto) {
        rankLabel.text = dto.rank.ToString();
        itemLabel.text = string.Empty;
        if (dto.itemId != null && dto.itemCount != null) {
            for (int i = 0; i < dto.itemId.Count; i++) {
                // Ids past the end of itemCount are skipped, and ids missing from the data cache
                // add nothing. The first item found starts the text, and each later one is
                // prefixed with a newline.
                if(dto.itemCount.Count > i) {
                    GeneralItem item = DataCache.getDtoByCls<GeneralItem>(dto.itemId[i]);
                    if(item != null) {
                        if (string.IsNullOrEmpty(itemLabel.text)) {
                            itemLabel.text += item.name + " x" + dto.itemCount[i];
                        } else {
                            itemLabel.text += "\n" + item.name + " x" + dto.itemCount[i];
                        }
                    }
                }
            }
        }
    }  
}
