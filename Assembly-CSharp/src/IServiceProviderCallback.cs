/// <summary>
/// Receives the results of a platform SDK: initialisation, sign-in, sign-out and payment.
/// </summary>
public interface IServiceProviderCallback
{
	void OnInitSuccess();
	void OnLoginSuccess(string sid, string uid);
	void OnLoginError();
	void OnLoginCancle();
	void OnLogout();
	void OnPaySuccess();
	void OnPayError();
	void OnPayCancle();
}
