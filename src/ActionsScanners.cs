/*
 * Runs the scanner control window. It binds to the window's FScannersPrefab, starts staggered bar
 * and ring animations when the window opens, and sends selection and plug or unplug commands to
 * Scanner instances. The selection is a 1-based number in selectionS, while the graph list and
 * Scanner.getScanner take 0-based indexes, so callers subtract one. Visual calls run only while
 * IsOpen() is true; selection and scanner actions also work with the window closed. Jauge updates
 * wait for init, which onOpenStarted sets, and actions are refused while bloqueurMission is set
 * until raz clears it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsScanners : ActionsF
{
    public FScannersPrefab graph;

    /// <summary>
    /// 1-based number; 0 means nothing is selected, and callSelect then refuses to act.
    /// </summary>
    public int selectionS; //scanner sélectionné 
    /// <summary>
    /// When true, selectionAction acts on scanners 1 to 3 in turn instead of selectionS alone.
    /// </summary>
    public bool selectALL;
    public bool bloqueurMission;
    public bool init;

    public ActionsScanners(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        // Every other method reads graph.scannersListe, so initialisation must run before any of
        // them.
        graph = fenetreGameObject.GetComponent<FScannersPrefab>();
    }

    public override void onOpenStarted()
    {
        if(IsOpen()){
            // Offsets 0, 0.3 and 0.6 start the three green bars at different points of the same
            // clip so they do not pulse in step.
            graph.scannersListe[0].barre_green.Play("RedToGreen", -1, 0f);
            graph.scannersListe[1].barre_green.Play("RedToGreen", -1, 0.3f);
            graph.scannersListe[2].barre_green.Play("RedToGreen", -1, 0.6f);
        }

        // i is a float so that (i + 1) / 10 is not integer division; for i = 1 the rings start at
        // 0.2, 0.55 and 0.8.
        float i = 0;
        foreach (ScannerObject val in graph.scannersListe)
        {
            // Runs even when the window is closed, so each entry is always tied to its index.
            val.SetMatchingScanner((int)i);
            if(IsOpen())
            {
                val.cercleanim0.Play("cercleAnimGros2", -1, (i + 1) / 10);
                val.cercleanim1.Play("cercleAnimGros2", -1, 0.35f + (i + 1) / 10);
                val.cercleanim2.Play("cercleAnimGros2", -1, 0.6f + (i + 1) / 10);
            }

            i++;
        }

        // Set before majApparencesScanners, otherwise animerscannerpower would skip every jauge.
        init = true;
        majApparencesScanners(true);
    }

    //CLOSE ANIM FINISHED !!!
    public override void onCloseFinished()
    {
        selectionS = 0;
        selectALL = false;
    }

    public override void raz()
    {
        bloqueurMission = false;
    }

    //select CLASSIC
    public void selectionner(int a, bool selectionnerEnsemble = false)
    {
        // Only a window that is fully open or fully closed accepts a selection.
        if (ActionsF.scanners.etat == eFenetre.ouvert || ActionsF.scanners.etat == eFenetre.ferme)
        {
            if (!selectionnerEnsemble)
            {
                selectALL = false;
            }
            MSG.affMultiple(MSG.getWord("scanner") + " " + a.ToString() + " " + MSG.getWord("selected"), MSGcolor.blue);
            selectionS = a;
            if(IsOpen())
                graph.scannersListe[a-1].fxSelection.Play("selectScannerFx");
            ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }
    }

    public void selectionnerALL()
    {
        if (etat == eFenetre.ouvert || etat == eFenetre.ferme)
        {
            selectALL = true;
            // selectionner is called with true so selectALL stays set; each call shows its own
            // message and sound, and selectionS ends at 3.
            for (int k = 1; k < 4; k++)
                selectionner(k,true);
        }
        else
        {
            GameScene.gProcedures.msg_pas_init_sansNom();
        }

    }

    public void selectionAction(bool activ)
    {
        if (!bloqueurMission)
        {
            if (ActionsF.scanners.etat == eFenetre.ouvert || ActionsF.scanners.etat == eFenetre.ferme)
            {
                if (selectALL)
                {
                    // selectionS is overwritten on each pass, so it is 3 after the loop and the
                    // check in callSelect passes.
                    for (int k = 1; k < 4; k++)
                    {
                        selectionS = k;
                        callSelect(activ, selectionS - 1);
                    }
                }
                else
                {
                    callSelect(activ, selectionS - 1);
                }
            }
            else
            {
                GameScene.gProcedures.msg_pas_init_sansNom();
            }
        }
        else
        {
            MSG.aff("foncIndispo",MSGcolor.grey);
        }
    }

    //select ACTIONS
    private void callSelect(bool activ, int select)
    {
        // Tests the selectionS field, not the select argument.
        if (selectionS != 0)
        {
            if (activ)
            {
                Scanner.getScanner(select).brancher();
            }
            else
            {
                Scanner.getScanner(select).debrancher();
            }

            if(IsOpen())
                graph.scannersListe[select].fxSelection.Play("selectScannerFx");
        }
        else
        {
            MSG.aff("noScannerSelected",MSGcolor.grey);
        }
    }

    //////////////////////////////////// REPLIERS

    public void animerscannerpower(int nc = 0, bool direct = false)
    {
        if (init)
        {
            if(IsOpen())
                graph.scannersListe[nc].UpdateJauges(direct);
        }
    }

    public void majApparencesScanners(bool direct = false)
    {
        if (ActionsF.scanners.etat == eFenetre.ouvert || ActionsF.scanners.etat == eFenetre.ferme)
        {
            for (int k = 0; k < graph.scannersListe.Count; k++)
            {
                animerscannerpower(k, direct);
            }
        }
    }

    public void animerBarreVirtDevirt(int nc)
    {
        graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
        // The bar is shown even when closed; only the animation is skipped.
        if (!IsOpen())
            return;
        graph.scannersListe[nc].barre_virt.Play("barrettesJaunesRougeAnim");
    }

    public void killBarreVirt(int nc)
    {
        graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
    }

    public int return_scannerid(string a)
    {
        // If no id matches, 0 is returned, the same as a match on the first scanner.
        int nc = 0;
        for (int k = 0; k < 3; k++)
        {
            if (Scanner.getScanner(k).id_int == a)
            {
                nc = k;
                break;
            }
        }
        return nc;
    }

    public int return_scannerlibre()
    {
        // 99 means no free scanner; k reaches 3 only when none of the three is free, which also
        // shows a message.
        int nc = 99;
        for (int k = 0; k <= 3; k++)
        {
            if (k >= 3)
            {
                MSG.aff("noScannerAvailable",MSGcolor.grey);
                nc = 99;
                break;
            }
            if (Scanner.getScanner(k).isLibre_Utilisable())
            {
                nc = k;
                break;
            }
        }
        return nc;
    }

    public int GetTotalScannerLibres()
    {
        int total = 0;
        // Counts every entry of Scanner.liste, not just the indexes 0 to 2 used above.
        foreach (Scanner s in Scanner.liste)
        {
            if (s.isLibre_Utilisable())
            {
                total++;
            }
        }
        return total;
    }

}
