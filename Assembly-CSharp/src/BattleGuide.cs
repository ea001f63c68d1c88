/*
 * Guide step whose DoExcute does nothing and never calls Finish itself.
 */
using UnityEngine;

public class BattleGuide : BaseGuideAction {
	protected override void DoExcute()
	{
		
	}
}
