public enum mCarteStatus
{
	/// <summary>
	/// nothing is 0, so by default a map entry has no status.
	/// </summary>
	nothing,
	tower,
	selected
}
