/// <summary>
/// Values of SceneMap.sceneType that the code names (5: a guild's territory).
/// </summary>
public enum SceneType
{
	Guild = 5,
}
