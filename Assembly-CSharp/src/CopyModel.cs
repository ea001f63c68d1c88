/*
 * Holds the copy the player has entered and the chosen difficulty, and assigning MyCopyDto clears
 * isCopyPassed. UpdateCopyIsPass marks the base difficulty passed on the entered copy, then
 * forwards the notification to whatever handler is set in UpdateCopyContent.
 */
using com.obrevel.xy.modules.copy.dto;
using com.obrevel.xy.modules.scene.data;

/// <summary>
/// 玩家当前所在副本：进入的副本数据与难度、是否已通关。通关推送由 CopyPassNotifyListener 交给它。
/// </summary>
public class CopyModel
{
    private static readonly CopyModel instance = new CopyModel();

    public static CopyModel Instance
    {
        get { return instance; }
    }

    public delegate void CopyPassDelegate(CopyPassNotify notify);
    /// <summary>
    /// 副本通关后调用
    /// </summary>
    public CopyPassDelegate UpdateCopyContent;

    private PlayerCopyDto _myCopyDto;

    /// <summary>
    /// 进入的副本；换一个副本时通关标记重新开始
    /// </summary>
    public PlayerCopyDto MyCopyDto
    {
        get { return _myCopyDto; }
        set
        {
            _myCopyDto = value;
            isCopyPassed = false;
        }
    }

    /// <summary>
    /// 选择的难度：1 普通，2 困难
    /// </summary>
    public int MyChoseCopyType;

    public bool isCopyPassed;

    /// <summary>
    /// 副本中的双向传送NPC
    /// </summary>
    public Npc doubleTeleportNpc;

    /// <summary>
    /// 副本通关：普通难度通关后困难难度可挑战，再通知界面
    /// </summary>
    public void UpdateCopyIsPass(CopyPassNotify notify)
    {
        // Only a clear on difficulty 1 sets hasPassedBase, and a clear on difficulty 2 leaves the
        // dto unchanged. isCopyPassed is not set by this method.
        if (_myCopyDto != null && MyChoseCopyType == 1)
        {
            _myCopyDto.hasPassedBase = true;
        }
        if (UpdateCopyContent != null)
        {
            UpdateCopyContent(notify);
        }
    }
}
