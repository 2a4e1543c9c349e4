/*
 * Runs a creature power that grabs one warrior and steadily drains or raises that warrior's
 * memoire value until a threshold ends it. TrySetLGcontrol picks the target, paralyses it, halts
 * the creature, shows its zone, chooses the mode from two saved preferences and starts the timer.
 * updateTimersFast must be called repeatedly so the timer can fire utiliserPouvoir on each tick.
 * On reaching a threshold, EndPouvoir resets everything through RAZ, which frees the target via
 * StopperPouvoir, and ActionsF.memoireLG is told the mode, the target and every change.
 */
using System.Collections.Generic;
using UnityEngine;

public class MeduseFonctions : CreatureUnique
{
    public MainTimer T_utilisePouvoir = new MainTimer(0.01f);
    public MedusePower modePouvoir;
    /// <summary>
    /// Indexed by difficultyLevel, so it gives 4, 6 or 8 memoire points per tick; any difficulty
    /// above 2 would index past the list.
    /// </summary>
    public List<int> vitessePouvoir = new List<int>();
    public bool usedOncePerMaze = false;
    public LyokoGuerrier LGunderControl;

    public MeduseFonctions()
    {
        this.nom = "meduse";
        this.vitessePouvoir.Clear();
        this.vitessePouvoir.AddMany(new int[3]
        {
            4,
            6,
            8
        });
    }

    /// <summary>
    /// Order matters: the timer stops first, the target is released before the mode returns to
    /// volMemoire, and razMinimum runs last.
    /// </summary>
    public void RAZ(bool depuisDevirt = false)
    {
        this.T_utilisePouvoir.Stop();
        if (depuisDevirt)
            this.razClassique();
        this.StopperPouvoir();
        this.modePouvoir = MedusePower.volMemoire;
        this.razMinimum();
    }

    public bool TrySetLGcontrol(LyokoGuide LG)
    {
        // Refuses a franz target, a missing meduse guide (identifierGuide returns 999) or a
        // warrior already under controleXana.
        if (LG.nom == "franz" || LyokoGuide.identifierGuide("meduse") == 999 || LyokoGuerrier.getByName(LG.nom).controleXana)
            return false;
        if (LG._currentVehicule)
            LG.descendre_vehicule(true);
        this.LGunderControl = LyokoGuerrier.getByName(LG.nom);
        LG.paralyser(true);
        LyokoGuide LMO = LyokoGuide.getByID(LyokoGuide.identifierGuide("meduse"));
        LMO.stopMove(true);
        LMO.GetComponentInChildren<NoVirtZone>(true).gameObject.SetActive(true);
        LMO.GetComponentInChildren<NoVirtZone>(true).AnmDisplay(true);
        // A value of 9999 or 0 becomes 5000, so a drain starting from 0 does not end on its first
        // tick.
        if ((double)this.LGunderControl.memoire ==  9999 || (double)this.LGunderControl.memoire == 0)
            this.LGunderControl.memoire = 5000;
        ActionsF.memoireLG.Execution(false);
        if (SavedPreferences.xanaScyphozoaXanafie.currentValue > 0 && SavedPreferences.xanaScyphozoaSteal.currentValue > 0)
        {
            // When both options are on, a target with hasDevirtMortelle always gets the drain.
            if (LyokoGuerrier.getByName(LG.nom).hasDevirtMortelle())
                this.modePouvoir = MedusePower.volMemoire;
            else if (Mathf.FloorToInt(UnityEngine.Random.Range(0, SavedPreferences.xanaScyphozoaSteal.currentValue + SavedPreferences.xanaScyphozoaXanafie.currentValue)) < SavedPreferences.xanaScyphozoaSteal.currentValue)
                this.modePouvoir = MedusePower.volMemoire;
            else
            {
                Debug.LogError("setXanafie but shouldn't");
                this.modePouvoir = MedusePower.Xanatifier;
            }
        }
        else if (SavedPreferences.xanaScyphozoaSteal.currentValue > 0)
            this.modePouvoir = MedusePower.volMemoire;
        else if (SavedPreferences.xanaScyphozoaXanafie.currentValue > 0)
        {
            Debug.LogError("setXanafie but shouldn't");
            this.modePouvoir = MedusePower.Xanatifier;
        }
        else
        {
            this.modePouvoir = MedusePower.volMemoire;
            Debug.LogWarning("par defaut -> la méduse va faire un vol memoire, mais là aucune des deux options n'est activée");
        }
        ActionsF.memoireLG.setModeM(this.modePouvoir);
        ActionsF.memoireLG.setLG(this.LGunderControl);
        Debug.Log("setLGuidecontrol_meduseFonctions_" + LG.nom + " " + this.LGunderControl.memoire);
        this.T_utilisePouvoir.Start();
        return true;
    }

    public bool isUsingItsPower()
    {
        return this.T_utilisePouvoir.IsRunning();
    }

    public void EndPouvoir()
    {
        Debug.Log("EndPouvoir");
        ActionsF.memoireLG.maj();
        this.RAZ(true);
    }

    public void StopperPouvoir()
    {
        Debug.Log("StopperPouvoir");
        // With no target this is a no-op, so RAZ can run while the power is idle.
        if (this.LGunderControl == null)
            return;
        this.T_utilisePouvoir.Stop();
        // Only a warrior still virtualised is unparalysed and knocked out (0, 50f).
        if (this.LGunderControl.isVirt())
        {
            this.LGunderControl.GetGuide().paralyser(false);
            this.LGunderControl.rendreInconscient(0, 50f);
        }
        // Cleared before maj so the display refresh sees no target.
        this.LGunderControl = null;
        ActionsF.memoireLG.maj();
        if (LyokoGuide.identifierGuide("meduse") == 999)
            return;
        LyokoGuide.getByID(LyokoGuide.identifierGuide("meduse")).GetComponentInChildren<NoVirtZone>().AnmDisplay(false);
    }

    public void updateTimersFast()
    {
        if (!this.T_utilisePouvoir.incrementReach())
            return;
        this.utiliserPouvoir();
    }

    public void utiliserPouvoir()
    {
        if (this.modePouvoir == MedusePower.volMemoire)
        {
            // At difficulty 1 and timeScale 1 each tick removes 6, so 5000 empties in about 833
            // ticks; timeScale 0 floors to 0 and freezes it.
            if (LGunderControl.memoire <= 5.0)
            {
                this.LGunderControl.memoire = 0;
                this.LGunderControl.perdreCodeADN();
                this.EndPouvoir();
            }
            else
                this.LGunderControl.memoire -= Mathf.FloorToInt(this.vitessePouvoir[SavedPreferences.difficultyLevel.currentValue] * Time.timeScale);
        }
        // EndPouvoir resets the mode to volMemoire, so this block never runs on the tick a drain
        // ends.
        if (this.modePouvoir == MedusePower.Xanatifier)
        {
            if (LGunderControl.memoire >= 9995.0)
            {
                this.LGunderControl.memoire = 9999;
                Debug.LogError("setXanafie but shouldn't");
                this.LGunderControl.Xanatifier(false, false);
                this.EndPouvoir();
            }
            else
                this.LGunderControl.memoire += Mathf.FloorToInt(this.vitessePouvoir[SavedPreferences.difficultyLevel.currentValue] * Time.timeScale);
        }
        ActionsF.memoireLG.maj();
    }
}
