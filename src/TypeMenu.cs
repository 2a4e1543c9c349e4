public enum TypeMenu
{
	principal,
	secondaire,
	secondaireD,
	maze,
	ARBORESCENCE
}
