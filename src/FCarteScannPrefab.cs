/*
 * Handles the scan map panel's end-of-animation steps. It plays sounds and tracks whether the scan
 * ended. When the linked ActionsCarteScann has typeDevirtSansTransition set, it either closes that
 * panel or undoes a devirt on the selected line. Undoing removes the line's name from
 * VarG.devirtliste and VarG.frontiereliste, refreshes ActionsF.transition and resets the line's
 * frontiere profile. Instances are kept in a static list that razListe or ClearListe empties.
 */
using UnityEngine;
using System.Collections.Generic;

public class FCarteScannPrefab : FContentPrefab
{

    //script CARTE SCAN
    public static List<FCarteScannPrefab> liste = new List<FCarteScannPrefab>();


    public CarteGraph CarteChoixBase;
    public CarteGraph CarteDechargement;
    public Animator anim;
    public GameObject sbbarre;
    public Animator sbCharge;



    public ActionsCarteScann refActionsCarteScan;
  

    /// <summary>
    /// Does the same work as Start.
    /// </summary>
    public void RegisterAndInit()
    {
        liste.Add(this);
        CarteDechargement.isCarteDechargement = true;
        CarteChoixBase.anim.enabled = false;
    }

    /// <summary>
    /// Closes refActionsCarteScan only when typeDevirtSansTransition is set; otherwise it just
    /// logs.
    /// </summary>
    public void onEndDisappear()
    {
        Debug.Log("onEndDisappear");
 
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            refActionsCarteScan.fermer();    
        }
    
    }

    public void OnEndDisappearQuiet()
    {
        Debug.Log("|");

        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            refActionsCarteScan.fermer();
        }
    }

    /// <summary>
    /// Plays the reverse appear animation from its start. For a selected line, it then empties that
    /// line's scanner, takes the name out of both VarG lists before the transition camera and case
    /// names are refreshed, and resets the line's frontiere profile.
    /// </summary>
    public void onEndDevirt()
    {
        Debug.Log("onEndDevirt");
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            DoReverseAnim();
            if (refActionsCarteScan.LGselect != null)
            {
                Scanner.getScannerByName(refActionsCarteScan.LGselect.nom).vider();

  	                VarG.devirtliste.Remove(refActionsCarteScan.LGselect.nom);
                    Debug.Log("REMOVE DEVIRT LIST "+refActionsCarteScan.LGselect.nom);
                    VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);
                    ActionsF.transition.majCam();
                    ActionsF.transition.updateCasesNoms();

                    // Only the line currently chosen in the transition gets casevirt on the
                    // displayed case, here with false.
                    if (ActionsF.transition.nomLG_choisi == refActionsCarteScan.LGselect.nom)
                    {
                        ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
                    }
                  

                 
                    refActionsCarteScan.LGselect.frontiereProfil.raz();

            }
        }    
    }

    /// <summary>
    /// PlayOneShot on the shared interface source layers each clip over any sound already playing
    /// instead of replacing it.
    /// </summary>
    public void sonScanDevirt()
    {
       
         BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanDevirt);
    }

    public void sonScanConfirm()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanConfirm);
    }

    public void sonScanVirt()
    {

        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanVirt);
    }

    /// <summary>
    /// onScanEnded and MarkScanEnded set the same flag; ResetScanEnded clears it.
    /// </summary>
    public void onScanEnded()
    {
        refActionsCarteScan.scanEnded = true;
    }
    public void MarkScanEnded()
    {
        refActionsCarteScan.scanEnded = true;
    }

    public void ResetScanEnded()
    {
        refActionsCarteScan.scanEnded = false;
    }



    public void PlayDevirtSound()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanDevirt);
    }

    public void PlayVirtSound()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanVirt);
    }





    public void PlayDevirtSoundAgain()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonCarteScanDevirt);
    }



    /// <summary>
    /// Layer -1 plays the named state on the first layer that has it. Normalized time 1 jumps to
    /// the end of the empty animation.
    /// </summary>
    public void DoEmptyAnim()
    {
        anim.Play("carteGraphVirt_empty", -1, 1f);
    }



    /// <summary>
    /// Normalized time 0 starts the reverse appear clip from its beginning.
    /// </summary>
    public void DoReverseAnim()
    {
        anim.Play("carteGraphVirt_appearReverse", -1, 0f);
    }



   

    public void PlayEndNodeAnim()
    {
        anim.Play("\nEnd Node\n\tG: ", -1, 633f);
    }



    /// <summary>
    /// Follows the onEndDevirt flow with different calls: the end node animation, scanner and
    /// transition members reached under other names, and casevirt called with true. It also logs a
    /// name built from crbTXT_end plus the line's name.
    /// </summary>
    public void OnEndDevirtNotFound()
    {
        Debug.Log("NOTFOUND : ");
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            PlayEndNodeAnim();

            if (refActionsCarteScan.LGselect != null)
            {
                //destruction/suppression du scan sur la ligne
                Scanner.__BB_OBFUSCATOR_58(refActionsCarteScan.LGselect.nom).__BB_OBFUSCATOR_17();

                VarG.devirtliste.Remove(refActionsCarteScan.LGselect.nom);

                string curlName = "crbTXT_end" + refActionsCarteScan.LGselect.nom;

                Debug.Log(curlName);

                VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

                ActionsF.transition.__BB_OBFUSCATOR_21();
                ActionsF.transition.__BB_OBFUSCATOR_43();
                if (ActionsF.transition.nomLG_choisi == refActionsCarteScan.LGselect.nom)
                {
                    ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, true);
                }
                refActionsCarteScan.LGselect.frontiereProfil.__BB_OBFUSCATOR_39();


            }
        }
    }

    /// <summary>
    /// razListe and ClearListe both empty the shared list.
    /// </summary>
    public static void razListe()
    {
        liste.Clear();
    }

    public static void ClearListe()
    {
        liste.Clear();
    }
    /// <summary>
    /// Registers in the static list, flags CarteDechargement as the discharge map and disables the
    /// Animator on CarteChoixBase.
    /// </summary>
    public void Start()
    {
        liste.Add(this);
        CarteDechargement.isCarteDechargement = true;
        CarteChoixBase.anim.enabled = false;
    }
}
