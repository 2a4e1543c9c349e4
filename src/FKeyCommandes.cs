/*
 * Keeps eight F-key command slots in the shared static liste, in creation order, so liste index i
 * holds F(i+1). initialisation builds them once; chargerCommandes fills their nom fields by
 * position, and SetValue changes one slot by key number and saves preferences.
 */
using UnityEngine;
using System.Collections.Generic;

public class FKeyCommandes
{
    public static FKeyCommandes F1command;
    public static FKeyCommandes F2command;
    public static FKeyCommandes F3command;
    public static FKeyCommandes F4command;
    public static FKeyCommandes F5command;
    public static FKeyCommandes F6command;
    public static FKeyCommandes F7command;
    public static FKeyCommandes F8command;

    public string nom = string.Empty;

    public string name = string.Empty;

    public FKeyCommandes(string newName)
    {
        name = newName;
        // Creation order decides each slot's index in liste.
        liste.Add(this);
    }

    public static List<FKeyCommandes> liste = new List<FKeyCommandes>();

    private static bool init = false;

    public static void SetValue(int cutValeurX0, string cutValeurS)
    {
        // The key number is 1-based, so value 3 writes liste[2]; values outside 1..liste.Count
        // throw.
        liste[cutValeurX0 - 1].nom = cutValeurS;


        XMLHandler.sauvegarderPreferences();
    }

    public static void initialisation()
    {
        if (!init)
        {
            init = true;


            F1command = new FKeyCommandes("F1command");


            F2command = new FKeyCommandes("F2command");


            F3command = new FKeyCommandes("F3command");


            F4command = new FKeyCommandes("F4command");


            F5command = new FKeyCommandes("F5command");


            F6command = new FKeyCommandes("F6command");


            F7command = new FKeyCommandes("F7command");


            F8command = new FKeyCommandes("F8command");
        }
    }

    public static void chargerCommandes(List<string> shortcutFliste)
    {
        for (int i = 0; i < liste.Count; i++)
        {
            // A shorter saved list leaves later slots unchanged; extra entries are ignored.
            if (shortcutFliste.Count > i)
            {
                liste[i].nom = shortcutFliste[i];
            }
        }
    }
}
