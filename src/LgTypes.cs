/// <summary>
/// Values count from zero, so LyokoGuerrier is the default and archeEnergieGuide is 8.
/// </summary>
public enum LgTypes
{
	LyokoGuerrier,
	Monstre,
	Overv,
	Seav,
	Clone,
	LG,
	Xform3,
	replika,
	archeEnergieGuide
}
