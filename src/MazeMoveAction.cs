/// <summary>
/// stop is zero, so an unset move of this type reads as stop.
/// </summary>
public enum MazeMoveAction
{
	stop,
	forward,
	back,
	left,
	right,
	turnLeft,
	turnRight,
	turnAround,
	wait,
	findDevirt
}
