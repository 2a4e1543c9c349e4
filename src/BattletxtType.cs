/// <summary>
/// Values count from zero in this order, and attackName is the default.
/// </summary>
public enum BattletxtType
{
	attackName,
	critic,
	victoire,
	defaite,
	egalite,
	combat
}
