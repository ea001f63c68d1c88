/// <summary>
/// The transition of a native iOS screen (iOSUtility); the native side numbers them from -1.
/// </summary>
public enum NativeTransitionAnimation
{
	None
}
