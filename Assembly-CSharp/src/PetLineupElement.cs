public struct PetLineupElement
{
    public const int Status_Normal = 0;
    /// <summary>
    /// Default for a new element, so a slot starts unplaced with no pet.
    /// </summary>
    public const int Status_Empty = -1;
    public const int Status_CanNotBePlaced = -2;

    /// <summary>
    /// 站位
    /// </summary>
    public int position;

    /// <summary>
    /// 状态: 0：正常 -1：未上阵 -2：不能上阵
    /// </summary>
    public int status;

    /// <summary>
    /// 音量
    /// </summary>
    public int volume;

    /// <summary>
    /// PetID
    /// </summary>
    public string petId;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="position_">放置的位置</param>
    public PetLineupElement(int position_)
    {
        position = position_;
        status = Status_Empty;
        volume = 0;
        petId = null;
    }
}
