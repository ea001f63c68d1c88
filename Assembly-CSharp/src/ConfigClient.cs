/// <summary>
/// Ids of StaticConfig rows that the client reads by name.
/// </summary>
public enum ConfigClient
{
	/// <summary>
	/// Gold for the first extra copy challenge bought in a day.
	/// </summary>
	AdditionalChallengePrice = 1035,

	/// <summary>
	/// Gold added for each further extra challenge.
	/// </summary>
	AdditionalChallengeDeltaPrice = 1036
}
