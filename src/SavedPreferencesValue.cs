// valeurs nommées des préférences sauvegardées (LevelPreference.currentValue)
public static class SavedPreferencesValue
{
	public static class SubtitleValues
	{
		public const int SubtitleDisabled = 0;
	}
}
