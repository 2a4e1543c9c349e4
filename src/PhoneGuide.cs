/*
 * Keeps a marker on the flat 3D city map in step with one LyokoGuerrier. createNew spawns each
 * marker from a prefab, adds it to the shared static liste and parents it under the map plane.
 * Update does its work only every 61st frame: it shows the card and line while the map's
 * locOnPhone is this marker, retints via checkColor, and tweens toward the warrior's objective. An
 * objective inside the factory is reached through obj_bridge and obj_factory as detour objectives
 * before the real one resumes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class PhoneGuide : MonoBehaviour
{
	//Ce composant gere le guide sur le plan 3D plat de la city.

	public static List<PhoneGuide> liste = new List<PhoneGuide>();

	public string nom = string.Empty;

	public LyokoGuerrier lg;

	public bool init;

	public Animator animator;

	public GameObject card;

	public Image cardImage;

	public Text cardText;

	public LineRenderer lineR;

	public Transform lineTarget;

	public _2dxFX_ColorChange changeHue;

	public SpriteRenderer _spriteRenderer;
	/// <summary>
	/// Frame counter for Update's throttle; OnEnable sets it to 60 so the first enabled frame runs
	/// the full logic at once.
	/// </summary>
	public int updateNb;
	/// <summary>
	/// Last tint applied, so checkColor replays animations and recolours only when the state really
	/// changes.
	/// </summary>
	public phoneColors currentColor = phoneColors.normal;

	/// <summary>
	/// The marker is parented to RealWorldStage and then reparented to the map plane. Setting the
	/// shared material colour changes the material asset, so other renderers using that material
	/// take the colour too.
	/// </summary>
	public static PhoneGuide createNew(string NOM, LyokoGuerrier lguerrier)
	{
		GameObject gameObject = Instantiate(Resources.Load("Autres/PhoneGuidePrefab")) as GameObject;
		PhoneGuide component = gameObject.GetComponent<PhoneGuide>();
		component.nom = NOM;
		component.name = "phoneGuide " + component.nom;
		component.gameObject.SetActive(false);
		component.transform.SetParent(RealWorldStage.instance.gameObject.transform);
		component.lg = lguerrier;
		if (!PhoneGuide.liste.Contains(component))
		{
			PhoneGuide.liste.Add(component);
		}
		component.GetComponent<FaceCam>().CamLink = CityMapObjects.Instance.freeCamLoc;
		component.lg.objectifLastReached = RealObjectif.getByName("obj_Factory");
		component.transform.SetParent(GameScene.cityMap3D.GetComponent<CityMapObjects>().planTr);
		component.card.SetActive(false);
		// Reactivating runs OnEnable again, which resets hue, card, line, sorting order and the
		// counter.
		component.gameObject.SetActive(true);
		component.lineR.gameObject.SetActive(false);
		component.cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
		component.lineR.sharedMaterial.color = GameScene.colorParameters.portraitPhoneBlue;
		// init is set last, so Update skips the marker until setup is complete.
		component.init = true;
		return component;
	}

	private void OnEnable()
	{
		changeHue._HueShift = 330f;
		cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
		lineR.material.color = GameScene.colorParameters.portraitPhoneBlue;
		currentColor = phoneColors.normal;
		_spriteRenderer.sortingOrder = 50;
		card.SetActive(false);
		lineR.gameObject.SetActive(false);
		updateNb = 60;
	}

	public void checkColor()
	{
		// Branches run in priority order: blocker, then lost or graveyard, then the four
		// Lyoko-side worlds, then normal. A warrior who is both blocked and lost therefore turns
		// orange, not grey.
		if (!(lg != null) || !base.gameObject.activeInHierarchy)
		{
			return;
		}
		if (lg.getBloqueur() != null)
		{
			if (currentColor != phoneColors.blocked)
			{
				changeHue._HueShift = 135f;
				changeHue._Saturation = 1f;
				animator.Play("citymapPhoneAppear");
				cardImage.color = GameScene.colorParameters.portraitPhoneOrange;
				if (card.activeInHierarchy)
				{
					card.GetComponent<Animator>().Play("phoneGuideCardAlert");
				}
				lineR.material.color = GameScene.colorParameters.portraitPhoneOrange;
				currentColor = phoneColors.blocked;
			}
		}
		else if (lg.isPerdu() || lg.world == WorldType.cimetière)
		{
			if (currentColor != phoneColors.dead)
			{
				changeHue._HueShift = 0f;
				changeHue._Saturation = 0f;
				animator.Play("citymapPhoneAppear");
				cardImage.color = GameScene.colorParameters.portraitPhoneGrey;
				if (card.activeInHierarchy)
				{
					card.GetComponent<Animator>().Play("phoneGuideCardAlert");
				}
				lineR.material.color = GameScene.colorParameters.portraitPhoneGrey;
				currentColor = phoneColors.dead;
			}
		}
		else if (lg.world == WorldType.lyoko || lg.world == WorldType.frontiere || lg.world == WorldType.replika || lg.world == WorldType.merNumerique)
		{
			if (currentColor != phoneColors.lyoko)
			{
				changeHue._HueShift = 0f;
				changeHue._Saturation = 1f;
				animator.Play("citymapPhoneAppear");
				cardImage.color = GameScene.colorParameters.portraitPhoneGreen;
				lineR.material.color = GameScene.colorParameters.portraitPhoneGreen;
				if (card.activeInHierarchy)
				{
					card.GetComponent<Animator>().Play("phoneGuideCardIdle");
				}
				currentColor = phoneColors.lyoko;
			}
		}
		else if (currentColor != phoneColors.normal)
		{
			changeHue._HueShift = 330f;
			changeHue._Saturation = 1f;
			animator.Play("citymapPhoneAppear");
			cardImage.color = GameScene.colorParameters.portraitPhoneBlue;
			lineR.material.color = GameScene.colorParameters.portraitPhoneBlue;
			if (card.activeInHierarchy)
			{
				card.GetComponent<Animator>().Play("phoneGuideCardIdle");
			}
			currentColor = phoneColors.normal;
		}
	}

	public void teleport(RealObjectif robjectif)
	{
		// A null objective only logs an error; position and objectifLastReached stay unchanged.
		if (robjectif == null)
		{
			Debug.LogError("objectif not found");
		}
		else
		{
			lg.objectifLastReached = robjectif;
			base.transform.localPosition = robjectif.transform.localPosition;
			Debug.Log("endTeleport to " + robjectif.nom);
		}
	}

	/// <summary>
	/// An empty search name never matches here, while get will return a marker whose nom is empty.
	/// </summary>
	public static bool doExists(string nomRecherche)
	{
		foreach (PhoneGuide item in PhoneGuide.liste)
		{
			if (item.nom == nomRecherche && nomRecherche != string.Empty)
			{
				return true;
			}
		}
		return false;
	}

	public static void razAll()
	{
		PhoneGuide.liste.Clear();
	}

	public static void reduireAll()
	{
		foreach (PhoneGuide item in PhoneGuide.liste)
		{
			// Both scale helpers tween every registered marker over one second, so calling one
			// before the other finishes lets the later tween take over.
			item.gameObject.transform.DOScale(0.005f, 1f);
		}
	}

	public static void agrandirAll()
	{
		foreach (PhoneGuide item in PhoneGuide.liste)
		{
			item.gameObject.transform.DOScale(0.07f, 1f);
		}
	}

	public static PhoneGuide get(string nomRecherche)
	{
		foreach (PhoneGuide item in PhoneGuide.liste)
		{
			if (item.nom == nomRecherche)
			{
				return item;
			}
		}
		return null;
	}

	public static void setFacingCam(Camera cam)
	{
		foreach (PhoneGuide item in PhoneGuide.liste)
		{
			item.GetComponent<FaceCam>().CamLink = cam;
		}
	}

	private void Update()
	{
		// All markers stay frozen during restart, pause, or before the scene has finished
		// initialising.
		if (RAZ.restarting || !GameScene.initEnd || VarG.modePause || !(lg != null) || !init)
		{
			return;
		}
		updateNb++;
		// Example: the counter goes 60 to 61, so this tick runs and resets it to 0; frames 1 to 60
		// then return, giving one run every 61 frames.
		if (updateNb <= 60)
		{
			return;
		}
		updateNb = 0;
		if (CityMapObjects.Instance.locOnPhone == this)
		{
			// The line's active state serves as the flag for whether the card is already shown, so
			// it is set up only once per selection.
			if (!lineR.gameObject.activeSelf)
			{
				card.SetActive(true);
				_spriteRenderer.sortingOrder = 51;
				lineR.gameObject.SetActive(true);
				if (lineR.gameObject.activeSelf)
				{
					lineR.SetPosition(0, Vector3.zero);
					lineR.SetPosition(1, lineTarget.transform.localPosition);
				}
			}
		}
		else if (lineR.gameObject.activeSelf)
		{
			_spriteRenderer.sortingOrder = 50;
			card.SetActive(false);
			lineR.gameObject.SetActive(false);
		}
		checkColor();
		if (lg.world == WorldType.city && lg.objectif != null)
		{
			if (lg.objectif != lg.objectifLastReached)
			{
				// Until the marker arrives, the card shows the generic city label instead of the
				// destination's name.
				cardText.text = "<" + MSG.getName("obj_city") + ">";
			}
			else
			{
				cardText.text = "<" + lg.objectifLastReached.nomTraduit + ">";
			}
			// For a factory objective: after the bridge, detour to the factory; from anywhere
			// else, detour to the bridge first.
			if (lg.objectif.inUsine)
			{
				if (lg.objectifLastReached.nom == "obj_bridge" && (lg.objectifAlternatif == null || lg.objectifAlternatif.nom != "obj_factory"))
				{
					lg.setObjectif(RealObjectif.getByName("obj_factory"), true);
				}
				if (lg.objectifLastReached.nom != "obj_bridge" && lg.objectifLastReached.nom != "obj_factory" && lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
				{
					lg.setObjectif(RealObjectif.getByName("obj_bridge"), true);
				}
			}
			else if (lg.objectif.nom != "obj_bridge" && lg.objectif.nom != "obj_factory" && lg.objectifLastReached.name == "obj_factory" && lg.objectifAlternatif != RealObjectif.getByName("obj_bridge"))
			{
				lg.setObjectif(RealObjectif.getByName("obj_bridge"), true);
			}
			if (lg.objectifAlternatif != null)
			{
				if (lg.objectifLastReached != lg.objectif)
				{
					Debug.Log("objectif " + lg.objectif.name + " / objectifAlternatif " + lg.objectifAlternatif.name);
					// Killing earlier tweens stops them fighting the new one. SetSpeedBased makes
					// 0.1 a speed rather than a duration, and arrival is checked only on throttled
					// ticks, within 0.005 units.
					transform.DOKill();
					transform.DOMove(lg.objectifAlternatif.transform.position, 0.1f).SetSpeedBased();
					if (Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position) <= 0.005f)
					{
						Debug.Log(lg.nom + " objectifAlternatifAtteint: " + lg.objectifAlternatif.nom);
						lg.objectifLastReached = lg.objectifAlternatif;
						// The main objective is saved before the detour is cleared, then restored
						// with setObjectif(objectif, false).
						RealObjectif objectif = lg.objectif;
						Debug.Log("objectifAlternatif To NULL");
						if (lg.objectifAlternatif.nom == "obj_factory")
						{
							lg.GetInFactoryMap();
						}
						lg.objectifAlternatif = null;
						lg.setObjectif(objectif, false);
						Debug.Log(lg.nom + "lg.objectif: " + lg.objectif.nom);
					}
				}
			}
			else if (lg.objectifLastReached != lg.objectif)
			{
				Debug.Log("pas d'objectif alternatif ---> objectif " + lg.objectif.name);
				transform.DOKill();
				transform.DOMove(lg.objectif.transform.position, 0.1f).SetSpeedBased();
				if (Vector3.Distance(lg.objectif.transform.position, transform.position) <= 0.005f)
				{
					Debug.Log(lg.nom + " objectifAtteint");
					lg.objectifLastReached = lg.objectif;
					if (lg.objectif.nom == "obj_factory")
					{
						lg.GetInFactoryMap();
					}
				}
			}
		}
		else
		{
			// Outside the city, or with no objective, the card names the factory, and the marker
			// snaps to the factory destination unless VarG.isFl is set.
			cardText.text = "<" + MSG.getName("obj_factory") + ">";
			if (!VarG.isFl)
			{
				base.transform.localPosition = CityMapObjects.getDestination("obj_factory").transform.localPosition;
			}
		}
	}
}
