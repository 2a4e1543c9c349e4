/*
 * A window action fills a progress bar while someone uses the Carthage interface, then recovers
 * missing DNA codes and releases the user. onOpenStarted resets the bar and starts the timer, and
 * onOpenFinished sets the fill rate. Each timer tick adds that rate times Time.timeScale, doubled
 * when the user is the guide of a virtualized aelita. Losing the user, or closing the window,
 * stops the timer and reports an interruption.
 */
using UnityEngine;

public class ActionsCarthageDataFlux : ActionsF
{
    public FCarthageDataFluxPrefab graph;

    public MainTimer T_Intervale = new MainTimer(0.05f);

    public float tauxChargement; //vitesse d'écoulement du temps avant recupération des codes (1 = 0.05 sec, soit temps normal)


    public ActionsCarthageDataFlux(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }



    #region OnEvents reactions when interface is closing
    public override void UpdateTimersFast()
    {
        // At timeScale 1 a rate of 0.005 fills the bar in 200 ticks, or 100 with the guide.
        if (T_Intervale.incrementReach())//condition de victoire : 20 secondes
        {
            if (LyokoElement.carthageInterfaceUser != null && T_Intervale.IsRunning()) //lorrizo reussis l'OP
            {
                if (VarG.aelita.isVirt() && LyokoElement.carthageInterfaceUser == VarG.aelita.GetGuide()) //avec le guide
                {
                    graph.fillBar.fillAmount += tauxChargement * 2 * Time.timeScale;  // va aller 2 fois plus vite
                }
                else
                {
                    graph.fillBar.fillAmount += tauxChargement * Time.timeScale;
                }


                if (graph.fillBar.fillAmount >= 1f)  // opération réussie
                {
                    // Clamps any overshoot, for example 0.995 + 0.01 with the guide.
                    graph.fillBar.fillAmount = 1f;
                    // Once the timer is stopped, any later Interrompre call does nothing, so no
                    // interruption message follows a success.
                    T_Intervale.Stop();
                    MSG.aff("terminerInterface", MSGcolor.blue);

                    foreach (LyokoGuerrier tower in LyokoGuerrier.liste)
                    {
                        if (tower.dna_getState() == DnaModes.manquant)
                        { //les dna vont etre récuperés comme cible
                            tower.dnaEC_repairFinished(true); //les dna vont etre récuperés comme cible
                            MSG.affMultiple(MSG.getWord("codesADNvol") + " " + tower.nom + " " + MSG.getWord("codesADNrecupere"), MSGcolor.blue);
                        }
                    }


                    // The flag ensures the text update and message happen only the first time the
                    // codes are obtained.
                    if (VarG.carthage.materCodesObtenus == false)
                    {
                        VarG.carthage.materCodesObtenus = true;
                        transition.UpdateTextesCases(); // passe tous les monstres actifs sur le secteur en jaune (future cible)
                        MSG.aff("materCodesObtained", MSGcolor.blue);
                    }

                    LyokoElement.carthageInterfaceUser.reculer_interface(false);
                }

            }
            else
            {
                // If the user is gone, the timer is stopped, the anomaly is broadcast and the
                // window closes.
                Interrompre(false);
            }
        }
    }
    #endregion


    #region Initialization virtual Events + On Closed Events
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageDataFluxPrefab>();
    }
    public override void onOpenStarted()
    {
        // A zero rate means no progress is made until onOpenFinished sets it.
        tauxChargement = 0;
        graph.fillBar.fillAmount = 0;
        MSG.aff("connexionInterface", MSGcolor.blue);
        T_Intervale.Start();
    }
    public override void onOpenFinished()
    {
        tauxChargement = 0.005f;
    }
    #endregion


    #region Can be called by other app Functions
    public override void onCloseStarted()
    {
        Interrompre(true);
    }
    /// <summary>
    /// When fromClose is true, the broadcast and fermer are skipped because the window is already
    /// closing.
    /// </summary>
    public void Interrompre(bool fromClose = false)
    {
        if (T_Intervale.IsRunning())
        {
            T_Intervale.Stop();
            MSG.aff("interruptionInterface", MSGcolor.red);
            if (!fromClose) { ActionsAnomalie.executionMultiple("interruptionInterface"); fermer(); }
        }
    }
    #endregion
}
