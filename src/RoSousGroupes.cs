public enum RoSousGroupes
{
	nothing,
	cathedrale,
	labo,
	scanners,
	superc,
	immusroom,
	/// <summary>
	/// Pinned to 6. insegments then jumps to 8, so no member is 7 and ermitage is 18.
	/// </summary>
	unknown_6 = 6,
	insegments = 8,
	IlotProtectionCredits,
	selection,
	salon,
	_TyC,
	usine,
	campements,
	stupideEt,
	stupideOu,
	activerActivable,
	ermitage
}
