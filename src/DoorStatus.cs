/// <summary>
/// Values count from zero in this order, and Closed is the default.
/// </summary>
public enum DoorStatus
{
	Closed,
	Opening,
	Open,
	Closing,
	DecideCallback,
	WaitingToReactivate,
	DisappearCompleted
}
