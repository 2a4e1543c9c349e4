/*
 * Tracks frontier erasure for each Lyoko warrior in a static registry and advances every active
 * erasure when effacementProgressif is called. startEffacement begins an erasure. augmenterCharge
 * fills a charge that cancels the erasure through stopEffacement once it reaches 1.0. If progress
 * reaches 8 first, terminerEffacement ends it with a frontier game over. Each step refreshes the
 * shared ActionsF.transition display.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Classe profilant les frontières afin d'appliquer la méthode effacementProgressif pour chaque frontière dont
/// effacementActif est à true. 
/// (Mettre effacementActif à true commence l'effacement)
/// </summary>
public class FrontiereProfile
{
    #region Variables de classe
    public LyokoGuerrier LGref;//Quel Lyoko Guerrier est concerné

    //Les valeurs nécessaires pour traiter l'event OnEffacementEvent
    public float progressionEffacement;
    public bool readyToDevirt;
    public bool effacementActif;
    public float chargeTotale;
    public Territoire territoireEnergie;

    //Liste de tous les profils de frontières présents
    public static List<FrontiereProfile> liste = new List<FrontiereProfile>();
    #endregion

    public static void effacementProgressif()
    {
        foreach (var front in liste)
        {
            if (front.effacementActif)
            {
                // Progress grows by deltaTime/4 at level 0, and by 1.1x and 1.3x that at levels 1
                // and 2, while any other level adds nothing. Example: at level 0, reaching 8 takes
                // 32 seconds of active erasure.
                if (DifficultyManager.level == 0)
                {
                    front.progressionEffacement += (Time.deltaTime / 4.0f);
                }
                else if (DifficultyManager.level == 1)
                {
                    front.progressionEffacement += (Time.deltaTime * 1.1f / 4.0f);
                }
                else if (DifficultyManager.level == 2)
                {
                    front.progressionEffacement += (Time.deltaTime * 1.3f / 4.0f);
                }

                // The transition window only follows the erasure while it is open or opening.
                if (ActionsF.transition.etat == eFenetre.ouvert || ActionsF.transition.etat == eFenetre.ouvertureEnCours)
                {
                    ActionsF.transition.majEffacement(front.LGref.nom);
                }

                if (front.progressionEffacement >= 8)
                {
                    // terminerEffacement clears effacementActif, so this frontier stops being
                    // processed after it ends.
                    front.terminerEffacement();
                }
            }
        }
    }

    public void terminerEffacement()
    {
        Debug.Log("termine effacement" + LGref.nom);
        effacementActif = false;
        LGref.frontiereGameOver(true);
    }

    public void augmenterCharge(string origine)
    {
        // Charge only builds while the warrior is on a frontier and an erasure is active.
        if (LGref.isFront() && effacementActif)
        {
            // Charge from "aelita" fills 1.0 in 75 seconds, and any other origin takes 100
            // seconds.
            if (origine == "aelita") chargeTotale += Time.deltaTime / 75.0f;
            else chargeTotale += Time.deltaTime / 100.0f;

            if (chargeTotale >= 1.0f)
            {
                // The charge is clamped to 1 before stopping, and stopEffacement sets it to 1
                // again.
                chargeTotale = 1.0f;
                stopEffacement();
            }

            ActionsF.transition.updateFrontCharge();
        }
    }

    public void stopEffacement()
    {
        chargeTotale = 1.0f;
        ActionsF.transition.updateFrontCharge();
        Debug.Log("annuler effacement" + LGref.nom);

        ActionsF.transition.graph.frontiereCarreauxSept.Complete(true);
        readyToDevirt = true;
        effacementActif = false;

        // The visual and sound confirmation play only when this warrior is the one currently
        // chosen in the transition window.
        if (ActionsF.transition.nomLG_choisi == LGref.nom)
        {
            ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, true);
            ActionsF.transition.graph.frontiereCharge.fillAmount = 1.0f;

            ActionsF.transition.graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 2.0f);
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereConfirm);
        }
    }

    public FrontiereProfile(LyokoGuerrier LG)
    {
        LGref = LG;

        // Every new profile joins the static list, and nothing in this class removes it.
        liste.Add(this);
    }

    /// <summary>
    /// Returns the profile to its initial state while leaving it in liste.
    /// </summary>
    public void raz()
    {
        progressionEffacement = 0.0f;
        chargeTotale = 0.0f;
        effacementActif = false;
        readyToDevirt = false;
        territoireEnergie = null;
    }

    public void startEffacement()
    {
        Debug.Log("commence effacement" + LGref.nom);
        effacementActif = true;
        // The energy territory is recorded only when the warrior is virtualized, and otherwise
        // keeps its previous value.
        if (LGref.isVirt())
        {
            territoireEnergie = LGref.GetGuide().GetTerritoire();
        }
        progressionEffacement = 0.0f;
        ActionsF.transition.updateFrontCharge();
    }

    public void __BB_OBFUSCATOR_39() { raz(); }
}
