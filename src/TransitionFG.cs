public enum TransitionFG
{
	nothing,
	monteCharge,
	scanner,
	positionChange
}
