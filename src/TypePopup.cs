public enum TypePopup
{
	nothing,
	impossibleInfo,
	earthAttackMin,
	credits,
	Settings,
	debug,
	quitConfirm,
	gameQuit_mainMenu_confirmation
}
