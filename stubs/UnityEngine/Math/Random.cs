// Stands in for Unity's Random: one shared pseudo-random generator.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random generator = new System.Random();

		public static void InitState(int seed) { generator = new System.Random(seed); }

		// Between 0 and 1, both included.
		public static float value => (float)(generator.Next(0, 16777217) / 16777216.0);

		// Both bounds included.
		public static float Range(float minInclusive, float maxInclusive) =>
			minInclusive + (maxInclusive - minInclusive) * value;

		// The maximum is left out; when it is below the minimum the result lies in (max, min].
		public static int Range(int minInclusive, int maxExclusive)
		{
			if (minInclusive == maxExclusive) return minInclusive;
			if (minInclusive < maxExclusive)
				return (int)(minInclusive + generator.NextInt64((long)maxExclusive - minInclusive));
			return (int)(minInclusive - generator.NextInt64((long)minInclusive - maxExclusive));
		}
	}
}
