/// <summary>
/// attack is zero, and adding a member in the middle renumbers the later ones.
/// </summary>
public enum FxType
{
	attack,
	transporter,
	chuteColumn,
	cloneAnalysis,
	blipTower,
	towerAttacked,
	towerRegen,
	mantaBirth
}
