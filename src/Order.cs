/// <summary>
/// Members number from 0 in order of declaration, so nothing (0) is what an unset field holds.
/// </summary>
public enum Order
{
	nothing,
	defendTower,
	attackTower,
	attackCore,
	attackSkid,
	attackSkiWaiting,
	attackGarage,
	attackDomeBridge,
	attackDomeVoid,
	attackKey,
	destroySector,
	harass,
	harassLyokoGuerrier,
	targetedHarass
}
