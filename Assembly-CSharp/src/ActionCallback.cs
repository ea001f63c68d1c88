using cn.gecko.broadcast;

/// <summary>
/// The outcome of one request, kept by ActionCallbackManager under the request's serial.
/// </summary>
public interface ActionCallback
{
    void onSuccess(GeneralResponse generalResponse);

    void onError(ErrorResponse errorResponse);

    void onTimeout();
}
