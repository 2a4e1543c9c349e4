/*
 * Shows an animated power gauge for each linked Scanner. Every instance adds itself to a shared
 * static list on Awake, and UpdateTimersFast calls each one's Animerscannerpower.
 * SetMatchingScanner must run first; without a linked scanner, Animerscannerpower does nothing.
 * The shown value moves toward the scanner's puissance only while the scanners window is open or
 * opening.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScannerObject : MonoBehaviour
{
	public Animator cercleanim0;

	public Animator cercleanim1;

	public Animator cercleanim2;

	public Animator fxSelection;

	public GameObject box;

	public Animator barre_virt;

	public Animator barre_green;

	public Image gauges;

	public Text pourcentage;

	/// <summary>
	/// Shown gauge value, which moves one unit at a time toward scannerMatch.puissance.
	/// </summary>
	private int currentAvancee;

	private Scanner scannerMatch;

	public static List<ScannerObject> liste = new List<ScannerObject>();

	public void Awake()
	{
		liste.Add(this);
	}

	public static void razListe()
	{
		liste.Clear();
	}

	public void SetMatchingScanner(int id)
	{
		scannerMatch = Scanner.getScanner(id);
	}

	public void UpdateJauges(bool direct = false)
	{
		if (direct)
		{
			// Set one below the target so the next animation step still redraws: puissance 40
			// gives 39, then 40 and "40%".
			currentAvancee = scannerMatch.puissance - 1;
		}
	}

	public void Animerscannerpower()
	{
		if (scannerMatch != null)
		{
			if (!scannerMatch.activable)
			{
				box.SetActive(value: true);
				gauges.gameObject.SetActive(value: false);
			}
			else
			{
				box.SetActive(value: false);
				gauges.gameObject.SetActive(value: true);
				if (scannerMatch.puissance != currentAvancee)
				{
					if (ActionsF.scanners.etat == eFenetre.ouvert || ActionsF.scanners.etat == eFenetre.ouvertureEnCours)
					{
						// At most three steps per call, stopping at the target: 10 toward 12 goes
						// 11, 12, 12.
						for (int num = 3; num > 0; num--)
						{
							if (scannerMatch.puissance > currentAvancee)
							{
								currentAvancee++;
							}
							else if (scannerMatch.puissance < currentAvancee)
							{
								currentAvancee--;
							}
						}
						if (currentAvancee <= 0)
						{
							gauges.gameObject.SetActive(value: false);
						}
						else
						{
							gauges.gameObject.SetActive(value: true);
							// Frames start at zero, so a value of 1 shows frame 0.
							gauges.sprite = SpriteSheet.getByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentAvancee - 1), true);
						}
						pourcentage.text = currentAvancee + "%";
					}
				}
			}
		}
	}

	public static void UpdateTimersFast()
	{
		foreach (ScannerObject item in liste)
		{
			item.Animerscannerpower();
		}
	}
}
