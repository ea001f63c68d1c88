/*
 * Chooses which tip group renders an item tip. A single eagerly created instance owns one reusable
 * group per kind. showItem picks the group from the item's type, and for props from the logic id,
 * then hands the whole tip to that group's show.
 */
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using cn.gecko.player.msg;
using cn.gecko.player.data;

internal class ItemTipManager
    {
        /// <summary>
        /// Static initialisation creates this instance, and its constructor builds all the groups
        /// before Instance is first read.
        /// </summary>
        private static readonly ItemTipManager instance = new ItemTipManager();

        /// <summary>
        /// The last group chosen by showItem; each call that has an item overwrites it.
        /// </summary>
        ItemBaseTipGroup _currentTip;

        /// <summary>
        /// 装备Tip组件
        /// </summary>
        EquipmentTipGroup _equipmentTip;

        /// <summary>
        /// 宝石Tip组件
        /// </summary>
        GemTipGroup _gemTip;


        /// <summary>
        /// 其他道具
        /// </summary>
        OtherTipGroup _otherTip;


        /// <summary>
        /// 法宝Tip组件
        /// </summary>
        TreasureTipGroup _treasureTip;

        /// <summary>
        /// 时装Tip组件
        /// </summary>
        DressTipGroup _dressTipGroup;

        public ItemTipManager()
        {
            _equipmentTip = new EquipmentTipGroup();
            _gemTip = new GemTipGroup();
            _otherTip = new OtherTipGroup();
            _treasureTip = new TreasureTipGroup();
            _dressTipGroup = new DressTipGroup();
        }

        public static ItemTipManager Instance
        {
            get { return instance; }
        }

        public void showItem(PackItemDto itemDto, UILabel label, PetDto pet = null, bool needToShowRaritys = true)
        {
            // A null item or a null inner item shows nothing and leaves _currentTip unchanged.
            if (itemDto == null || itemDto.item == null)
            {
                return;
            }
            // The inner item must be a RealItem, or the cast throws; types without a case fall
            // back to the generic group.
            switch (((RealItem)itemDto.item).itemType)
            {
                case ResourceType.EQUIPMENT:
                    _currentTip = _equipmentTip;
                    break;
                case ResourceType.GEM:
                    _currentTip = _gemTip;
                    break;
                case ResourceType.DRESS:
                    _currentTip = _dressTipGroup;
                    break;

                case ResourceType.PROPS:
                    // A PROPS item is read as Props. Only logic id BABY3 uses the treasure group;
                    // every other prop uses the generic one.
                    var _prop = itemDto.item as com.obrevel.xy.modules.player.data.Props;
                    var itemId = _prop.logicId;
                    switch (itemId)
                    {
                        case (int)PropsId.BABY3:
    		                _currentTip = _treasureTip;
                   	        break;
                        default:
                            _currentTip = _otherTip;
                            break;
                    }
			        break;
                default:
                    _currentTip = _otherTip;
                    break;
            }
            _currentTip.show(itemDto, label, pet, needToShowRaritys);
        }

    }
