/*
 * Adds every journal id carried by a JournalNotify to JournalInfoModel, one call per id.
 */
using System;
using com.obrevel.xy.modules.journal.dto;

public class JournalNotifyListener : BaseDtoListener {

	public JournalNotifyListener ()
	{
	}
	protected override Type getDtoClass ()
	{
		return typeof(JournalNotify);
	}
	
	public override void process(object dto)
	{
		JournalNotify journalNotify = dto as JournalNotify;
		// The ids are added in list order, and JournalInfoModel handles any duplicates.
		foreach(int journalId in journalNotify.journalId) {
			JournalInfoModel.Instance.AddJournal(journalId);
		}
	}
}
