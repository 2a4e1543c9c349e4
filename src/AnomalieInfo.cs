/// <summary>
/// None is zero, the value an unset field of this type holds.
/// </summary>
public enum AnomalieInfo
{
	None,
	TimeLeft
}
