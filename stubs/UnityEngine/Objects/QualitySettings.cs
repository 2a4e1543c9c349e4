// Stand-in for UnityEngine.QualitySettings: the game's quality levels by name (its options and OptimizationManager know four,
// 0-3: low, normal, high, very high), and the current level, which SetQualityLevel changes.
namespace UnityEngine
{
    public static class QualitySettings
    {
        private static readonly string[] levels = { "Low", "Normal", "High", "Very High" };

        private static int current = levels.Length - 1;

        public static string[] names
        {
            get { return (string[])levels.Clone(); }
        }

        public static int GetQualityLevel()
        {
            return current;
        }

        /// <summary>A level outside the list is ignored, as Unity does.</summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges = true)
        {
            if (index < 0 || index >= levels.Length)
            {
                return;
            }
            current = index;
        }
    }
}
