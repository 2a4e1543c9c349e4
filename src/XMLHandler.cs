/*
 * Loads and saves user preferences as preferences.xml under VarG.xmlPath. Loading initialises
 * FKeyCommandes and creates the XML and screenshot folders if missing. If the file exists, loading
 * passes its first Content entry's lists and game count to SavedPreferences. Saving builds the XML
 * text by string concatenation and writes it through PreferencesManager.
 */
using System.IO;
using UnityEngine;

public class XMLHandler{
    public static void chargerPreferences()
	{
		Debug.Log("Preferences: chargement XML...");
        FKeyCommandes.initialisation();
        if(!Directory.Exists(VarG.xmlPath))
        {
            Directory.CreateDirectory(VarG.xmlPath);
        }
        if (!Directory.Exists(VarG.screenshotPath))
        {
            Directory.CreateDirectory(VarG.screenshotPath);
        }
        if (File.Exists(Path.Combine(VarG.xmlPath, "preferences.xml")))
        {
			// charger les préférences
			PreferencesManager s = PreferencesManager.Load(Path.Combine(VarG.xmlPath, "preferences.xml"));
            // Only Content[0] is read, and any further entries are ignored.
            SavedPreferences.chargerValuesFromXML(s.Content[0].getIntList(),s.Content[0].getStringList(),s.Content[0].totalGamesPlayed);
        }
    }

    public static void sauvegarderPreferences()
    {
        string contenu = string.Empty;
        foreach (LevelPreference aa in LevelPreference.liste)
        {
            // Each entry is prepended, so the output reverses list order: levels A then B give
            // <B>…</B><A>…</A>. Key entries then come before all levels, and totalGamesPlayed
            // comes first.
            contenu = "<" + aa.nom + ">" + aa.currentValue.ToString() + "</" + aa.nom + ">" + contenu;
        }
        foreach (FKeyCommandes aa in FKeyCommandes.liste)
        {
            contenu = "<" + aa.name + ">" + aa.nom + "</" + aa.name + ">" + contenu;
        }
        contenu = "<totalGamesPlayed>" + SavedPreferences.totalGamesPlayed + "</totalGamesPlayed>" + contenu;
        string final = "<Contenu><Content><Config>" + contenu + "</Config></Content></Contenu>";

        PreferencesManager s = PreferencesManager.LoadFromText(final);
        if (!Directory.Exists(VarG.xmlPath))
        {
            Directory.CreateDirectory(VarG.xmlPath);
        }
        s.Save(Path.Combine(VarG.xmlPath, "preferences.xml"));
    }



	public void LoadXML(string url){}

}
