/*
 * Shows a Unity debug overlay that, while its GameObject is active, rebuilds one Text every frame.
 * The text lists character names, scanner ids, guide names, faction energy levels, activated
 * procedures and owned inventory items. Start stores the component in the static Instance and
 * looks up the scanner objective into the shared static sc. Display toggles the overlay through
 * Instance, so it needs Start to have run first. The factory list helpers each walk
 * LyokoGuerrier.liste with a different filter and join the matching names.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DbgOverlay : MonoBehaviour
{
    /// <summary>
    /// Must be assigned, since Update writes to it on every active frame.
    /// </summary>
    public Text texte;
    private static int currentTime;
    private static int oldTime;
    /// <summary>
    /// Static, so later instances reuse the objective found by the first Start instead of looking
    /// it up again.
    /// </summary>
    private static RealObjectif sc;
    public static DbgOverlay Instance;

    private void Start()
    {
        Instance = this;
        if (sc == null)
        {
            sc = RealObjectif.getByName("obj_scanners");
        }
    }

    public static void Display()
    {
        // Reads isActiveAndEnabled, so if this component is disabled on an active object, the call
        // sets the object active rather than hiding it.
        Instance.gameObject.SetActive(!Instance.isActiveAndEnabled);
    }

    public string getListContent(List<string> liste)
    {
        // Each element is followed by a space: ["a","b"] gives "a b ", and an empty list gives an
        // empty string.
        string resultat = string.Empty;
        foreach (string element in liste)
        {
            resultat = resultat + element + " ";
        }
        return resultat;
    }

    public string getListFactory()
    {
        string resultat = string.Empty;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            // Lost characters are left out here, while the scanner and cathedral lists do not
            // check isPerdu.
            if (guerrier.missionDisponible && guerrier.world == WorldType.factory && !guerrier.isPerdu())
            {
                resultat = resultat + guerrier.nom + " ";
            }
        }
        return resultat;
    }

    public string getListFactoryScanners()
    {
        string resultat = string.Empty;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            // Reference comparison with sc: if the lookup in Start returned null, this matches
            // available factory characters that have reached no objective.
            if (guerrier.missionDisponible && guerrier.world == WorldType.factory && guerrier.objectifLastReached == sc)
            {
                resultat = resultat + guerrier.nom + " ";
            }
        }
        return resultat;
    }

    public string getListFactoryCathedral()
    {
        string resultat = string.Empty;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            // Unlike the scanner list, this reads the name of objectifLastReached, so an available
            // factory character with no objective reached is skipped here.
            if (guerrier.missionDisponible && guerrier.world == WorldType.factory && guerrier.objectifLastReached != null && guerrier.objectifLastReached.name.Contains("cat"))
            {
                resultat = resultat + guerrier.nom + " ";
            }
        }
        return resultat;
    }

    private void Update()
    {
        if (!gameObject.activeSelf)
        {
            return;
        }

        string guides = string.Empty;
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            // The space goes before each name, so a non-empty result starts with a space.
            guides = guides + " " + guide.nom;
        }

        string procedures = string.Empty;
        foreach (Procedure procedure in Procedure.liste)
        {
            // Only activated procedures appear, one per line ending in a newline.
            if (procedure.isActivated())
            {
                procedures = procedures + "procedure " + procedure.nom + " : ON\n";
            }
        }

        string inventaire = "inventory: ";
        foreach (InventoryItem item in InventoryManager.possessedItems)
        {
            // Uses each item's translated name, separated by spaces.
            inventaire = inventaire + item.GetNomTraduit() + " ";
        }

        // Rebuilt every frame by string concatenation. Scanner.liste needs at least three entries
        // or indexing throws. Energy order follows the label J,X,L,H: lorrizo, xana, neutre,
        // franz.
        texte.text = "\n factorylist: " + getListFactory()
            + "\n factorylist_scanners: " + getListFactoryScanners()
            + "\n factorylist_cathedral: " + getListFactoryCathedral()
            + "\n transflist: " + getListContent(VarG.transfertliste)
            + "\n scanlist: " + getListContent(VarG.scannliste)
            + "\n scanner1: " + Scanner.liste[0].id_int
            + " / 2: " + Scanner.liste[1].id_int
            + " / 3: " + Scanner.liste[2].id_int
            + "\n virtlist: " + getListContent(VarG.virtliste)
            + "\n devirtlist: " + getListContent(VarG.devirtliste)
            + "\n selectlist:" + getListContent(VarG.selectionliste)
            + "\n frontierList: " + getListContent(VarG.frontiereliste)
            + "\n lostlist: " + getListContent(VarG.perdusliste)
            + "\n listguides: " + guides
            + "\n energy: J,X,L,H: " + Camps.lorrizo.energyManager.tauxACTUEL
            + ", " + Camps.xana.energyManager.tauxACTUEL
            + ", " + Camps.neutre.energyManager.tauxACTUEL
            + ", " + Camps.franz.energyManager.tauxACTUEL
            + "\n" + procedures
            + "\n" + inventaire;
    }
}
