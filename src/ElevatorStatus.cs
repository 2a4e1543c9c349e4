/// <summary>
/// isAtPrimaryPosition is zero, the value an unset field of this type holds.
/// </summary>
public enum ElevatorStatus
{
	isAtPrimaryPosition,
	isMoving,
	isAtSecondaryPosition
}
