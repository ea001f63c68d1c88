/*
 * On a CopyPassNotify, sets CopyModel.isCopyPassed to true and then hands the notify to
 * UpdateCopyIsPass, so the flag is already true during that call.
 */
using System;
using com.obrevel.xy.modules.copy.dto;

public class CopyPassNotifyListener : BaseDtoListener
{
    protected override Type getDtoClass()
    {
        return typeof(CopyPassNotify);
    }

    public override void process(object dto)
    {
        var notify = dto as CopyPassNotify;
        CopyModel.Instance.isCopyPassed = true;
        CopyModel.Instance.UpdateCopyIsPass(notify);
    }
}
