/*
 * Yijie provider. Init attaches a YijieServiceProviderCallback to the Main Camera object only if
 * none is there, and passes that object's name as the only init argument. Charge converts the
 * amount to hundredths and names the item from the exchange rate. SetRoleData and SetData read the
 * player from PlayerModel and the server from ServerManager and forward them to the SDK wrapper.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.dto;

public class YijieServiceProvider : BaseIServiceProvider
{
	public YijieServiceProvider()
	{
		platformCommonInfo = YijieConfig.Instance;
		baseIGameSdk = new YijieServiceProviderSDK();
	}
	
	public override void Init (IServiceProviderCallback callback)
	{
		GameObject obj = GameObject.Find("Main Camera");
		if(obj != null)
		{
			YijieServiceProviderCallback comp;
			if(obj.GetComponent<YijieServiceProviderCallback>() == null)
			{
				comp = obj.AddComponent<YijieServiceProviderCallback>();
				comp.callback = callback;
			}
		}				
		baseIGameSdk.initSDK ("Main Camera");
	}
	
	public override void Charge (ChargeInfo info)
	{
		// A caller-supplied name is kept. Otherwise amount 6 at rate 500 gives "3000" plus the
		// unit name.
		if( string.IsNullOrEmpty(info.name) ){
			info.name = (int)(info.amount * YijieConfig.Instance.ExchangeRate) + YijieConfig.Instance.UnitName;
		}
		
		// Truncated hundredths: 6 becomes 600 and 0.999 becomes 99.
		int amount = (int)(info.amount * 100);
		baseIGameSdk.pay(info.name, amount , 1, info.payInfo, string.Empty);
	}
	
	
	
	/// <summary>
	/// [给易接传递角色信息] 资料段码一定要上传，要不然会出现问题
	/// 注意应在玩家登录后开始游戏时使用setRoleData
	/// </summary>
	public override void SetRoleData()
	{
		XYPlayerDto player = PlayerModel.Instance.GetPlayer();
		baseIGameSdk.setRoleData(player.id, player.nickname, player.grade.ToString(),
				ServerManager.Instance.GetServerInfo().serviceId.ToString(),
				ServerManager.Instance.GetServerInfo().name);
	}
	
	/// <summary>
	/// [告诉玩家角色角色信息] 资料段码一定要上传，要不然会出现问题
	/// </summary>
	/// <param name='dataType'>
	/// [角色数据类型，必填]
	/// </param>
	/// <param name='playerInfo'>
	/// [角色信息]
	/// </param>
	public override void SetData(DataType dataType, XYPlayerDto playerInfo = null)
	{
		//关于角色数据类型（dataType）和角色信息（ playerInfo ）信息，请联系易接的SDK人员。
		if(dataType == DataType.GameStart && YijieConfig.Instance.ChannelId != "{02458D65-120AA96F}"){
			return;
		}
		string dt;
		switch(dataType){
		case DataType.CreateRole:
			dt = YijieConfig.Instance.DataType_create;
			break;
		case DataType.EnterServer:
			dt = YijieConfig.Instance.DataType_enter;
			break;
		case DataType.GameStart:
			dt = YijieConfig.Instance.DataType_gameStart;
			break;
		case DataType.LevelUp:
			dt = YijieConfig.Instance.DataType_lvUp;
			break;
		// Any value outside the four enum members sends nothing.
		default:
			return;
		}
		
		//为了参数方便，在这里只添加需要的参数；数据不全默认值设为0
		if( dataType == DataType.CreateRole && playerInfo != null){
			
			baseIGameSdk.setData(dt,
					playerInfo.id.ToString(),
					playerInfo.nickname,
					playerInfo.grade.ToString(),
					ServerManager.Instance.GetServerInfo().serviceId.ToString(),
					ServerManager.Instance.GetServerInfo().name,
					"0",//测试使用				
					"1",//测试使用
					I18nMessagesManager.gettext ("无帮派"),
					"1534299010",//测试使用				
					"1534299310");//测试使用				
			
		}else{
			
			XYPlayerDto player = PlayerModel.Instance.GetPlayer();
			
			baseIGameSdk.setData(dt,
					player.id.ToString(),
					player.nickname,
					player.grade.ToString(),
					ServerManager.Instance.GetServerInfo().serviceId.ToString(),
					ServerManager.Instance.GetServerInfo().name,
					player.wealth.gold.ToString(),//测试数据
					"1",//测试数据
					I18nMessagesManager.gettext ("无帮派"),
					"1534299010",//测试使用				
					"1534299310");//测试使用
			
		}
		
	}
}
