/*
 * Fades its UISprite in and out by counting frames: alpha rises over 40 Update calls and then
 * falls over 40 more. After each fade-out, the sprite switches between its two names and is
 * resized pixel-perfect.
 */
using UnityEngine;

public class GuideTipBGMovie : MonoBehaviour 
{

	private UISprite _sprite;
	private int _currentTime = 0;
	private int _changeTime = 40;
	private string[] _spriteNames = new string[]{"guide_tip_bg1","guide_tip_bg2"};
	private int _index;
	private bool _transitionDir = false;
	
	void Start () 
	{
		_sprite = GetComponent<UISprite>();
	}
	
	void Update () 
	{
		if (_currentTime < _changeTime)
		{
			float alpha = (float)_currentTime/(float)_changeTime;
			if (_transitionDir == true)
			{
				alpha = 1 - alpha;
			}
			_sprite.color = new Color(_sprite.color.r,_sprite.color.g,_sprite.color.b,alpha);
			_currentTime ++;
		}
		else
		{
			_transitionDir = !_transitionDir;
			_currentTime = 0;
			if (_transitionDir == false)
			{
				_index ++;
				if (_index > 1)
				{
					_index = 0;
				}
				_sprite.spriteName = _spriteNames[_index];
				_sprite.MakePixelPerfect();
			}
		}
	}
	
}
