public enum DnaModes
{
	nothing,
	bugEarthCode,
	confusion,
	melange,
	manquant,
	fusion,
	exchange,
	bugLyoko,
	/// <summary>
	/// The explicit 8 matches the running count, so agilityAttacks is 9 and transformationVirt is
	/// 10.
	/// </summary>
	unknown_8 = 8,
	agilityAttacks,
	transformationVirt
}
