/*
 * Sends a request to the game server and routes its outcome back to the caller's delegates.
 * requestServer stamps the request with a fresh serial from a shared static counter, files a
 * RequestCallback under that serial with ActionCallbackManager, and only then sends it, so the
 * callback is in place before any reply can arrive. RequestCallback closes the loading tip if its
 * request opened one, runs the delegate for the outcome, then runs onFinish.
 */
using cn.gecko.broadcast;

/// <summary>
/// Sends a request (GeneralRequest) to the game server. Each request gets the next serial; the
/// reply with that serial (XSocket.OnByteData) reaches the callbacks given here. A non-empty tip
/// shows RequestLoadingTip until the request ends.
/// </summary>
public static class ServiceRequestAction
{
    public delegate void CallbackDelegate(GeneralResponse response);

    public delegate void CallbackOnError(ErrorResponse errorResponse);

    public delegate void CallbackOnTimeout();

    public delegate void CallbackOnGiveup();

    public delegate void CallbackOnFinish();

    /// <summary>
    /// Shared by all requests. The pre-increment makes the first serial 1.
    /// </summary>
    private static int _serial = 0;

    /// <summary>
    /// Without a link the request is not sent and onGiveup is called. onFinish follows every
    /// outcome. userData is not read here.
    /// </summary>
    public static void requestServer(this GeneralRequest request, string tip = "", CallbackDelegate onSuccess = null,
        CallbackOnError onError = null, CallbackOnTimeout onTimeout = null, CallbackOnGiveup onGiveup = null,
        CallbackOnFinish onFinish = null, object userData = null)
    {
        // Giving up shows no tip and takes no serial, so no RequestCallback exists that could fire
        // later.
        if (!XSocket.IsOnLink)
        {
            if (onGiveup != null)
            {
                onGiveup();
            }
            if (onFinish != null)
            {
                onFinish();
            }
            return;
        }

        bool showTip = !string.IsNullOrEmpty(tip);
        if (showTip)
        {
            RequestLoadingTip.Show(tip, true, false);
        }
        request.serial = ++_serial;
        // showTip travels with the callback so that only a request that showed the tip stops it.
        // RequestCallback has no give-up path, so onGiveup is not passed on.
        ActionCallbackManager.put(request.serial, new RequestCallback(showTip, onSuccess, onError, onTimeout, onFinish));
        SocketManager.getInstance().getSocket().send(request);
    }

    private class RequestCallback : ActionCallback
    {
        private bool _showTip;
        private CallbackDelegate _onSuccess;
        private CallbackOnError _onError;
        private CallbackOnTimeout _onTimeout;
        private CallbackOnFinish _onFinish;

        public RequestCallback(bool showTip, CallbackDelegate onSuccess, CallbackOnError onError,
            CallbackOnTimeout onTimeout, CallbackOnFinish onFinish)
        {
            _showTip = showTip;
            _onSuccess = onSuccess;
            _onError = onError;
            _onTimeout = onTimeout;
            _onFinish = onFinish;
        }

        public void onSuccess(GeneralResponse generalResponse)
        {
            stopTip();
            if (_onSuccess != null)
            {
                _onSuccess(generalResponse);
            }
            finish();
        }

        public void onError(ErrorResponse errorResponse)
        {
            stopTip();
            if (_onError != null)
            {
                _onError(errorResponse);
            }
            finish();
        }

        public void onTimeout()
        {
            stopTip();
            if (_onTimeout != null)
            {
                _onTimeout();
            }
            finish();
        }

        /// <summary>
        /// Each outcome calls this before the caller's delegate runs.
        /// </summary>
        private void stopTip()
        {
            if (_showTip)
            {
                RequestLoadingTip.Stop();
            }
        }

        /// <summary>
        /// Runs after the outcome delegate in each of the three outcomes, so onFinish sees the
        /// state that delegate left.
        /// </summary>
        private void finish()
        {
            if (_onFinish != null)
            {
                _onFinish();
            }
        }
    }
}
