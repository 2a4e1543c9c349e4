public enum TypeMenu
{
	principal,
	secondaire,
	secondaireD,
	maze,
	// the card's main menu: MenuCom fills it under this name, the card and its buttons answer it as principal
	ARBORESCENCE = principal
}
