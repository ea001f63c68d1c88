using UnityEngine; 

/**
 * All of the base class that story command's player inherit from
 * 
 * **/
public abstract class BaseInstPlayer
{
	protected SceneStoryPlayer _storyPlayer;

	protected BaseStoryInst _storyInst;
	
	/**
	 * The interace that had called when use play inst
	 * 
	 * **/
	public abstract void Play();

	/**
	 * Set player data 
	 * 
	 * **/
	public void SetStoryPlayer(SceneStoryPlayer player, BaseStoryInst storyInst)
	{
		_storyPlayer = player;
		_storyInst = storyInst;
	}
}
