/// <summary>
/// The side towards which a guide tip bubble opens from the pointed control. The first four are numbered as
/// GuideTipCtrlScript adds them up for Auto (right half of the screen 0, left half 2, upper half +1), so Auto
/// opens the bubble towards the screen centre.
/// </summary>
public enum GuideTipDirection
{
	LeftTop = 0,
	LeftBottom = 1,
	RightTop = 2,
	RightBottom = 3,
	Auto = 4,
}
