/// <summary>
/// Called when a model's data requests (BaseUIInfo.GetDataByService) are done.
/// </summary>
public delegate void CallBackServiceFinish();
