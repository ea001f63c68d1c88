using com.obrevel.xy.modules.mail.dto;

/// <summary>
/// A pane listing mail cells: a clicked cell asks it to show the mail, a ticked checkbox asks it
/// to recount the selection.
/// </summary>
public interface IMailPane
{
	void showMail(MailDto dto);
	void handleSelect();
}
