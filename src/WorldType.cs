public enum WorldType
{
	/// <summary>
	/// nothing is 0 and is the default. The accented cimetière keeps its accent in ToString.
	/// </summary>
	nothing,
	lyoko,
	factory,
	city,
	frontiere,
	replika,
	merNumerique,
	cimetière
}
