public enum zoomOnType
{
	/// <summary>
	/// nothing is 0, so by default the zoom has no target.
	/// </summary>
	nothing,
	global,
	kadic,
	district,
	powerplant
}
