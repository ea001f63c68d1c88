/// <summary>
/// A guide step: Excute opens it, Finish closes it; the active type and param name what started it.
/// </summary>
public interface IGuideAction
{
	string GetActiveType();
	string GetActiveParam();
	void Excute();
	void Finish();
}
