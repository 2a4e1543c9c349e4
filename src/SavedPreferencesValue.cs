public static class SavedPreferencesValue
{
}
