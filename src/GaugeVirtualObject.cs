/*
 * Animates UI gauges that step one unit per timer tick toward a target value. Each instance adds
 * itself to a shared static list in Start. initialisation starts a shared static timer, and
 * UpdateTimersFast then advances every gauge in that list whenever the timer reports an elapsed
 * increment. A gauge shows a numbered frame from one of two sprite sheets, chosen by bigBars, and
 * writes its raw value as percentage text. razALL empties the list, so a gauge is only animated
 * again once it is added back.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Edelweiss.Coroutine;

public class GaugeVirtualObject : MonoBehaviour
{

	public Image gauges;
    public Text pourcentage;
	public int targetPuissance = 0;
	private int currentAvancee = 0;
	private SafeCoroutine sc;

    public bool bigBars = true;

	public static MainTimer TGauge = new MainTimer(0.01f);


	public static List<GaugeVirtualObject> liste = new List<GaugeVirtualObject>();


	public static void initialisation()
	{
		TGauge.Start();
	}


    public static void razALL()
    {
        liste.Clear();
    }

    public static void UpdateTimersFast()
    {
        // The gauges advance only when TGauge reports its increment reached, so the update rate
        // follows the timer rather than how often this method is called.
        if (TGauge.incrementReach())
        {
            foreach (GaugeVirtualObject someGauge in liste)
            {
                someGauge.Animerscannerpower();
            }
        }
    }

	private void Start()
	{
        liste.Add(this);
	}


    private void Animerscannerpower()
	{

        // Inactive or disabled gauges are skipped and keep their current value until they are
        // enabled again.
        if(this.isActiveAndEnabled)
        {
            // The value moves by exactly one per tick, so going from 0 to a target of 30 takes 30
            // ticks.
            if (targetPuissance > currentAvancee)
            {
                currentAvancee++;
            }
            else if (targetPuissance < currentAvancee)
            {
                currentAvancee--;
            }

            // At zero the sprite is left unchanged, so a gauge falling from 1 to 0 keeps showing
            // frame 0.
            if (currentAvancee > 0)
            {
                int currentValue = currentAvancee;
                // Clamping keeps the frame index within 0 to 99, while the text below shows the
                // unclamped value, for example 120%.
                if (currentAvancee > 100) { currentValue = 100; }

                if (bigBars)
                {
                    // The frame index is value minus one: 1 selects "sps_gaugeL_0" and 100 selects
                    // "sps_gaugeL_99".
                    gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_" + (currentValue - 1), true);
                }
                else
                {
                    gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentValue - 1), true);
                }
            }

            if (pourcentage != null) 
            {             
                pourcentage.text = currentAvancee + "%";
            }
        }
	}
	/// <summary>
	/// Only the current value is reset, not the target, so on the next ticks the gauge climbs again
	/// toward targetPuissance.
	/// </summary>
	public void raz()
	{
		currentAvancee = 0;

        if(pourcentage != null) 
        {
            pourcentage.text = "0%";
        }


        if(bigBars)
        {
            gauges.sprite = SpriteSheet.getByName(GameScene.gaugeL_sp, "sps_gaugeL_0", true);
        }
        else
        {
            gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_0", true);
        }
	}

    /// <summary>
    /// Only the target changes here; the displayed value then moves toward it one step per tick
    /// through Animerscannerpower.
    /// </summary>
    public void UpdateJaugesValue(int NEWtargetPuissance)
    {
        targetPuissance = NEWtargetPuissance;
    }
}
