/*
 * Fills the item-info popup from an XYItem that ProxyShowPropInfoModule assigns after opening the
 * prefab. Awake spawns the item-cell template. If an item was set, Start adds a cell under
 * itemInfoParent and writes three labels: type and stack size, description, and sale price. When
 * the description ends up empty, the price label moves up into its place.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;
using System.Text;
using cn.gecko.player.msg;
using cn.gecko.player.data;

/// <summary>
/// <para>显示道具信息</para>
/// </summary>
public class ShowPropInfo : MonoBehaviour {
	
	public GameObject itemInfoParent;
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public UILabel bottomLabel;
	
	private XYItem mItem;
	public XYItem item {
		set {
			mItem = value;
		}
		get {
			return mItem;
		}
	}
	
	private GameObject mPropCellPrefab;

        #region MonoDevelop
        private void OnCloseButtonClicked ()
        {
                ProxyShowPropInfoModule.Close ();
        }
        #endregion

	#region Controller Logic
	
	void Awake() {
		mPropCellPrefab = ResourcePoolManager.Instance.SpawnUIPrefab("Prefabs/Chat/PropCell") as GameObject;
	}
	
	// Use this for initialization
	void Start () {
		if (mItem == null) {
			UnityEngine.Debug.LogError("mItem == null");
			return;
		}
		
		CreateAndInitializePropCell();
		InitializeItemDescription();
	}

	private void CreateAndInitializePropCell() {
		GameObject propCell = Utility.AddChild(itemInfoParent, mPropCellPrefab, 0, 0, 0);
		// The cell shows a PackItemDto derived from the item and is tinted by item quality.
		PackItemDto packItemDto =  PackItemUtils.getPackitemDto(mItem);
		PropCell comp = propCell.GetComponent<PropCell>();
		comp.SetData(packItemDto, null);
		comp.UseColorByItemQuality(true);
	}
	
	private void InitializeItemDescription() {
		titleLabel.spacingY = 5;
		descriptionLabel.spacingY = 5;
		bottomLabel.spacingY = 5;
		
		StringBuilder builder = new StringBuilder();
		builder.Append(I18nMessagesManager.gettext("物品类型："));
		builder.AppendFormat("[f2d27b]{0}[-]", PackItemUtils.getTypeStr(mItem));
		builder.AppendLine();
		builder.Append(I18nMessagesManager.gettext("可堆叠："));
		builder.Append(mItem.maxOverlay);
		builder.AppendLine();
		titleLabel.text = builder.ToString();
		
		
		bool descriptionLabelEmpty = false;
		StringBuilder builder2 = new StringBuilder();
		string description = GetItemDescription();
		// When GetItemDescription returns null, the raw description is used inside a color tag;
		// the tag keeps this text non-empty even if the description itself is null.
		if(description == null) {
			description = string.Format("[feb157]{0}[-]", mItem.description);
		}
		if(!string.IsNullOrEmpty(description)) {
			builder2.Append(description);
		}
		descriptionLabel.text = builder2.ToString();
		descriptionLabelEmpty = string.IsNullOrEmpty(descriptionLabel.text);
		
		StringBuilder builder3 = new StringBuilder();
		// A price of zero or less shows the not-for-sale text instead of a price.
		if(mItem.salePrice <= 0) {
			builder3.AppendFormat("[f2d27b]{0}[-]", I18nMessagesManager.gettext("无法出售"));
		} else {
			builder3.Append(I18nMessagesManager.gettext("出售价："));
			builder3.AppendFormat("[f2d27b]{0}{1}[-]", mItem.salePrice, I18nMessagesManager.gettext("铜贝"));
		}
		bottomLabel.text = builder3.ToString();
		
		if(descriptionLabelEmpty) {
			// Moving the price label to the description label's position closes the gap left by
			// the empty description.
			Transform bottomLabelTransform = bottomLabel.cachedTransform;
			Transform descriptionLabelTransform = descriptionLabel.cachedTransform;
			bottomLabelTransform.localPosition = descriptionLabelTransform.localPosition;
		}
	}

	private string GetItemDescription() {
		// Types other than 4 return the raw description, which may be null or empty.
		if(mItem.itemType != 4) {
			return mItem.description;
		}
		
		Gem gem = mItem as Gem;
		if(gem == null) {
			return null;
		}
		
		int mianPropertyId = gem.mainPropertyId;
		int mainPropertyEffect = gem.mainPropertyEffect;
		// Only a positive main property id that resolves in DataCache produces text; otherwise the
		// method returns null.
		if(mianPropertyId > 0) {
			XYProperty xyp = DataCache.getDtoByCls<XYProperty>(mianPropertyId);
			if(xyp != null) {
				string effectText = null;
				// Property type 1 uses integer division by 100, so 1250 shows "+12"; other types
				// show the raw value.
				if(xyp.type == 1) {
					effectText = (mainPropertyEffect / 100).ToString();
				}else {
					effectText = mainPropertyEffect.ToString();
				}
				return string.Format("[5FFFC5]{0} +{1}[-]", xyp.name, effectText);
			}
		}
		return null;
	}
	
	#endregion
}
