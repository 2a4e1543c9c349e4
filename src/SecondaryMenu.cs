public enum SecondaryMenu
{
	/// <summary>
	/// actions is 0, so a field of this type that was never set reads as actions.
	/// </summary>
	actions,
	combo,
	cibleEnnemis,
	cibleAllies,
	lyokowarriors,
	monsters,
	overvehicules,
	emplacement
}
