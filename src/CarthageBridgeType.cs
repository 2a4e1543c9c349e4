/// <summary>
/// tower is zero, the value an unset field of this type holds.
/// </summary>
public enum CarthageBridgeType
{
	tower,
	arena,
	keyRoom,
	elevatorDome,
	elevatorGarage
}
