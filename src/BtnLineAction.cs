/// <summary>
/// BuildItem receives every value. Most rows act on Init or Click and only relabel otherwise.
/// </summary>
public enum BtnLineAction
{
	Init,
	Click,
	Enter,
	Exit,
	Refresh
}
