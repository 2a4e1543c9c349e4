// Stands in for Anti-Cheat Toolkit's ObscuredInt: holds an int (not hidden in memory here), converts from int and counts up with ++.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredInt
	{
		readonly int value;

		ObscuredInt(int value)
		{
			this.value = value;
		}

		public static implicit operator ObscuredInt(int value)
		{
			return new ObscuredInt(value);
		}

		public static ObscuredInt operator ++(ObscuredInt input)
		{
			return new ObscuredInt(input.value + 1);
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
