public enum SkyType
{
	/// <summary>
	/// Sunset is 0, the default, so a sky that was never set is a sunset.
	/// </summary>
	Sunset,
	RedSky,
	Night,
	MoonLight
}
