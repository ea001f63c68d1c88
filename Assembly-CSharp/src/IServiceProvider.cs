using com.obrevel.xy.modules.player.dto;

/// <summary>
/// A channel's platform SDK as ServiceProviderManager uses it: sign-in, payment and the channel's
/// options. BaseIServiceProvider is the common implementation of every channel.
/// </summary>
public interface IServiceProvider
{
	void Init(IServiceProviderCallback callback);
	void Login();
	void Login_new(int itemID);
	void Logout();
	void Charge(ChargeInfo info);
	void CheckCommodities(PayInfoVO info);
	void AccountManager();
	void ShowWidget();
	void SetData(BaseIServiceProvider.DataType type, XYPlayerDto playerInfo);
	string GetComeFrom();
	bool IsLoginBtnRemains();
	bool IsAccountManagement();
	bool IsSuspendedWizard();
	bool IsLogoutOnServerReturnList();
	bool IsGameUpgrade();
}
