/// <summary>
/// Guide action base; its virtual DestroyIt does nothing here and subclasses override it.
/// </summary>
public class BaseGuideIconTipAction : BaseGuideAction
{
    public BaseGuideIconTipAction()
        : base()
    {
	}

    public virtual void DestroyIt()
    {
        
    }
}
