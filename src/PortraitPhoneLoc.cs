/*
 * Drives one portrait button in the city map's phone-location panel. Once given a character by
 * setPortrait, it recolours itself every 61 active frames to show whether that character is
 * blocked, lost, in a digital world or normal. Clicking it selects that character's phone guide on
 * the map and clears the highlight on every portrait in the graph list. A second click, or
 * razLocPhone, releases the selection.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class PortraitPhoneLoc : MonoBehaviour
{
	public Animator animator;
	/// <summary>
	/// Shared registry of portraits; Start adds each instance once.
	/// </summary>
	public static List<PortraitPhoneLoc> liste = new List<PortraitPhoneLoc>();

	public bool selected = false;
	public Image additive;
	private int id;
	public phoneColors currentColor = phoneColors.normal;
	/// <summary>
	/// Frame counter for Update; checkColor runs when it passes 60.
	/// </summary>
	public int updateNb = 0;

	public LyokoGuerrier lg = null;





	// Use this for initialization
	void Start ()
	{
		if(liste.Contains(this)==false)liste.Add(this);

		// The image stays hidden until something else enables it.
		GetComponent<Image> ().enabled = false;
	}

	void OnEnable ()
	{
		GetComponent<Image> ().color = GameScene.colorParameters.portraitPhoneBlue;
		currentColor = phoneColors.normal;
		// Set to 60 so the first qualifying Update goes to 61 and recolours at once.
		updateNb = 60;
	}

	// Update is called once per frame
	void Update ()
	{
		//Permet de ne pas afficher d'erreur pour les cam montage
		if((RAZ.restarting==false) && (GameScene.initEnd==true)
			&& (VarG.modePause==false)
			&& (lg!=null))
		{
			updateNb ++;

			if (updateNb > 60)//60
			{
				// After the reset it takes 61 frames to pass 60 again.
				updateNb = 0;

				checkColor ();
			}
		}
	}
		

	//---------------------------------------LISTENER LOCATION PHONE---------------------------------------//
	public void setFalse()
	{
		selected = false;
		// Hides the selection overlay and restores its alpha to 1, undoing the 0.3 set by OnClick.
		additive.gameObject.SetActive (false);
		additive.enabled = false;
		additive.DOColor (new Color (additive.color.r, additive.color.g, additive.color.b, 1f), 0.1f);
	}
	public void setPortrait(LyokoGuerrier newPortraitLG,int ID)
	{
		lg = newPortraitLG;
		id = ID;
				
		// The sprite name is built from the character's nom, so each character needs a matching
		// sprite in the sheet.
		GetComponent<Image> ().sprite = SpriteSheet.getByName (GameScene.phoneLocPortraits_sp, "sps_phoneLocPortraits_" + lg.nom, true);
		// Clicks stay off until portraitPhoneCallslide turns the button back on.
		GetComponent<Button>().enabled = false;
		animator.enabled = true;
	}


	//Colors
	public void checkColor()
	{
		// Checks run in priority order: a blocker wins over being lost, which wins over the world
		// type. Colour is only written when the state changes.
		if(lg != null){

			if(lg.getBloqueur()!=null)
			{
				if(currentColor!=phoneColors.blocked)
				{
					GetComponent<Image> ().color = GameScene.colorParameters.portraitPhoneOrange;

					additive.gameObject.SetActive (false);

					currentColor = phoneColors.blocked;
				}
			}
			else
			{
				if(lg.isPerdu() || lg.world == WorldType.nothing)
				{
					if(currentColor!=phoneColors.dead)
					{
						// Unlike the orange and green cases, grey leaves the overlay's active
						// state unchanged.
						GetComponent<Image> ().color = GameScene.colorParameters.portraitPhoneGrey;

						currentColor = phoneColors.dead;
					}
				}
				else
				{
					if(lg.world == WorldType.lyoko 
						|| lg.world == WorldType.frontiere
						|| lg.world == WorldType.replika
						|| lg.world == WorldType.merNumerique)
					{
						if(currentColor!=phoneColors.lyoko)
						{
							GetComponent<Image> ().color = GameScene.colorParameters.portraitPhoneGreen;

							additive.gameObject.SetActive (false);

							currentColor = phoneColors.lyoko;
						}
					}
					else
					{
						if(currentColor!=phoneColors.normal)
						{
							GetComponent<Image> ().color = GameScene.colorParameters.portraitPhoneBlue;

							currentColor = phoneColors.normal;
						}
					}
				}
			}

		}
	}


	//Click ----------------------------------------------------------------
	public void OnClick()
	{
		if(selected==false)
		{
			// A Kadic zoom is first switched back to district view, with its sound and camera
			// crossfade.
			if(ActionsF.carteVille.zoomType == zoomOnType.kadic){
				ActionsF.carteVille.zoomType = zoomOnType.district;
				ActionsF.carteVille.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.cityMapUnzoom);
				GameScene.cityMap3D.GetComponent<Animator> ().CrossFade ("camCity_district", 0.1f);
			}

			CityMapObjects.Instance.freeCamON ();
			CityMapObjects.Instance.locOnPhone = PhoneGuide.get (lg.nom);
			PhoneGuide.reduireAll ();

			// Deselects every portrait, this one included, before selecting this one.
			foreach(GameObject p in ActionsF.carteVille.graph.portraits_GraphListe)
			{
				p.GetComponent<PortraitPhoneLoc> ().setFalse();
			}
			selected = true;
			additive.gameObject.SetActive (true);
			additive.enabled = true;
			additive.DOColor (new Color (additive.color.r, additive.color.g, additive.color.b, .3f), .1f);
		}
		else
		{
			deselectAny ();
		}
	}
	public static void razLocPhone()
	{
		// Clears the tracked phone guide, deselects all portraits and restores full-size guides
		// facing the location camera.
		CityMapObjects.Instance.locOnPhone = null;
		foreach(GameObject p in ActionsF.carteVille.graph.portraits_GraphListe)
		{
			p.GetComponent<PortraitPhoneLoc> ().setFalse();
		}
		PhoneGuide.setFacingCam (CityMapObjects.Instance.cameraLoc.gameObject.GetComponent<Camera>());
		PhoneGuide.agrandirAll ();
	}
	public void portraitPhoneCallnext()
	{
		ActionsF.carteVille.phoneLoc_nextPortrait ();
	}
	public static void deselectAny()
	{
		CityMapObjects.Instance.freeCamOFF (null);
	}

	public void portraitPhoneCallslide()
	{
		// Stops the animator, then slides to the x position of slot id over one second.
		animator.enabled = false;
		ActionsF.carteVille.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.cityMapPhoneAppear);
		transform.DOLocalMoveX (ActionsF.carteVille.graph.portraitPosList [id].transform.localPosition.x, 1f, false);
		GetComponent<Button>().enabled = true;
	}
}
