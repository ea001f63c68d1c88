/*
 * Fronts a PolygonState by forwarding the five attribute properties to it. When no state is
 * linked, the properties read 0 and ignore writes. UpdateView redraws the chart and then writes
 * each value into its optional label after a fixed caption prefix.
 */
using UnityEngine;

public class PolygonStateController : MonoBehaviour 
{
	public PolygonState _polyonState;

	public UILabel _intelligenceLabel;
	public UILabel _agilityLabel;
	public UILabel _powerLabel;
	public UILabel _enduranceLabel;
	public UILabel _spiritLabel;

	public int Intelligence
	{
		get
		{
			if( null == _polyonState ) return 0;
			return _polyonState.Intelligence;
		}
		set
		{
			if( null == _polyonState ) return ;
			_polyonState.Intelligence = value;
		}
	}

	public int Agility
	{
		get
		{
			if( null == _polyonState ) return 0;
			return _polyonState.Agility;
		}
		set
		{
			if( null == _polyonState ) return;
			_polyonState.Agility = value;
		}
	}

	public int Power
	{
		get
		{
			if( null == _polyonState ) return 0;
			return _polyonState.Power;
		}
		set
		{
			if( null == _polyonState ) return ;
			_polyonState.Power = value;
		}
	}

	public int Endurance
	{
		get
		{
			if( null == _polyonState ) return 0;
			return _polyonState.Endurance;
		}
		set
		{
			if( null == _polyonState ) return ;
			_polyonState.Endurance = value;
		}
	}

	public int Spirit
	{
		get
		{
			if( null == _polyonState ) return 0;
			return _polyonState.Spirit;
		}
		set
		{
			if( null == _polyonState ) return ;
			_polyonState.Spirit = value;
		}
	}

	/// <summary>
	/// Without a linked state this only logs, so the labels keep their old text.
	/// </summary>
	public void UpdateView()
	{
		if( null == _polyonState )
		{
			Debug.LogError( "_polyonState == null" );
			return;
		}

		_polyonState.UpdateView();
		UpdateLabel();
	}

	/// <summary>
	/// Null labels are skipped. The values shown are read back through the forwarding properties,
	/// so they match what the chart just drew.
	/// </summary>
	private void UpdateLabel()
	{
		if( _agilityLabel != null )
		{
			_agilityLabel.text = "敏捷 " + Agility;
		}
		
		if( _intelligenceLabel != null )
		{
			_intelligenceLabel.text = "智力 " + Intelligence;
		}
		
		if( _spiritLabel != null )
		{
			_spiritLabel.text = "精神 " + Spirit;
		}
		
		if( _enduranceLabel != null )
		{
			_enduranceLabel.text = "耐力 " + Endurance;
		}
		
		if( _powerLabel != null )
		{
			_powerLabel.text = "力量 " + Power;
		}
	}
}
