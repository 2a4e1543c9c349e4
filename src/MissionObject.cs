/*
 * Builds a mission record from a name and lists of step contents, step names and transitions, and
 * appends itself to its own liste.
 */
using System.Collections.Generic;

public class MissionObject
{
    public string nom;
    public List<string> tableauEtapes = new List<string>();
    public List<string> tableauNomsEtape = new List<string>();
    public List<string> tableauTransitions = new List<string>();
    public List<int> fIndispo = new List<int>();
    public List<MissionObject> liste = new List<MissionObject>();

    public MissionObject(string N, string FI, List<string> contenuEtapes, List<string> transitions,
      List<string> etapesNamesListe)
    {
        nom = N;
        if (FI == string.Empty)
        {
            // fIndispo starts empty, so clearing it leaves it empty; FI is read only for this
            // test.
            fIndispo.Clear();
        }
        // The lists are stored by reference, so later changes by the caller show through here.
        tableauEtapes = contenuEtapes;
        tableauNomsEtape = etapesNamesListe;
        tableauTransitions = transitions;
        liste.AddMany(new MissionObject[] { this });
    }
}
