using System.Collections.Generic;
using com.obrevel.xy.modules.player.data.title;

/// <summary>
/// The titles tab of the player screen: every title in a title pane, the player's own unlocked
/// and the worn one selected.
/// </summary>
public class PlayerTitleContent : BaseTabContentView
{
    public TitlePane titlePane;

    public override void InitView(string tabType)
    {
        base.InitView(tabType);
        List<Title> titles = DataCache.getArrayByCls<Title>();
        if (titles == null)
        {
            return;
        }
        foreach (Title title in titles)
        {
            titlePane.addTitle(title);
        }
    }

    /// <summary>
    /// Selects the clicked title's cell only.
    /// </summary>
    public void OnTitleClick(Title title)
    {
        titlePane.OnTitleClick(title);
    }
}
