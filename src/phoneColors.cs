public enum phoneColors
{
	/// <summary>
	/// normal is 0, so a phone color that was never set reads as normal.
	/// </summary>
	normal,
	blocked,
	dead,
	lyoko
}
