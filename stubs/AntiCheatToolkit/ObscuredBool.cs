// Stands in for Anti-Cheat Toolkit's ObscuredBool: holds a bool (not hidden in memory here) and converts to and from bool.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredBool
	{
		readonly bool value;

		ObscuredBool(bool value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredBool(bool value)
		{
			return new ObscuredBool(value);
		}

		public static implicit operator bool(ObscuredBool value)
		{
			return value.value;
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
