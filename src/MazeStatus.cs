/// <summary>
/// ActionsCarthageSensors passes this to AfficherStatut. closed is the zero default.
/// </summary>
public enum MazeStatus
{
	closed,
	opening,
	opened,
	closing,
	resolved
}
