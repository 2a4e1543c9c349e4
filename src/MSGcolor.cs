/// <summary>
/// Passed to the MSG calls. blue is zero, so an unset colour reads as blue.
/// </summary>
public enum MSGcolor
{
	blue,
	red,
	grey,
	green,
	orange,
	purple,
	yellow,
	white,
	lime,
	black,
	dgreen,
	cyan,
	violet
}
