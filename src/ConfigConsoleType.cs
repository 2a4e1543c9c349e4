/// <summary>
/// nothing is zero, so an unset field of this type reads as nothing.
/// </summary>
public enum ConfigConsoleType
{
	nothing,
	rvlp,
	lyoko,
	megapod,
	megapodInit,
	overv,
	garageSkid,
	skidbladnir,
	terrain
}
