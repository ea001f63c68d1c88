using UnityEngine;

/// <summary>
/// Stand-in for the device's local-notification plug-in (reminders shown while the game is
/// closed). A desktop machine has no notification service, so starting it does nothing.
/// </summary>
public class ShowNotificationSDK
{
	public static void StartNotification()
	{
	}
}
