public enum TerritoireType
{
	surface,
	foret,
	carthage,
	// the surface sectors, under the name LyokoGuerrier.isOnTerritoireDeSurface reads
	Exterieur = surface
}
