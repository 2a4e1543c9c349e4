/// <summary>
/// uberslow is 0 and uberfast is 6, with normal at 3.
/// </summary>
public enum LyokoLifeSpeed
{
	uberslow,
	veryslow,
	slow,
	normal,
	fast,
	veryfast,
	uberfast
}
