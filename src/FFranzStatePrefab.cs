/*
 * Status panel with HP and energy bars whose locate button beeps and starts locating franz on the
 * virtual map.
 */
using UnityEngine;
using UnityEngine.UI;

public class FFranzStatePrefab : FContentPrefab
{
	public Image hpBar;

	public Image hpEnergy;

	public void BTN_locateHopper()
	{
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
		// Execution runs only when the map is closed, so locstart always acts on an open map.
		if (!ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Execution(false);
		}
		ActionsF.carteVirtuelle.locstart(CRDManager.c("franz"));
	}

	public void CloseFromAnim()
	{
		logicAction.fermer();
	}
}
