public enum TerritoireChoix
{
	/// <summary>
	/// This is the only member, with value 0, so it is also the default.
	/// </summary>
	montagne
}
