public enum MazeStatus
{
	opening,
	opened,
	closing,
	closed,
	resolved
}
