/// <summary>
/// Values count from zero in this order, so inserting one renumbers every later member.
/// </summary>
public enum ActionTour
{
	retrieveData,
	decypherDiary,
	codeEarth,
	codeLyoko,
	destroySector,
	talleTec,
	hackTower,
	deleteData
}
