/// <summary>
/// manta is zero, so an unset field of this type reads as manta.
/// </summary>
public enum AppearPointType
{
	manta,
	vehicle
}
