using System;

/// <summary>
/// Times of the server (milliseconds since 1970-01-01 UTC) and durations in seconds, as the screens
/// show them.
/// </summary>
public class DateUtil
{
	private static readonly DateTime EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	/// <summary>
	/// The local date and time of a server time.
	/// </summary>
	public static DateTime getDateTime(long millis)
	{
		return EPOCH.AddMilliseconds(millis).ToLocalTime();
	}

	/// <summary>
	/// 2014-05-01 08:30
	/// </summary>
	public static string getDate(long millis)
	{
		return getDateTime(millis).ToString("yyyy-MM-dd HH:mm");
	}

	/// <summary>
	/// 5月1日 08:30
	/// </summary>
	public static string getActivityDate(long millis)
	{
		DateTime date = getDateTime(millis);
		return string.Format(I18nMessagesManager.gettext("{0}月{1}日 {2}"), date.Month, date.Day, date.ToString("HH:mm"));
	}

	/// <summary>
	/// A duration as 01:02:03 with the hours, or as 62:03 without them.
	/// </summary>
	public static string getTimeString(long seconds, bool showHour = false)
	{
		if (seconds < 0)
		{
			seconds = 0;
		}
		if (showHour)
		{
			return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
		}
		return string.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
	}

	/// <summary>
	/// A long duration in its two largest units: 3天4小时, 4小时5分钟, 5分钟.
	/// </summary>
	public static string getVipTime(long seconds)
	{
		long days = seconds / 86400;
		long hours = seconds / 3600 % 24;
		long minutes = seconds / 60 % 60;
		if (days > 0)
		{
			return string.Format(I18nMessagesManager.gettext("{0}天{1}小时"), days, hours);
		}
		if (hours > 0)
		{
			return string.Format(I18nMessagesManager.gettext("{0}小时{1}分钟"), hours, minutes);
		}
		return string.Format(I18nMessagesManager.gettext("{0}分钟"), minutes);
	}
}
