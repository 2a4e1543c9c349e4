public enum RealInfoScreenType
{
	/// <summary>
	/// nothing is 0, so by default no info screen type is set.
	/// </summary>
	nothing,
	warningDemo,
	warningEndDemo,
	keyboardChoice,
	tabInfo,
	tutoMove
}
