// Stands in for Anti-Cheat Toolkit's ObscuredString: holds a string (not hidden in memory here) and converts from string.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	public sealed class ObscuredString
	{
		readonly string value;

		ObscuredString(string value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredString(string value)
		{
			return value == null ? null : new ObscuredString(value);
		}

		public override string ToString()
		{
			return value;
		}
	}
}
