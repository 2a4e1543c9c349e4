/*
 * Drives a locator display: while the virtual map reports a localisation in progress, two
 * coordinate texts show random numbers every physics step. Its public methods reset, confirm or
 * fail the locator animations and swap the territory logo. locEnded freezes the logo under the
 * confirm material and tells the virtual map the localisation finished.
 */
using UnityEngine;
using UnityEngine.UI;

public class RawLocator : MonoBehaviour
{
	public Text crdX;

	public Text crdZ;

	public Text nomTarget;

	public Animator animBigBar;

	public Animator fondRouge;

	public GameObject logo;

	public Material materialConfirmLogo;

	[HideInInspector]
	public GameObject camLocator;

	private void FixedUpdate()
	{
		if (ActionsF.carteVirtuelle.localisation_en_cours)
		{
			// Random.value lies in 0 to 1, so this shows an integer from 0 to 100000; for example,
			// 0.12345 gives 12345.
			this.crdX.text = Mathf.Floor(UnityEngine.Random.value * 100000f).ToString();
			this.crdZ.text = "-" + Mathf.Floor(UnityEngine.Random.value * 100000f).ToString();
		}
	}

	public void errorLoc()
	{
		this.razLoc();
		// Resetting first returns the logo and bar to their wait states before the error flash
		// restarts from its beginning.
		this.fondRouge.Play("locatorFondRougeError", -1, 0f);
		this.animBigBar.speed = 1f;
	}

	public void locChangeSectorSigleF()
	{
	}

	public void locChangeSectorSigleD()
	{
	}

	public void changeLogo(Territoire t)
	{
		this.logo.GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.superscanLocalisateur_sp, t.getBasicName(), true);
	}

	public void confirmLoc(bool acceleratedLoc = false)
	{
		this.razLoc();
		this.fondRouge.Play("locatorFondRougeConfirm", -1, 0f);
		if (acceleratedLoc)
		{
			this.animBigBar.speed = 3.5f;
		}
		else
		{
			this.animBigBar.speed = 1.5f;
		}
		// The confirm clip starts at time 0 with a 0.1 second crossfade, and locEnded later pins
		// it to its end.
		this.animBigBar.CrossFade("locatorBigBarConfirm", 0.1f, -1, 0f);
	}

	public void locChangeSectorSigle(string a)
	{
		// If any check fails, the current logo sprite stays.
		if (ActionsF.carteVirtuelle.logoCanChange && !RAZ.restarting && a != string.Empty && Territoire.getByName(a) != null && !Territoire.getByName(a).getIndispo())
		{
			this.logo.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.territoiresLogos_sp, "logo_" + a, true);
		}
	}

	public void locEnded()
	{
		// Normalized time 1 holds the bar on the last frame of the confirm clip.
		this.animBigBar.Play("locatorBigBarConfirm", -1, 1f);
		// Speed 0 freezes the logo on the first frame of its wait clip.
		this.logo.GetComponent<Animator>().speed = 0f;
		this.logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0f);
		this.logo.GetComponent<Image>().material = this.materialConfirmLogo;
		ActionsF.carteVirtuelle.finLOC(true);
		this.animBigBar.speed = 1f;
	}

	public void locChangeSectorSigleB()
	{
	}

	public void locChangeSectorSigleC()
	{
	}

	public void razLoc()
	{
		if (this.logo.activeInHierarchy)
		{
			this.logo.GetComponent<Animator>().speed = 1f;
			this.logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0f);
		}
		// The material is cleared even when the logo is inactive, undoing the confirm material
		// that locEnded sets.
		this.logo.GetComponent<Image>().material = null;
		if (this.animBigBar.gameObject.activeInHierarchy)
		{
			this.animBigBar.Play("locatorBigBarWait");
			this.animBigBar.speed = 1f;
		}
	}
}
