public enum VirtualBuildStatus
{
	/// <summary>
	/// notCreated is 0, so a status that was never set reads as not created.
	/// </summary>
	notCreated,
	inCreation,
	created,
	inDestruction
}
