/*
 * Fills an item tip for dress items. initUI adds lines in a fixed top-to-bottom order: name, type,
 * level, stack limit, body part, sex and remaining time, then properties, description and price,
 * with spacers between groups. The dress-specific helpers act only when the item is a DressProp
 * and add label/value rich-text pairs through the base class.
 */
using System;
using UnityEngine;
using com.obrevel.xy.modules.pet.dto;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;

internal class DressTipGroup : ItemBaseTipGroup
{

    /// <summary>
    /// Each add call appends below the previous one, so the order of calls here is the order on
    /// screen.
    /// </summary>
    protected override void initUI(PackItemDto itemDto, PetDto pet, bool needToShowRaritys = true)
    {
        //物品的名称和叠加上限
        addName(itemDto);
        addSpaceHeight();
        addType(itemDto);
        addlevel(itemDto);
        addoverlayTip(itemDto);
        AddDressPart(itemDto);//部位
        AddDressLastTime(itemDto);//剩余时间
        addSpaceHeight();
        AddDressProperty(itemDto);//属性
        addSpaceHeight();
        addDesc(itemDto);
        addSpaceHeight();

        addPrice(itemDto);
    }

    //剩余时间
    private void AddDressLastTime(PackItemDto itemDto_)
    {
        if (itemDto_.item is DressProp)
        {
            DressProp dressProp = itemDto_.item as DressProp;
            // A sex value that matches neither constant leaves the value empty, yet the line is
            // still added.
            string sexName = string.Empty;
            if (dressProp.dress.sex == (int)DressProp.SEX.GIRL)
            {
                sexName =  I18nMessagesManager.gettext("女");
            }
            else if (dressProp.dress.sex == (int)DressProp.SEX.MAN)
            {
                sexName =  I18nMessagesManager.gettext("男");
            }
            addRichText( I18nMessagesManager.gettext("限定性别："), "FFFFFF", sexName, "FED36A");

            string str = string.Empty;
            // An expireAt of 0 or less means no expiry and shows the permanent text.
            if (itemDto_.expireAt > 0)
            {
                long curSeverTime = SystemTimeManager.Instance.GetUTCTimeStamp();
                
                // The difference from the current UTC timestamp, read below as milliseconds.
                float leftTime = itemDto_.expireAt - curSeverTime;
                bool isPast = leftTime <= 0;
                if (!isPast)
                {
                    TimeSpan timeSpan = TimeSpan.FromMilliseconds(leftTime);
                    // Only the largest nonzero unit is shown, plus the next one for hours and
                    // minutes. 90,061,000 ms (1 day 1 h 1 min 1 s) shows only the day count.
                    // 3,660,000 ms shows hours and minutes, and 3,600,000 ms shows hours only.
                    // 61,000 ms shows minutes and seconds, and anything under a minute falls to
                    // the about-to-expire text.
                    if (timeSpan.Days > 0)
                    {
                        str = timeSpan.Days.ToString() +  I18nMessagesManager.gettext(" 天");
                    }
                    else if (timeSpan.Hours > 0 && timeSpan.Days <= 0)
                    {
                        if (timeSpan.Minutes > 0)
                        {
                            str = timeSpan.Hours.ToString() +  I18nMessagesManager.gettext(" 小时") + timeSpan.Minutes + I18nMessagesManager.gettext(" 分钟");
                        }
                        else
                        {
                            str = timeSpan.Hours.ToString() +  I18nMessagesManager.gettext(" 小时");
                        }
                    }
                    else if (timeSpan.Minutes > 0 && timeSpan.Hours <= 0 && timeSpan.Days <= 0)
                    {
                        if (timeSpan.Seconds > 0)
                        {
                            str = timeSpan.Minutes.ToString() + I18nMessagesManager.gettext(" 分钟") + timeSpan.Seconds + I18nMessagesManager.gettext(" 秒");
                        }
                        else
                        {
                            str = timeSpan.Minutes.ToString() +  I18nMessagesManager.gettext(" 分钟");
                        }
                    }
                    else
                    {
                        str =  I18nMessagesManager.gettext("即将过期");
                    }
                }
                else
                {
                    // An expired item gets its value in red (ff4b4b) and returns at once, so the
                    // normal line below is not also added.
                    str =  I18nMessagesManager.gettext("已过期");
                    addRichText( I18nMessagesManager.gettext("剩余时间："), "FFFFFF", str, "ff4b4b");
                    return;
                }
            }
            else
            {
                str =  I18nMessagesManager.gettext("永久");
            }
            addRichText( I18nMessagesManager.gettext("剩余时间："), "FFFFFF", str, "FED36A");

        }
    }
    //部位
    private void AddDressPart(PackItemDto itemDto_)
    {
        if (itemDto_.item is DressProp)
        {
            string str = string.Empty;
            DressProp dressProp = itemDto_.item as DressProp;
            if (dressProp != null)
            {
                // An unknown part value leaves str empty, and the line shows a blank value.
                switch (dressProp.dress.part)
                {
                    case (int)DressProp.PART.CLOTH:
                        str =  I18nMessagesManager.gettext("衣服");
                        break;
                    case (int)DressProp.PART.FACE:
                        str =  I18nMessagesManager.gettext("脸部");
                        break;
                    case (int)DressProp.PART.HAIR:
                        str =  I18nMessagesManager.gettext("头发");
                        break;
                    default:
                        break;
                }
            }
            addRichText( I18nMessagesManager.gettext("部位： "), "FFFFFF", str, "FED36A");
        }
    }

    //属性
    private void AddDressProperty(PackItemDto itemDto_)
    {
        //属性加成：对所有宠物有效。
        addRichText( I18nMessagesManager.gettext("属性加成："), "FFFFFF",  I18nMessagesManager.gettext("对所有妖灵有效"), "FED36A");
        // The header line above is added for every item, even one that is not a DressProp.
        if (itemDto_.item is DressProp)
        {
            DressProp dressProp = itemDto_.item as DressProp;
            if (dressProp != null)
            {
                // mainPropertyValue, factor1 and factor2 are read at the same index as
                // mainPropertyId, so each must be at least as long. Ids with no cached XYProperty
                // are skipped.
                for (int i = 0; i < dressProp.dress.mainPropertyId.Count; i++)
                {
                    XYProperty prop = DataCache.getDtoByCls<XYProperty>(dressProp.dress.mainPropertyId[i]);
                    if (prop != null)
                    {
                        int mainPropValue = PetPropertyUtils.MountOrDressProperty(dressProp.dress.mainPropertyValue[i], dressProp.dress.factor1[i], dressProp.dress.factor2[i]);
                        // These limit-type properties are divided by 10000 and shown as a percent.
                        // For example, 1250 becomes 0.125, then 12.5, then "12.5%", while 1200
                        // gives "12%" because the format drops a zero decimal.
                        if (prop.id == (int)PropertyConstants.XIAN_LIMIT ||
                                    prop.id == (int)PropertyConstants.SHA_LIMIT ||
                                  prop.id == (int)PropertyConstants.LEI_LIMIT ||
                                 prop.id == (int)PropertyConstants.GUI_LIMIT ||
                                 prop.id == (int)PropertyConstants.RENLIANGJUFA_LIMIT ||
                                 prop.id == (int)PropertyConstants.GUILIANGJUFA_LIMIT ||
                                 prop.id == (int)PropertyConstants.ICE_LIMIT ||
                                 prop.id == (int)PropertyConstants.FIRE_LIMIT ||
                                 prop.id == (int)PropertyConstants.WOOD_LIMIT)
                        {
                            float numf = (float)mainPropValue / 10000f;
                            float percentNum = numf * 100;
                            string percentStr = string.Format("{0:0.#}%", percentNum);
                            addRichText(prop.name + ": ", "FFFFFF", percentStr, "00FF00");
                        }
                        else
                        {
                            // Every other property shows the computed integer as is.
                            addRichText(prop.name + ": ", "FFFFFF", mainPropValue.ToString(), "00FF00");
                        }
                            
                    }
                }

               
            }
        }
    }
}
