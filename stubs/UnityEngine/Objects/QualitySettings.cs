// Stand-in for UnityEngine.QualitySettings: the six default quality levels by name, and the current level, which SetQualityLevel changes.
namespace UnityEngine
{
    public static class QualitySettings
    {
        private static readonly string[] levels = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };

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
