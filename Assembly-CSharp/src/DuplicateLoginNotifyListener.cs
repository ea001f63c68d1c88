/*
 * Records that a duplicate login notice came in by setting the static LoginManager.DuplicateLogin
 * flag.
 */
using cn.gecko.player.msg;
using System;
/// <summary>
/// 多人异地登录通知
/// </summary>
public class DuplicateLoginNotifyListener : BaseDtoListener {

	public DuplicateLoginNotifyListener ()
	{
	}
	
	protected override Type getDtoClass ()
	{
		return typeof(DuplicateLoginNotify);
	}
	
	public override void process(object dto)
	{
	    // Only the arrival of the notice matters; the dto's contents are never read.
	    LoginManager.DuplicateLogin = true;
	}
}
