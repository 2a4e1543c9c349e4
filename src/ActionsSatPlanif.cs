/*
 * Drives the satellite planning window: it shows the fictional date and time and the selected
 * meteor's countdown and departure time, then picks a zoom animation and a trajectory trace from
 * the meteor's target and remaining percentage. initialisation must run first so graph holds the
 * window's FSatPlanifPrefab. selectMeteore chooses which entry of Meteore.liste each later
 * majDecompteAnimation call reads. currentZoom and lastPointNum carry state between calls, so
 * sounds play only when the zoom level changes or progress advances. Closing the window resets the
 * selection to index 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;




public class ActionsSatPlanif : ActionsF
{
	public FSatPlanifPrefab graph;

	/// <summary>
	/// Last zoom level shown; comparing against it makes the zoom sound play once per change rather
	/// than on every call.
	/// </summary>
	public string currentZoom = "espace";
	/// <summary>
	/// Index into Meteore.liste read without a bounds check by majDecompteAnimation.
	/// </summary>
	public int selectMeteoreID = 0;
	/// <summary>
	/// Progress value from the previous update; a rise above it triggers the meteor sound.
	/// </summary>
	public int lastPointNum = 0;

	//fenêtre du satellite
	public ActionsSatPlanif(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	   : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{

	}



	override public void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		// graph stays null until this runs, so majDecompteAnimation depends on initialisation
		// having been called.
		graph = fenetreGameObject.GetComponent<FSatPlanifPrefab>();
	}


	/*
	 * Met à jour l'animation selon la météore.
	 */
	public void majDecompteAnimation()
	{
		// While paused nothing is refreshed, not even the clock fields.
		if (VarG.modePause) return;
		if (ActionsF.satPlanif.IsOpen(false))
		{
			//DATES
			graph.dateJour.text = string.Format("{0:00}/{1:00}/{2:0000}", VarG.fictionalTime.Day, VarG.fictionalTime.Month, VarG.fictionalTime.Year);
			graph.heureJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute);
			graph.secondesJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Second, VarG.fictionalTime.Millisecond);

			graph.decompte.text = string.Format("{0:00}:{1:00}", Meteore.liste[selectMeteoreID].comptereboursminute, (int)Meteore.liste[selectMeteoreID].comptereboursseconde);
			graph.heureDepart.text = string.Format("{0:00}:{1:00}", Meteore.liste[selectMeteoreID].departMinute, Meteore.liste[selectMeteoreID].departSeconde);

			// Progress runs from 0 to 100 as the remaining percentage falls: 30% remaining gives
			// 70, and 0 or a negative percentage leaves 100. The clamp keeps percentages above 100
			// from going negative.
			int seconds = 100;

			if (Meteore.liste[selectMeteoreID].getPourcentageRestant() > 0)
				seconds -= Meteore.liste[selectMeteoreID].getPourcentageRestant();

			seconds = Mathf.Clamp(seconds, 0, 100);

			Transform point = null;

			// Target 0 zooms in as progress grows: espace for 1–39, terre for 40–63, france for
			// 64–83 and kadic for 84–100. Each stage's trace gets progress relative to its stage
			// start, so 70 colours the France trace with 6. At 0 no branch runs and point stays
			// null.
			if (Meteore.liste[selectMeteoreID].cibleID == 0)
			{
				//KADIC
				if (seconds <= 100 && seconds >= 84)
				{
					graph.animator.Play("SatTransitionKadic");
					if (currentZoom != "kadic")
					{
							audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					currentZoom = "kadic";
					graph.courseAsteroideKadic.GetComponent<TracePoints>().UpdateColors(seconds - 84);
				}
				//LA PLANETE FRANCE
				else if (seconds < 84 && seconds >= 64)
				{
					graph.animator.Play("SatTransitionFrance");
					if (currentZoom != "france")
					{
							audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					currentZoom = "france";
					graph.courseAsteroideFrance.GetComponent<TracePoints>().UpdateColors(seconds - 64);
				}
				//LA TERRE
				else if (seconds < 64 && seconds >= 40)
				{
					graph.animator.Play("SatTransitionTerre");
					if (currentZoom != "terre")
					{
							audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					currentZoom = "terre";
					graph.courseAsteroideTerre.GetComponent<TracePoints>().UpdateColors(seconds - 40);
				}
				//ESPACE
				else if (seconds < 40 && seconds > 0)
				{
					graph.animator.Play("SatTransitionEspace");
					currentZoom = "espace";
					// Only this stage shows traceEchec and places the satellite marker; the zoomed
					// stages leave point null, so the marker is hidden there.
					graph.traceEchec.gameObject.SetActive(true);
					graph.trace01.gameObject.SetActive(false);
					graph.trace02.gameObject.SetActive(false);
					graph.trace03.gameObject.SetActive(false);
					graph.trace04.gameObject.SetActive(false);
					graph.trace05.gameObject.SetActive(false);
					graph.traceEchec.UpdateColors(seconds);
					point = graph.traceEchec.getPoint(seconds);

				}
			}
			else
			{
				// Targets other than 0 stay in the espace view and show the trace matching cibleID
				// with half the progress under integer division, so 71 becomes 35. A cibleID
				// outside 1–5 changes no trace and leaves point null.
				graph.animator.Play("SatTransitionEspace");
				currentZoom = "espace";
				graph.traceEchec.gameObject.SetActive(false);

				if (Meteore.liste[selectMeteoreID].cibleID == 1)
				{
					graph.trace01.gameObject.SetActive(true);
					graph.trace02.gameObject.SetActive(false);
					graph.trace03.gameObject.SetActive(false);
					graph.trace04.gameObject.SetActive(false);
					graph.trace05.gameObject.SetActive(false);
					point = graph.trace01.getPoint(seconds / 2);
					graph.trace01.GetComponent<TracePoints>().UpdateColors(seconds / 2);
				}

				if (Meteore.liste[selectMeteoreID].cibleID == 2)
				{
					graph.trace01.gameObject.SetActive(false);
					graph.trace02.gameObject.SetActive(true);
					graph.trace03.gameObject.SetActive(false);
					graph.trace04.gameObject.SetActive(false);
					graph.trace05.gameObject.SetActive(false);
					point = graph.trace02.getPoint(seconds / 2);
					graph.trace02.GetComponent<TracePoints>().UpdateColors(seconds / 2);
				}

				if (Meteore.liste[selectMeteoreID].cibleID == 3)
				{
					graph.trace01.gameObject.SetActive(false);
					graph.trace02.gameObject.SetActive(false);
					graph.trace03.gameObject.SetActive(true);
					graph.trace04.gameObject.SetActive(false);
					graph.trace05.gameObject.SetActive(false);
					point = graph.trace03.getPoint(seconds / 2);
					graph.trace03.GetComponent<TracePoints>().UpdateColors(seconds / 2);
				}

				if (Meteore.liste[selectMeteoreID].cibleID == 4)
				{
					graph.trace01.gameObject.SetActive(false);
					graph.trace02.gameObject.SetActive(false);
					graph.trace03.gameObject.SetActive(false);
					graph.trace04.gameObject.SetActive(true);
					graph.trace05.gameObject.SetActive(false);
					point = graph.trace04.getPoint(seconds / 2);
					graph.trace04.GetComponent<TracePoints>().UpdateColors(seconds / 2);
				}

				if (Meteore.liste[selectMeteoreID].cibleID == 5)
				{
					graph.trace01.gameObject.SetActive(false);
					graph.trace02.gameObject.SetActive(false);
					graph.trace03.gameObject.SetActive(false);
					graph.trace04.gameObject.SetActive(false);
					graph.trace05.gameObject.SetActive(true);
					point = graph.trace05.getPoint(seconds / 2);
					graph.trace05.GetComponent<TracePoints>().UpdateColors(seconds / 2);
				}
			}

			// The sound plays only when progress rose since the last call; lastPointNum then
			// stores it for the next comparison.
			if (lastPointNum < seconds)
			{
					audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifMeteore);
			}
			lastPointNum = seconds;

			// With no point chosen the marker is hidden; otherwise it moves to the trace point's
			// world position.
			if (point == null)
			{
				graph.satObject.SetActive(false);
			}
			else
			{
				graph.satObject.SetActive(true);
				graph.satObject.transform.position = point.transform.position;
            }
		}
	}


	/// <summary>
	/// Sets the meteor to display and opens the window through Execution(true) when it is closed.
	/// </summary>
	public void selectMeteore(int id)
	{
		selectMeteoreID = id;
		if (etat == eFenetre.ferme && etat != eFenetre.ouvertureEnCours)
		{
			Execution(true);
		}
	}


	/// <summary>
	/// Forwards to selectMeteore with the same id.
	/// </summary>
	public void __BB_OBFUSCATOR_48(int id)
	{
		selectMeteore(id);
	}

	/// <summary>
	/// Forwards to selectMeteore with the same id.
	/// </summary>
	public void __BB_OBFUSCATOR_55(int id)
	{
		selectMeteore(id);
	}

	/// <summary>
	/// Forwards to selectMeteore with the same id.
	/// </summary>
	public void __BB_OBFUSCATOR_21(int id)
	{
		selectMeteore(id);
	}

	/// <summary>
	/// Forwards to majDecompteAnimation.
	/// </summary>
	public void __BB_OBFUSCATOR_34()
	{
		majDecompteAnimation();
	}

	/// <summary>
	/// Forwards to majDecompteAnimation.
	/// </summary>
	public void __BB_OBFUSCATOR_60()
	{
		majDecompteAnimation();
	}

	/// <summary>
	/// Forwards to majDecompteAnimation.
	/// </summary>
	public void __BB_OBFUSCATOR_92()
	{
		majDecompteAnimation();
	}


	public override void onOpenStarted()
	{
	}


	public override void onCloseFinished()
	{
		// The next opening shows meteor 0 unless selectMeteore sets another id first.
		selectMeteoreID = 0;
	}
}
