/*
 * Holds a Skill on a GameObject through a public settable property.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;

public class UISkillHolder : MonoBehaviour
{
    public Skill skill { get; set; }
}
