public enum WeatherType
{
	/// <summary>
	/// None is 0, so the default is no weather. Rain is 1.
	/// </summary>
	None,
	Rain
}
