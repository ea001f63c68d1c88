/// <summary>  
/// 界面管理器  
/// </summary>  
using UnityEngine;
using cn.gecko.player.msg;
/// <summary>
/// Empty component with no members.
/// </summary>
public class ProxyDongfuModule :MonoBehaviour {
 
}
