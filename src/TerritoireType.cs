public enum TerritoireType
{
	surface,
	foret,
	carthage,
	Exterieur
}
