// Stand-in for the device's local-notification plug-in (reminders shown while the game is
// closed). A desktop machine has no notification service, so starting it does nothing.
public class ShowNotificationSDK
{
	public static void StartNotification()
	{
	}
}
