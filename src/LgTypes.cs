public enum LgTypes
{
	LyokoGuerrier,
	Monstre,
	Overv,
	Seav,
	Clone,
	Humain,
	Hero,
	Guerrier,
	LG,
	lyoko,
	Xform3,
	replika,
	archeEnergieGuide
}
