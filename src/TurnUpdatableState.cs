public enum TurnUpdatableState
{
	/// <summary>
	/// This is the only member, with value 0, so every defined value of this type is Visual.
	/// </summary>
	Visual
}
