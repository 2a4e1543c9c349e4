public enum TypePopup
{
	/// <summary>
	/// nothing is 0, so by default no popup type is set.
	/// </summary>
	nothing,
	impossibleInfo,
	earthAttackMin,
	credits,
	Settings,
	debug,
	quitConfirm
}
