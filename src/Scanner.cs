/*
 * Keeps a static registry of scanners and moves each one through power, occupancy and release. A
 * scanner joins liste in its constructor, after trying to take power, and the static methods then
 * loop over that list to empty, repower, open or look up scanners. id_int holds the occupant's
 * name and is empty when the scanner is free. etat and puissance record the mode: 0 and 0 when
 * idle, 1 and 100 after activer_transf, and etat 2 after activer_scann or activer_devirt.
 */
using System.Collections.Generic;
using UnityEngine;
public class Scanner
{
    /// <summary>
    /// Shared by every instance; getScanner indexes it by insertion order, not by the id field.
    /// </summary>
    public static List<Scanner> liste = new System.Collections.Generic.List<Scanner>();

    public string id_int = string.Empty;

    public int puissance;
    public bool activable;
    public int etat;
    public int id;
    public EnergieNeeder energieProfile;
    public Scanographe3D scanographe;
    /// <summary>
    /// Tries to power on silently before joining liste; only values of a up to 2 get a scanographe
    /// from GameScene.
    /// </summary>
    public Scanner(int a)
    {
        puissance = 0;
        etat = 0;
        id = a;
        id_int = string.Empty;
        energieProfile = new EnergieNeeder(DepensesEnergy.scanner, id, string.Empty);
        brancher(true);
        liste.Add(this);
        if (a <= 2)
        {
            scanographe = GameScene.scanographes3D[a];
            scanographe.Init(a);
        }
    }
    /// <summary>
    /// Empties each scanner whose occupant is named in VarG.scannliste; the break stops after the
    /// first matching name for that scanner.
    /// </summary>
    public static void viderEnScan()
    {

        foreach (Scanner s in liste)
        {
            foreach(string str in VarG.scannliste)
            {
                if(s.id_int== str)
                {
                    s.vider();
                    break;
                }
            }
        }
    }
    /// <summary>
    /// brancher does nothing for scanners that are already activable, so only unpowered ones can
    /// gain energy here.
    /// </summary>
    public static void restartALL()
    {
        foreach (Scanner s in liste)
        {

            s.brancher(true);

        }
    }
    public static void openAll()
    {
        foreach (Scanner s in liste)
        {
            if (s.etat == 0)
            {
                s.scanographe.Open(false);
            }
        }
    }
    /// <summary>
    /// Walks backwards because entries are removed during the loop. A name already held by a
    /// scanner empties that scanner; otherwise a free scanner is claimed, set to devirtualisation
    /// and emptied at once, unless return_scannerlibre gives 99.
    /// </summary>
    public static void Vider_DuMaximum_DeDevirt_EnCours()
    {

        for (int i = VarG.devirtliste.Count - 1; i >= 0; i -= 1)
        {
            string nh = VarG.devirtliste[i];
            if (getScannerByName(nh) != null)
            {
                Debug.Log("REMOVE DEVIRT LIST " + nh);

                getScannerByName(nh).vider();
                VarG.devirtliste.Remove(nh);
            }
            else
            {
                int found = ActionsF.scanners.return_scannerlibre();
                if (nh != string.Empty && found != 99)
                {
                    Debug.Log("REMOVE DEVIRT LIST " + nh);
                    Scanner.getScanner(found).activer_devirt(LyokoGuerrier.getByName(nh));
                    Scanner.getScanner(found).vider();
                    VarG.devirtliste.Remove(nh);
                }
            }
        }
        Scanographe3D.soundOpening();

    }
    public bool AskForEnergy()
    {
        return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.scanner.maintien);
    }
    public static Scanner getScanner(int numero)
    {
        return Scanner.liste[numero];
    }
    /// <summary>
    /// Returns true on the first free scanner it finds and false for an empty list.
    /// </summary>
    public static bool isOne_Libre_Utilisable()
    {
        bool result = false;
        foreach (Scanner s in liste)
        {
            result = s.isLibre_Utilisable();
            if (result)
            {
                break;
            }
        }

        return result;
    }
    /// <summary>
    /// The occupant is told to leave the scan list only while VarG.isFl is unset; the fields are
    /// reset either way.
    /// </summary>
    public void raz()
    {
        if (id_int != string.Empty && !(bool)VarG.isFl)
        {
            LyokoGuerrier virtuel = LyokoGuerrier.getByName(id_int);
            virtuel.getOutScanList();
        }
        puissance = 0;
        etat = 0;
        id_int = string.Empty;

    }
    /// <summary>
    /// While VarG.isFl is set, nothing is released. A devirtualising occupant is teleported to the
    /// scanographe's inside and given a revirtualisation time twelve fictional hours ahead. raz
    /// must come after these steps because it clears id_int, which they use to find the occupant.
    /// </summary>
    public void vider()
    {
        Debug.Log("vidageScanner " + id_int);
        if ((bool)VarG.isFl)
        {
            Debug.Log("FLASHBACK : on à désactiver ces fonctions pour le moment");
            return;
        }
        if (id_int != string.Empty)
        {
            if (LyokoGuerrier.getByName(id_int).isInDevirt())
            {
                LyokoGuerrier.getByName(id_int).factoryGuide.EnableGuide();
                LyokoGuerrier.getByName(id_int).realTeleport(scanographe.inside.nom);
                LyokoGuerrier.getByName(id_int).factoryGuide.sortir_scanner();
                LyokoGuerrier.getByName(id_int).SetRevirtableTime(VarG.fictionalTime.AddHours(12));
            }
            else
            {
                LyokoGuerrier.getByName(id_int).factoryGuide.DisableGuide();
            }
        }
        raz();
        ActionsF.scanners.killBarreVirt(id);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Open(false);
    }
    /// <summary>
    /// Unlike the other two activations, it leaves puissance and the scanographe door as they are.
    /// </summary>
    public void activer_scann(string _name)
    {
        id_int = _name;
        etat = 2;
        MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
    }

    public void activer_transf(string _name)
    {
        id_int = _name;
        etat = 1;
        puissance = 100;
        MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Close(false);
    }
    public void activer_devirt(LyokoGuerrier virt)
    {
        id_int = virt.nom;
        etat = 2;
        puissance = 100;
        MSG.affMultiple(MSG.getWord("scanner") + " " + MSG.getWord("activ") + " : " + id_int, MSGcolor.blue);
        ActionsF.scanners.animerBarreVirtDevirt(id);
        ActionsF.scanners.animerscannerpower(id, false);
        scanographe.Close(false);
    }

    /// <summary>
    /// Free means idle, unpowered for a session, still activable and with no occupant.
    /// </summary>
    public bool isLibre_Utilisable()
    {
        return (etat == 0 && puissance == 0 && activable && id_int == string.Empty);
    }

    /// <summary>
    /// An occupied scanner is never unplugged; at most it shows a refusal message. Energy is
    /// returned only when the scanner is empty.
    /// </summary>
    public void debrancher(bool sansMESSAGE = false)
    {
        if (activable)
        {
            if (id_int != string.Empty)
            {
                if (!sansMESSAGE)
                {
                    MSG.aff("depowerScannerImpoPeople", MSGcolor.grey);
                }
            }
            else
            {
                activable = false;
                energieProfile.rendreEnergie(true, true);
                ActionsF.scanners.majApparencesScanners(false);
                if (!sansMESSAGE)
                {
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerOFF);
                    MSG.aff("depowerScanner", MSGcolor.blue);
                }
            }
        }
    }
    /// <summary>
    /// Energy is checked before it is sent, so a failed check leaves activable false and lets a
    /// later call retry.
    /// </summary>
    public void brancher(bool sansMESSAGE = false)
    {
        if (!activable)
        {
            if (AskForEnergy())
            {
                Camps.lorrizo.energyManager.SendTo(energieProfile, DepensesEnergy.scanner.maintien, false);
                activable = true;
                if (!sansMESSAGE)
                {
                    MSG.aff("powerScanner", MSGcolor.blue);
                    ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerON);
                }
                ActionsF.scanners.majApparencesScanners(false);
            }
            else if (!sansMESSAGE)
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
    }

    /// <summary>
    /// The list is cleared even for occupied scanners, which debrancher leaves powered.
    /// </summary>
    public static void vraieRAZ_all()
    {
        Debug.Log("vraieRAZ_all");
        foreach (Scanner s in liste)
        {
            s.debrancher(true);
        }
        liste.Clear();
    }
    public static Scanner getScannerByName(string nameLG)
    {
        foreach (Scanner s in liste)
        {
            if (s.id_int == nameLG)
            {
                return s;
            }
        }

        return null;
    }

    /// <summary>
    /// Values of etat: 0 is the idle (free) state.
    /// </summary>
    public static class EtatScanner
    {
        public const int libre = 0;
    }

    /// <summary>
    /// Returns exactly what getScannerByName returns for the same name, null included.
    /// </summary>
    public static Scanner __BB_OBFUSCATOR_58(string nameLG) { return getScannerByName(nameLG); }
    public void __BB_OBFUSCATOR_17() { vider(); }
}
