/*
 * Holds one server error: its type, message text and an optional callback to run; Clear drops the
 * callback but keeps the type and message.
 */
using UnityEngine;

/// <summary>
/// 服务器错误
/// </summary>
public class ErrorMessage
{
    public delegate void ErrorCallBackFunction();

    public ErrorType errorType;
    public string errorMessage;
    public ErrorCallBackFunction errorCallBackFunction;

    public ErrorMessage(ErrorType errorType, string errorMessage, ErrorCallBackFunction callBackFunction = null)
    {
        this.errorType = errorType;
        this.errorMessage = errorMessage;
        this.errorCallBackFunction = callBackFunction;
    }

    public void Clear()
    {
        errorCallBackFunction = null;
    }
}
