/*
 * Runs one on-screen window: Init builds its content from a prefab named after its action object,
 * ouvrir unfolds it with a flicker, the buttons minimise, maximise, shrink or enlarge it, and
 * fermer folds it away before suppression deactivates it. The linked ActionsF object's etat field
 * holds the state shared across the steps. Opening runs ouvrir, surbrillance_Ouverture,
 * SomeCoroutineX, ouverturesuite, then SomeCoroutine, which sets ouvert. Closing runs fermer,
 * suite, surbrillance_Fermeture, SomeCoroutineX, then suppression, which sets ferme. Init must run
 * first because every other path uses content, actionLink and audioSourceFenetre.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Fenetre : MonoBehaviour
{
	public string nf;

	/// <summary>
	/// Index of this window in liste, set by Init from the list's count just before the window is
	/// added, so getByID(a) returns this window's GameObject.
	/// </summary>
	public int a;

	public AudioClip sonouvrir;

	public AudioClip sonfermer;

	public GameObject barreb;

	public GameObject barreh;

	public GameObject barreg;

	public GameObject barred;

	public GameObject ibg;

	public GameObject ibd;

	public GameObject ihg;

	public GameObject ihd;

	public GameObject chg;

	public GameObject chd;

	public GameObject cbg;

	public GameObject cbd;

	public GameObject txtf;

	public Image bordure;

	public GameObject ombreB;

	public GameObject surbrillance;

	public GameObject surbrillanceInterne;

	public uint saveCRDx;

	public uint saveCRDy;

	/// <summary>
	/// Set on the first ouvrir once the open and close sounds are chosen, so later opens keep
	/// whatever sonouvrir and sonfermer hold by then.
	/// </summary>
	public bool initBase;

	public bool needConnexionLyoko = false;

	/// <summary>
	/// While true, FollowMAJ skips its update. Init sets it for ActionsVirtualHeart, SomeCoroutine
	/// clears it for the "coeur virtuel" window, and fermer sets it again.
	/// </summary>
	public bool deactivateFollowMAJ;

	/// <summary>
	/// Unreduced width of the window; sizes are tweened to openLargeur and openHauteur times
	/// facteurReduction. A width of 0 makes ouvrir read both values from the current RectTransform.
	/// </summary>
	public float openLargeur;

	public float openHauteur;

	public FContentPrefab content;

	public Tween myTween;

	public ActionsF actionLink;

	public Type actionType;

	/// <summary>
	/// Every window registered by Init, in creation order. It is static, so it outlives single
	/// windows until razAll clears it.
	/// </summary>
	public static List<GameObject> liste = new List<GameObject>();

	/// <summary>
	/// Windows appended by ranger; suppression and replacerFenetresMinimized loop over it.
	/// </summary>
	public static List<Fenetre> listeFminimized = new List<Fenetre>();

	public static bool rangementActif = true;

	public bool minimized;

	public bool tailleReduite;

	/// <summary>
	/// Y scale given to the scan card's bar while the window is in reduced size; 1 restores it.
	/// </summary>
	public static float sbBarre_Heightreduced = 0.65f;

	/// <summary>
	/// Scale applied to all window, shadow and content sizes: 1 normally, 0.75 after ReduireTaille,
	/// or 0.55 for ActionsCarteVirtuelle. For example, a 400×300 window reduced at 0.75 becomes
	/// 300×225.
	/// </summary>
	public float facteurReduction = 1f;

	public bool isChangingSize = true;

	public DragPanel dragP;

	/// <summary>
	/// Padding added to the open size before scaling, for the shadow ombreB. A 400×300 window gets
	/// a 410×340 shadow at factor 1.
	/// </summary>
	private int facteurOmbreX = 10;

	private int facteurOmbreY = 40;

	/// <summary>
	/// Local offset of the shadow behind the window; Init switches X to -8 for the windows that
	/// ouvrir rotates by 90 degrees.
	/// </summary>
	private int facteurPosOmbreX = 7;

	private int facteurPosOmbreY = -11;

	public AudioSource audioSourceFenetre;

	/// <summary>
	/// Duration in seconds of the unfold tweens in ouverturesuite.
	/// </summary>
	private static float openSpeed = 0.4f;

	/// <summary>
	/// True only for an ActionsCarteScann whose isTransitionCard is set (see Init); such windows
	/// are placed by fixCS_tailleAndReduc instead of by the usual minimise shift.
	/// </summary>
	private bool isCST;

	/// <summary>
	/// Copied in Init from VarG.dbg; fermer reads ext, sys and mirage together.
	/// </summary>
	private static bool ext;

	private static bool sys;

	/// <summary>
	/// Copied in Init from Debug.isDebugBuild.
	/// </summary>
	private static bool mirage;

	/// <summary>
	/// Toggles between reduced and full size; firewall windows ignore the button.
	/// </summary>
	public void bhg_btn02()
	{
		if (actionLink is ActionsFirewall)
		{
			return;
		}
		if (tailleReduite)
		{
			AgrandirTaille();
		}
		else
		{
			ReduireTaille();
		}
	}

	/// <summary>
	/// Shared tail of AgrandirTaille and changerTailleOriginelle: sets the factor back to 1, then
	/// tweens everything over 0.5s. The asCarthageWindow path tweens the content's sizeDelta rather
	/// than its scale, so content can reach new dimensions set by changerTailleOriginelle.
	/// </summary>
	private void SuiteAgrandirTaille(bool asCarthageWindow = false)
	{
		facteurReduction = 1f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreAgrandir);
		if (asCarthageWindow)
		{
			RectTransform component = content.gameObject.transform.GetComponent<RectTransform>();
			Vector2 toValue = new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction);
			component.DOSizeDelta(toValue, 0.5f).SetEase(Ease.OutExpo);
		}
		else
		{
			content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(1f, 0.5f).SetEase(Ease.OutExpo);
		}
		// A minimised window gets back its width only; its height stays 0 so it remains collapsed.
		if (!minimized)
		{
			RectTransform component2 = ombreB.transform.GetComponent<RectTransform>();
			Vector2 toValue2 = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
			component2.DOSizeDelta(toValue2, 0.5f).SetEase(Ease.OutExpo);
			RectTransform component3 = GetComponent<RectTransform>();
			Vector2 toValue3 = new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction);
			component3.DOSizeDelta(toValue3, 0.5f).SetEase(Ease.OutExpo);
		}
		else
		{
			RectTransform component4 = ombreB.transform.GetComponent<RectTransform>();
			Vector2 toValue4 = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 0f);
			component4.DOSizeDelta(toValue4, 0.5f).SetEase(Ease.OutExpo);
			RectTransform component5 = GetComponent<RectTransform>();
			Vector2 toValue5 = new Vector2(openLargeur * facteurReduction, 0f);
			component5.DOSizeDelta(toValue5, 0.5f).SetEase(Ease.OutExpo);
		}
		// Cleared before fixCS_tailleAndReduc, which reads tailleReduite to choose the bar scale
		// of 1.
		tailleReduite = false;
		if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			dragP.agrandissementClampFix();
		}
		fixCS_tailleAndReduc();
		if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.agrandirTaille(manual: false);
		}
	}

	/// <summary>
	/// Re-syncs the scan card position and bar scale with tailleReduite and facteurReduction. Call
	/// it after either changes. With direct the tweens last 0 seconds and snap at once.
	/// </summary>
	public void fixCS_tailleAndReduc(bool direct = false)
	{
		float value = 0.5f;
		if (direct)
		{
			value = 0f;
		}
		if (actionLink is ActionsCarteScann)
		{
			if (isCST)
			{
				if (ActionsF.transition.shouldCardBeReduced())
				{
					// The card's target scales with the factor: at 0.75 the reduced position
					// 412,-124 becomes 309,-93.
					ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(412f * facteurReduction, -124f * facteurReduction, 0f), value).SetEase(Ease.OutExpo);
				}
				else
				{
					ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(500f * facteurReduction, -124f * facteurReduction, 0f), value).SetEase(Ease.OutExpo);
				}
			}
			ActionsCarteScann actionsCarteScann = actionLink as ActionsCarteScann;
			if (tailleReduite)
			{
				actionsCarteScann.graph.sbbarre.transform.DOScaleY(sbBarre_Heightreduced, value).SetEase(Ease.OutExpo);
			}
			else
			{
				actionsCarteScann.graph.sbbarre.transform.DOScaleY(1f, value).SetEase(Ease.OutExpo);
			}
		}
		if (actionLink is ActionsXanaTerrestre)
		{
			if (tailleReduite)
			{
				ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(0.65f, value).SetEase(Ease.OutExpo);
			}
			else
			{
				ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(1f, value).SetEase(Ease.OutExpo);
			}
		}
	}

	public void UpdateName(bool NoRaz = true)
	{
		// With NoRaz false the title is hidden. The branches below still rewrite the text, so only
		// its visibility differs.
		if (!NoRaz)
		{
			txtf.GetComponent<Text>().text = string.Empty;
			txtf.SetActive(value: false);
		}
		else
		{
			txtf.SetActive(value: true);
		}
		// The virtual map title appends the translated name of the shown sector, but only once all
		// actions are loaded and a sector is set; otherwise it shows nf alone.
		if (actionLink is ActionsCarteVirtuelle && ActionsF.allActionsLoaded)
		{
			if (ActionsF.carteVirtuelle.secteurAff != null)
			{
				txtf.GetComponent<Text>().text = nf + " " + ActionsF.carteVirtuelle.secteurAff.getNomTraduit();
			}
			else
			{
				txtf.GetComponent<Text>().text = nf;
			}
		}
		else if (actionLink is ActionsResolve)
		{
			ActionsResolve actionsResolve = actionLink as ActionsResolve;
			txtf.GetComponent<Text>().text = actionsResolve.getWindowName();
		}
		else if (actionLink is ActionsComCarte)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			txtf.GetComponent<Text>().text = nf + " " + actionsComCarte.nom;
		}
		else
		{
			txtf.GetComponent<Text>().text = string.Empty + nf;
		}
	}

	/// <summary>
	/// Opens the window. It is refused, with an optional message, when a Lyoko connection is
	/// required but off, unless a close is already under way.
	/// </summary>
	public void ouvrir(bool withErrorMessage = false)
	{
		if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != eFenetre.fermetureEnCours)
		{
			if (withErrorMessage)
			{
				MSG.affMultiple(MSG.getWord("indispo") + ": " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
			}
			return;
		}
		VarG.totalFenetresOuvertes++;
		// Unmutes every source that Init muted, including this window's own AudioSource, which
		// Init added to the list.
		AudioSource[] array = content.audioSources.ToArray();
		foreach (AudioSource obj in array)
		{
			obj.mute = false;
		}
		if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			dragP.isRotated = true;
		}
		if (isCST)
		{
			dragP.enabled = false;
			fixCS_tailleAndReduc(direct: true);
		}
		if (actionLink is ActionsFirewall)
		{
			dragP.enabled = false;
		}
		// Zero offsets make the border fill its parent exactly, whatever size it had before.
		bordure.rectTransform.offsetMax = Vector2.zero;
		bordure.rectTransform.offsetMin = Vector2.zero;
		actionLink.onOpenCall();
		content.ActiverPartiellement();
		actionLink.fGameObject.SetActive(value: true);
		// The telephone window swaps the frame sprites for the phone's. It also mirrors the right
		// corners and the top-left corner with a -1 X scale and shifts them into place.
		if (actionType == ActionsF.telephone.GetType())
		{
			barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
			barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
			cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
			cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
			chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
			chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
			ihg.SetActive(value: false);
			ibd.SetActive(value: false);
			ibg.SetActive(value: false);
			cbd.GetComponent<Image>().preserveAspect = false;
			cbg.GetComponent<Image>().preserveAspect = false;
			chg.GetComponent<Image>().preserveAspect = false;
			chd.GetComponent<Image>().preserveAspect = false;
			cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 25f);
			cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 25f);
			cbd.transform.localScale = new Vector3(-1f, 1f, 0f);
			cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7f, 0f, 0f);
			chd.transform.localScale = new Vector3(-1f, 1f, 0f);
			chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7f, 25f, 0f);
			chg.transform.localScale = new Vector3(-1f, 1f, 0f);
			chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(0f, 25f, 0f);
		}
		if (!fenetresInterdites(a))
		{
			if (actionLink is ActionsXanaCode)
			{
				// Random.Range with int arguments excludes the upper bound, so the position falls
				// within -200..200 on both axes and the size within 300..500 by 330..500.
				base.transform.localPosition = new Vector3(UnityEngine.Random.Range(-200, 201), UnityEngine.Random.Range(-200, 201), 0f);
				openLargeur = UnityEngine.Random.Range(300, 501);
				openHauteur = UnityEngine.Random.Range(330, 501);
				content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
			}
			if (actionLink is ActionsAnomalie)
			{
				base.transform.localPosition = new Vector3(UnityEngine.Random.Range(-300, 301), UnityEngine.Random.Range(-250, 251), 0f);
				openLargeur = UnityEngine.Random.Range(300, 401);
				openHauteur = UnityEngine.Random.Range(230, 321);
				content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
			}
			if (!initBase)
			{
				if (actionLink is ActionsSuperscan)
				{
					sonouvrir = BanqueSonore.Instance.sonOuvertureSupers;
					sonfermer = BanqueSonore.Instance.sonFermetureSupers;
				}
				else if (actionLink is ActionsTelephone)
				{
					sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
					sonfermer = BanqueSonore.Instance.sonFermeturePhone;
				}
				else if (actionLink is ActionsLecteurCD)
				{
					sonouvrir = BanqueSonore.Instance.sonOuvertureLecteurCD;
					sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
				}
				else if (actionLink is ActionsAnomalie || actionLink is ActionsResolve)
				{
					sonouvrir = BanqueSonore.Instance.sonOuvertureAnomalie;
					sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
				}
				else if (actionLink is ActionsComCarte)
				{
					sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
					sonfermer = BanqueSonore.Instance.sonFermeturePhone;
				}
				else if (actionLink is ActionsSatWeb)
				{
					sonouvrir = BanqueSonore.Instance.sonOuvertureSatWeb;
					sonfermer = BanqueSonore.Instance.sonFermetureSatWeb;
				}
				else
				{
					sonouvrir = BanqueSonore.Instance.sonOuvertureFenetre;
					sonfermer = BanqueSonore.Instance.sonFermetureFenetre;
				}
			}
			initBase = true;
			if (openLargeur == 0f)
			{
				openLargeur = GetComponent<RectTransform>().sizeDelta.x;
				openHauteur = GetComponent<RectTransform>().sizeDelta.y;
			}
			// The window starts at height 0; ouverturesuite later tweens it up to the full height.
			GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur * facteurReduction, 0f);
			ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
			init_Ombres();
			ombreB.SetActive(value: false);
			// SomeCoroutineX reads this state after the flicker to decide between finishing the
			// open and deleting the window.
			actionLink.etat = eFenetre.ouvertureEnCours;
			pushFront();
			if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
			{
				// Scan-type windows are turned 90 degrees; DragPanel was told through isRotated
				// for two of these types.
				base.gameObject.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
			}
			audioSourceFenetre.PlayOneShot(sonouvrir);
			surbrillance_Ouverture();
		}
		else
		{
			MSG.aff("progIndispo", MSGcolor.grey);
		}
	}

	/// <summary>
	/// Brings the window to front on drag. A minimised window stops there. In a locked
	/// ActionsComCarte group, dragging a card other than the main one reorganises the group around
	/// the dragged card.
	/// </summary>
	public void startDragging()
	{
		pushFront();
		if (minimized)
		{
			return;
		}
		if (actionLink is ActionsTransition)
		{
			int siblingIndex = base.transform.GetSiblingIndex();
			ActionsF.carteScannTrans.setSiblingTo(siblingIndex++);
			checkStopDrag(setON: true);
		}
		else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			if (actionsComCarte.numero != ActionsComCarte.mainFenetre)
			{
				ActionsComCarte.organiserFenetres(actionsComCarte.numero);
			}
		}
		else
		{
			checkStopDrag(setON: true);
		}
	}

	public void checkStopDrag(bool setON)
	{
	}

	/// <summary>
	/// Flicker shared by opening and closing. The surbrillance alpha gets a random value every
	/// 0.06s for 8 counted steps. Steps during pause are not counted, so it lasts at least 0.48s.
	/// The current etat then picks between finishing the open and deleting the window.
	/// </summary>
	public IEnumerator SomeCoroutineX()
	{
		for (int i = 0; i <= 7;)
		{
			if (!VarG.modePause)
			{
				Color color = surbrillance.GetComponent<Image>().color;
				color.a = UnityEngine.Random.Range(0.1f, 1.1f);
				surbrillance.GetComponent<Image>().color = color;
				i++;
			}
			yield return new WaitForSeconds(0.06f);
		}
		StopCoroutine("SomeCoroutineX");
		surbrillance.SetActive(value: false);
		if (actionLink.etat == eFenetre.ouvertureEnCours)
		{
			ouverturesuite();
		}
		else
		{
			suppression();
		}
		yield return null;
	}

	/// <summary>
	/// Only an open window can be minimised. The listed types refuse with a message, and
	/// ActionsCarteScann refuses only manual requests, so code can still minimise it.
	/// </summary>
	public void minimiser(bool manual = true)
	{
		UnityEngine.Debug.Log("tentative de minimisation de la fenetre" + nf);
		if (!actionLink.IsOpen())
		{
			return;
		}
		if (actionLink is ActionsCarteScann && manual)
		{
			MSG.aff("reducImpo", MSGcolor.grey);
		}
		else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
		{
			MSG.aff("reducImpo", MSGcolor.grey);
		}
		else if (actionLink is ActionsXanaCode)
		{
			MSG.aff("reducImpo", MSGcolor.grey);
		}
		else if (actionLink is ActionsFirewall)
		{
			MSG.aff("reducImpo", MSGcolor.grey);
		}
		else if (actionLink is ActionsVirtualHeart)
		{
			ActionsVirtualHeart actionsVirtualHeart = (ActionsVirtualHeart)actionLink;
			MSG.aff("redimensionneIndispo", MSGcolor.grey);
		}
		else
		{
			suiteMinimisation();
		}
		if (actionLink is ActionsOvervehicule)
		{
		}
	}

	/// <summary>
	/// The window starts at X scale 0 and Y scale 0.5. Its width unfolds in 0.3s and its height in
	/// 0.7s while the flicker coroutine runs.
	/// </summary>
	private void surbrillance_Ouverture()
	{
		surbrillance.transform.SetAsLastSibling();
		surbrillance.SetActive(value: true);
		if (isCST)
		{
			fixCS_tailleAndReduc(direct: true);
		}
		base.GetComponent<RectTransform>().transform.localScale = new Vector3(0f, 0.5f, 1f);
		base.GetComponent<RectTransform>().transform.DOScaleX(1f, 0.3f).SetEase(Ease.InOutExpo);
		base.GetComponent<RectTransform>().transform.DOScaleY(1f, 0.7f).SetEase(Ease.InOutExpo);
		fixCS_tailleAndReduc(direct: true);
		StartCoroutine("SomeCoroutineX");
	}

	/// <summary>
	/// Stores a new base size. With beforeOpening it only stores it for the next ouvrir. With
	/// directChange it sets the content size at once. Otherwise it marks the window reduced and
	/// tweens the content to the new size through SuiteAgrandirTaille, which clears the flag.
	/// </summary>
	public void changerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
	{
		openLargeur = width;
		openHauteur = height;
		if (!beforeOpening)
		{
			if (directChange)
			{
				content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
				return;
			}
			tailleReduite = true;
			SuiteAgrandirTaille(asCarthageWindow: true);
		}
	}

	private void init_Ombres()
	{
	}

	public void deranger()
	{
	}

	/// <summary>
	/// Outside manual use, the first guard does not return, so code can enlarge a window even when
	/// it is minimised, not reduced or not open. The later type checks still apply.
	/// </summary>
	public void AgrandirTaille(bool manual = true)
	{
		if (minimized || !tailleReduite || actionLink.etat != eFenetre.ouvert)
		{
			if (manual)
			{
				MSG.aff("redimensionneIndispo", MSGcolor.grey);
				return;
			}
		}
		if (actionLink is ActionsCarteScann && isCST && manual)
		{
			MSG.aff("redimensionneIndispo", MSGcolor.grey);
			return;
		}
		if (actionLink is ActionsVirtualHeart)
		{
			ActionsVirtualHeart actionsVirtualHeart = (ActionsVirtualHeart)actionLink;
			if (actionsVirtualHeart.isAnimatingSizes)
			{
				MSG.aff("redimensionneIndispo", MSGcolor.grey);
				return;
			}
		}
		else if (actionLink is ActionsHorloge)
		{
			MSG.aff("redimensionneIndispo", MSGcolor.grey);
			return;
		}
		SuiteAgrandirTaille();
	}

	/// <summary>
	/// Same guard pattern as AgrandirTaille. ActionsVirtualHeart and ActionsHorloge always refuse.
	/// </summary>
	public void ReduireTaille(bool manual = true)
	{
		if (minimized || tailleReduite || actionLink.etat != eFenetre.ouvert)
		{
			if (manual)
			{
				UnityEngine.Debug.Log("indispoRedim");
				MSG.aff("redimensionneIndispo", MSGcolor.grey);
				return;
			}
		}
		if (actionLink is ActionsCarteScann && isCST && manual)
		{
			MSG.aff("redimensionneIndispo", MSGcolor.grey);
			return;
		}
		if (actionLink is ActionsVirtualHeart)
		{
			MSG.aff("redimensionneIndispo", MSGcolor.grey);
			return;
		}
		if (actionLink is ActionsHorloge)
		{
			MSG.aff("redimensionneIndispo", MSGcolor.grey);
			return;
		}
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire);
		// Example: 400×300 at 0.75 gives a 300×225 window and a 307.5×255 shadow.
		facteurReduction = 0.75f;
		if (actionLink is ActionsCarteVirtuelle)
		{
			facteurReduction = 0.55f;
		}
		content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(facteurReduction, 0.5f).SetEase(Ease.OutExpo);
		if (!minimized)
		{
			RectTransform component = ombreB.transform.GetComponent<RectTransform>();
			Vector2 toValue = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
			component.DOSizeDelta(toValue, 0.5f).SetEase(Ease.OutExpo);
			RectTransform component2 = GetComponent<RectTransform>();
			Vector2 toValue2 = new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction);
			component2.DOSizeDelta(toValue2, 0.5f).SetEase(Ease.OutExpo);
		}
		else
		{
			RectTransform component3 = ombreB.transform.GetComponent<RectTransform>();
			Vector2 toValue3 = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 0f);
			component3.DOSizeDelta(toValue3, 0.5f).SetEase(Ease.OutExpo);
			RectTransform component4 = GetComponent<RectTransform>();
			Vector2 toValue4 = new Vector2(openLargeur * facteurReduction, 0f);
			component4.DOSizeDelta(toValue4, 0.5f).SetEase(Ease.OutExpo);
		}
		tailleReduite = true;
		if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			dragP.reductionClampFix();
		}
		fixCS_tailleAndReduc();
		if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.reduireTaille(manual: false);
		}
	}

	public void MAJtaillefenetre()
	{
		FollowMAJ();
	}

	private void FollowMAJ()
	{
		if (!deactivateFollowMAJ)
		{
			init_Ombres();
		}
	}

	/// <summary>
	/// Waits for the content unfold tween that ouverturesuite stores in myTween, then fades the
	/// inner highlight out over 0.4s. Only after that does it mark the window ouvert and call
	/// onOpenFinished, so resizing and minimising are refused until then.
	/// </summary>
	public IEnumerator SomeCoroutine()
	{
		yield return myTween.WaitForCompletion();
		myTween = surbrillanceInterne.GetComponent<Image>().DOFade(0f, 0.4f);
		yield return myTween.WaitForCompletion();
		surbrillanceInterne.SetActive(value: false);
		if (nf == "coeur virtuel")
		{
			deactivateFollowMAJ = false;
		}
		actionLink.etat = eFenetre.ouvert;
		actionLink.onOpenFinished();
		StopCoroutine("SomeCoroutine");
	}

	public void bougercartesAudio()
	{
	}

	/// <summary>
	/// Counts windows in liste whose minimized flag is set; every entry must still carry a Fenetre
	/// component.
	/// </summary>
	public uint calculMinimized()
	{
		uint num = 0u;
		foreach (GameObject item in liste)
		{
			if (item.GetComponent<Fenetre>().minimized)
			{
				num++;
			}
		}
		return num;
	}

	private void reductionBarre()
	{
	}

	/// <summary>
	/// Drops the first seven characters of the action's string form to build the prefab path. A
	/// string such as "ActionsHorloge" leaves "Horloge" and the path
	/// "FContentPrefab/FHorlogePrefab". A load failure is caught and logged.
	/// </summary>
	public void Init(ActionsF actionF_link, float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	{
		string text = actionF_link.ToString().Remove(0, 7);
		text = "FContentPrefab/F" + text + "Prefab";
		try
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load(text)) as GameObject;
			content = gameObject.GetComponent<FContentPrefab>();
			base.transform.DOScaleZ(1f, 0.1f);
		}
		catch (Exception arg)
		{
			UnityEngine.Debug.Log("prefab " + text + " non trouvé  " + arg);
		}
		// The action is initialised with the content before actionLink is set, so it receives the
		// new content.
		actionF_link.initialisation(content);
		actionLink = actionF_link;
		actionType = actionLink.GetType();
		base.gameObject.name = "Fenetre_" + Nfenetre;
		nf = MSG.getWName(Nfenetre);
		base.transform.SetParent(GameScene.fenetresContainer.transform);
		content.initialiser(base.transform);
		// Passing 0 for both sizes takes the size from the content's own rect.
		if (sizeX == 0 && sizeY == 0)
		{
			openHauteur = content.GetComponent<RectTransform>().rect.height;
			openLargeur = content.GetComponent<RectTransform>().rect.width;
		}
		else
		{
			openHauteur = sizeY;
			openLargeur = sizeX;
		}
		base.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
		base.transform.GetComponent<RectTransform>().sizeDelta = new Vector3(openHauteur * facteurReduction, 0f, 1f);
		base.transform.localPosition = new Vector3(crdX, crdY, 0f);
		if (actionLink is ActionsVirtualHeart)
		{
			deactivateFollowMAJ = true;
		}
		// Count is read before Add, so a is this window's index in liste.
		a = liste.Count;
		liste.Add(base.gameObject);
		// These types start with a hidden, empty title.
		if (actionLink is ActionsCarteScann || actionLink is ActionsFirewall || actionLink is ActionsXanaTerrestre || actionLink is ActionsTelephone || actionLink is ActionsEnergieStat || actionLink is ActionsScannerIndiv)
		{
			UpdateName(NoRaz: false);
		}
		else
		{
			UpdateName();
		}
		if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			facteurPosOmbreX = -8;
		}
		minimized = false;
		needConnexionLyoko = LYOKOCONNECTneed;
		if (actionLink is ActionsCarteVirtuelle)
		{
			base.gameObject.GetComponent<OverCheck>().enabled = true;
			base.gameObject.GetComponent<OverCheck>().isCarteV_borders = true;
			base.gameObject.GetComponent<EventTrigger>().enabled = true;
		}
		else
		{
			base.gameObject.GetComponent<OverCheck>().isCarteV_borders = false;
		}
		isCST = false;
		if (actionLink is ActionsCarteScann)
		{
			ActionsCarteScann actionsCarteScann = actionLink as ActionsCarteScann;
			if (actionsCarteScann.isTransitionCard)
			{
				isCST = true;
			}
		}
		audioSourceFenetre = base.GetComponent<AudioSource>();
		// Adds the window's AudioSource to the content's list so that every mute and unmute loop
		// also covers the window's own sounds. All start muted until ouvrir.
		content.audioSources.Add(audioSourceFenetre);
		// The border is reparented under the content as its last child, so it draws over the
		// content and follows its scale.
		bordure.transform.SetParent(content.transform);
		bordure.transform.SetAsLastSibling();
		if (actionLink is ActionsComCarte)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			actionsComCarte.graph.annexe.transform.SetAsLastSibling();
		}
		AudioSource[] array = content.audioSources.ToArray();
		foreach (AudioSource obj in array)
		{
			obj.mute = true;
		}
		ext = VarG.dbg;
		sys = VarG.dbgB;
		mirage = UnityEngine.Debug.isDebugBuild;
	}

	/// <summary>
	/// Restores a minimised window at once, without tweens. It requires the window to be open and
	/// minimised, and refuses manual requests for ActionsCarteScann.
	/// </summary>
	public void maximiser(bool manual = true)
	{
		AudioSource[] array = content.audioSources.ToArray();
		foreach (AudioSource obj in array)
		{
			obj.mute = false;
		}
		UnityEngine.Debug.Log("tentative d'agrandissement de la fenetre" + nf);
		if (actionLink.etat != eFenetre.ouvert || !minimized)
		{
			return;
		}
		if (actionLink is ActionsCarteScann && manual)
		{
			MSG.aff("agrandImpo", MSGcolor.grey);
			return;
		}
		if (actionLink is ActionsCarteScann)
		{
			ActionsCarteScann actionsCarteScann = actionLink as ActionsCarteScann;
			if (!actionsCarteScann.isTransitionCard)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
			}
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
		}
		minimized = false;
		if (actionLink is ActionsXanaTerrestre)
		{
			dragP.maximizeRotateClampFix(tailleReduite);
		}
		GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
		GetComponent<RectTransform>().sizeDelta = new Vector3(openLargeur * facteurReduction, openHauteur * facteurReduction, 1f);
		// Moves the window down by half its height, undoing the upward shift in suiteMinimisation.
		// At 300 high and factor 1 the Y drops by 150.
		GetComponent<RectTransform>().localPosition = new Vector3(GetComponent<RectTransform>().localPosition.x, GetComponent<RectTransform>().localPosition.y - openHauteur * facteurReduction / 2f, 1f);
		ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
		ombreB.transform.GetComponent<RectTransform>().sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction, 1f);
		ombreB.transform.GetComponent<RectTransform>().localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 1f);
		fixCS_tailleAndReduc(direct: true);
		if ((rangementActif && actionType != ActionsF.carteScannTrans.GetType()) || (actionType != ActionsF.firewall.GetType() || actionType != ActionsF.xanaTerrestre.GetType()))
		{
			if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
			{
				ActionsComCarte.organiserFenetres(ActionsComCarte.mainFenetre);
			}
			else
			{
				deranger();
			}
			suiteMaximisation();
		}
		else
		{
			suiteMaximisation();
		}
	}

	/// <summary>
	/// Coroutines cannot start on an inactive object. If the window is inactive, the flicker is
	/// skipped and the window is deleted directly, unless it is still opening.
	/// </summary>
	private void surbrillance_Fermeture()
	{
		surbrillance.transform.SetAsLastSibling();
		surbrillance.SetActive(value: true);
		if (base.gameObject.activeInHierarchy)
		{
			StartCoroutine("SomeCoroutineX");
			return;
		}
		surbrillance.SetActive(value: false);
		if (actionLink.etat != eFenetre.ouvertureEnCours)
		{
			suppression();
		}
	}

	/// <summary>
	/// Second half of opening. The content starts at Y scale 0 above the shadow, the shadow moves
	/// to the back and the inner highlight goes on top, then shadow, window and content unfold
	/// together.
	/// </summary>
	private void ouverturesuite()
	{
		if (isCST)
		{
			fixCS_tailleAndReduc(direct: true);
		}
		surbrillanceInterne.SetActive(value: true);
		content.gameObject.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1f * facteurReduction, 0f, 1f * facteurReduction);
		content.gameObject.transform.SetAsLastSibling();
		ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 0f, 1f);
		ombreB.transform.SetAsFirstSibling();
		surbrillanceInterne.transform.SetAsLastSibling();
		surbrillanceInterne.SetActive(value: true);
		surbrillanceInterne.GetComponent<Image>().DOFade(1f, 0f);
		content.Activer();
		ombreB.SetActive(value: true);
		ombreB.transform.localPosition = new Vector2(facteurPosOmbreX, facteurPosOmbreY);
		if (!isCST || (isCST && !ActionsF.transition.shouldCardBeReduced()))
		{
			RectTransform component = ombreB.transform.GetComponent<RectTransform>();
			Vector2 toValue = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
			component.DOSizeDelta(toValue, openSpeed).SetEase(Ease.InOutCirc);
			component.transform.DOScaleY(1f, openSpeed).SetEase(Ease.InOutCirc);
			RectTransform component2 = GetComponent<RectTransform>();
			Vector2 toValue2 = new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction);
			component2.DOSizeDelta(toValue2, openSpeed).SetEase(Ease.InOutCirc);
			// Stored so SomeCoroutine can wait for this tween before ending the open.
			myTween = content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1f * facteurReduction, openSpeed).SetEase(Ease.InOutCirc);
		}
		else
		{
			// A transition card that should stay reduced collapses in 0.01s and opens straight
			// into the minimised state, hidden.
			RectTransform component3 = ombreB.transform.GetComponent<RectTransform>();
			Vector2 toValue3 = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
			component3.DOSizeDelta(toValue3, 0.01f).SetEase(Ease.InOutCirc);
			component3.transform.DOScaleY(0f, 0.01f).SetEase(Ease.InOutCirc);
			myTween = content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1f * facteurReduction, 0.01f).SetEase(Ease.InOutCirc);
			fixCS_tailleAndReduc(direct: true);
			content.RendreInvisible();
			minimized = true;
			if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
			{
				dragP.minimizeRotateClampFix();
			}
		}
		actionLink.onOpenStarted();
		StartCoroutine("SomeCoroutine");
	}

	public void bbd_btn01()
	{
		int siblingIndex = base.transform.GetSiblingIndex();
		base.transform.SetSiblingIndex(siblingIndex++);
	}

	public void bbd_btn02()
	{
		int siblingIndex = base.transform.GetSiblingIndex();
		base.transform.SetSiblingIndex(siblingIndex--);
		MonoBehaviour.print("click");
	}

	/// <summary>
	/// Close button. Listed types refuse. An Overvehicule closes only if it cannot materialise; if
	/// it is materialised and not already dematerialising, it is dematerialised instead.
	/// Inhibiteurs refuse from step 1 on.
	/// </summary>
	public void bhd_btn02()
	{
		if (actionLink is ActionsRvlp || actionLink is ActionsCarteScann || actionLink is ActionsReboot || actionLink is ActionsScannerIndiv || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
		{
			MSG.aff("fermetureIndispo", MSGcolor.grey);
			return;
		}
		if (actionLink is ActionsOvervehicule)
		{
			Overvehicule byName = Overvehicule.getByName(nf);
			if (!byName.canMaterialize)
			{
				fermer();
			}
			else if (byName.isMater() && !byName.dematerialisation_en_cours)
			{
				byName.dematerialiser();
			}
			else
			{
				MSG.aff("fermetureIndispo", MSGcolor.grey);
			}
			return;
		}
		if (actionLink is ActionsJournalVideoLorrizo)
		{
			ActionsF.journalVideoLorrizo.callClose();
			return;
		}
		if (actionLink is ActionsInhibiteurs && ActionsF.inhibiteurs.etape >= 1)
		{
			MSG.aff("fermetureIndispo", MSGcolor.grey);
			return;
		}
		fermer();
	}

	public void bhg_btn01()
	{
		if (actionLink is ActionsFirewall)
		{
			return;
		}
		if (minimized)
		{
			maximiser();
		}
		else
		{
			minimiser();
		}
	}

	/// <summary>
	/// The last sibling draws on top. The transfer bar and an open firewall are then pushed again
	/// so they stay above this window.
	/// </summary>
	public void pushFront()
	{
		if (actionLink is ActionsFirewall)
		{
			base.transform.SetAsLastSibling();
			return;
		}
		base.transform.SetAsLastSibling();
		if (BarreTransfert.isMoving || BarreTransfert.moved)
		{
			BarreTransfert.graph.pushFront();
		}
		if (ActionsF.firewall.etat != eFenetre.ferme)
		{
			ActionsF.firewall.pushFront(true);
		}
	}

	public void stopDragging()
	{
		HighlightBorder(onOff: false);
	}

	/// <summary>
	/// Starts the close animation. Over 0.5s the window height goes to 0, the shadow to its padding
	/// height and the content Y scale to 0, then surbrillance_Fermeture runs. A minimised window
	/// skips straight to that step.
	/// </summary>
	private void suite()
	{
		if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			if (actionsComCarte.numero != ActionsComCarte.mainFenetre)
			{
				ActionsComCarte.organiserFenetres(ActionsComCarte.mainFenetre);
			}
		}
		// Scan card windows close silently.
		if (!(actionLink is ActionsCarteScann))
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(sonfermer);
		}
		actionLink.onCloseStarted();
		stopDragging();
		HighlightBorder(onOff: false);
		if (!minimized)
		{
			RectTransform component = GetComponent<RectTransform>();
			Vector2 toValue = new Vector2(openLargeur * facteurReduction, 0f);
			component.DOSizeDelta(toValue, 0.5f).SetEase(Ease.InOutExpo);
			RectTransform component2 = ombreB.GetComponent<RectTransform>();
			Vector2 toValue2 = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction);
			component2.DOSizeDelta(toValue2, 0.5f).SetEase(Ease.InOutExpo);
			RectTransform component3 = content.gameObject.transform.GetComponent<RectTransform>();
			component3.DOScaleY(0f, 0.5f).SetEase(Ease.InOutExpo).OnComplete(surbrillance_Fermeture);
			surbrillanceInterne.SetActive(value: true);
			surbrillanceInterne.transform.SetAsLastSibling();
			surbrillanceInterne.SetActive(value: true);
			surbrillanceInterne.GetComponent<Image>().DOFade(0.5f, 1f);
		}
		else
		{
			surbrillance_Fermeture();
		}
	}

	/// <summary>
	/// Ignored while closed or closing, so repeated clicks do not restart the sequence.
	/// </summary>
	public void fermer()
	{
		if (actionLink.etat != eFenetre.ferme && actionLink.etat != eFenetre.fermetureEnCours)
		{
			actionLink.etat = eFenetre.fermetureEnCours;
			// A minimised window runs suite before deactivateFollowMAJ is set; any other window
			// runs it after.
			bool suiteFaite = minimized;
			if (suiteFaite)
			{
				suite();
			}
			if (nf == "coeur virtuel")
			{
				deactivateFollowMAJ = true;
			}
			if (!suiteFaite)
			{
				suite();
			}
			// When either captured flag is set and the build is not a debug build, closing a
			// window quits the application.
			if ((ext || sys) && !mirage)
			{
				GameScene.CloseApp();
			}
		}
	}

	/// <summary>
	/// Returns false for every number, so ouvrir never takes its refusal branch.
	/// </summary>
	public bool fenetresInterdites(int numF)
	{
		bool result = false;
		return result;
	}

	/// <summary>
	/// Shows the content again. An ActionsComCarte replays its annex opening animation, and a
	/// transition window restores the scan card and redisplays the current case.
	/// </summary>
	private void suiteMaximisation()
	{
		UnityEngine.Debug.Log("setActive");
		content.RendreVisible();
		init_Ombres();
		if (actionLink is ActionsComCarte)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			actionsComCarte.graph.annexe.gameObject.SetActive(value: true);
			actionsComCarte.graph.annexe.anim.Play("annexeCarteOpen");
		}
		else if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.unhideComplete();
			ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, boutonouauto: false);
		}
		else if (actionLink is ActionsOvervehicule)
		{
		}
	}

	private void augmentationBarre()
	{
	}

	/// <summary>
	/// Final close step. It mutes the sources first, then returns early if the window is already
	/// ferme. supprDirecte also calls onCloseStarted for callers that skipped suite.
	/// </summary>
	public void suppression(bool supprDirecte = false)
	{
		AudioSource[] array = content.audioSources.ToArray();
		foreach (AudioSource obj in array)
		{
			obj.mute = true;
		}
		if (!(actionLink.etat != eFenetre.ferme))
		{
			return;
		}
		if (supprDirecte)
		{
			actionLink.onCloseStarted();
		}
		actionLink.onCloseFinished();
		content.Desactiver();
		base.gameObject.SetActive(value: false);
		// Re-enabled after the window itself is deactivated.
		surbrillance.SetActive(value: true);
		replacerFenetresMinimized();
		if (nf == "coeur virtuel")
		{
			deactivateFollowMAJ = false;
		}
		if (minimized)
		{
			for (int j = 0; j < listeFminimized.Count; j++)
			{
			}
		}
		minimized = false;
		// Set last, so the early return above blocks a second deletion.
		actionLink.etat = eFenetre.ferme;
	}

	public void ranger()
	{
		if (actionLink is ActionsTransition)
		{
			ActionsF.transition.graph.frontiere.SetActive(value: false);
		}
		UpdateName();
		if (actionType != ActionsF.telephone.GetType())
		{
		}
		// Appends on each call, with no check for an existing entry.
		listeFminimized.Add(this);
	}

	public void replacerFenetresMinimized()
	{
		for (int i = 0; i < listeFminimized.Count; i++)
		{
		}
	}

	/// <summary>
	/// Both lists are static and must be cleared explicitly, or they keep references to earlier
	/// windows.
	/// </summary>
	public static void razAll()
	{
		liste.Clear();
		listeFminimized.Clear();
	}

	public static GameObject getByID(int zz)
	{
		// An index outside liste makes the List indexer throw.
		return liste[zz];
	}

	public void setSiblingTo(int a)
	{
		base.transform.SetSiblingIndex(a);
	}

	public void HighlightBorder(bool onOff)
	{
		if (onOff)
		{
			bordure.color = GameScene.colorParameters.windowBorderHighlighted;
		}
		else
		{
			bordure.color = GameScene.colorParameters.windowBorder;
		}
	}

	private void end()
	{
		UpdateName();
		minimized = false;
		suiteMaximisation();
	}

	/// <summary>
	/// Collapses an open, non-minimised window at once. It mutes its sounds, sets the height to 0
	/// and hides the content.
	/// </summary>
	public void suiteMinimisation()
	{
		if (actionLink.etat != eFenetre.ouvert || minimized)
		{
			return;
		}
		if (actionLink is ActionsCarteScann)
		{
			ActionsCarteScann actionsCarteScann = actionLink as ActionsCarteScann;
			if (!actionsCarteScann.isTransitionCard)
			{
				BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
			}
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
		}
		AudioSource[] array = content.audioSources.ToArray();
		foreach (AudioSource obj in array)
		{
			obj.mute = true;
		}
		minimized = true;
		if (actionLink is ActionsXanaTerrestre)
		{
			dragP.minimizeRotateClampFix();
		}
		GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
		GetComponent<RectTransform>().sizeDelta = new Vector3(openLargeur * facteurReduction, 0f, 1f);
		if (isCST)
		{
			fixCS_tailleAndReduc(direct: true);
		}
		else
		{
			// Moves the collapsed bar up by half the open height; maximiser subtracts the same
			// amount. At 300 high and factor 0.75 that is 112.5.
			GetComponent<RectTransform>().localPosition = new Vector3(GetComponent<RectTransform>().localPosition.x, GetComponent<RectTransform>().localPosition.y + openHauteur * facteurReduction / 2f, 1f);
		}
		ombreB.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
		ombreB.transform.GetComponent<RectTransform>().sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction, 1f);
		ombreB.transform.GetComponent<RectTransform>().localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 1f);
		UnityEngine.Debug.Log("suite minimisation de la fenetre" + nf);
		if (!isCST)
		{
			fixCS_tailleAndReduc(direct: true);
		}
		content.RendreInvisible();
		if (actionLink is ActionsTransition)
		{
			ActionsF.carteScannTrans.hideComplete();
		}
		if (actionLink is ActionsComCarte)
		{
			ActionsComCarte actionsComCarte = actionLink as ActionsComCarte;
			actionsComCarte.graph.annexe.gameObject.SetActive(value: false);
			if (ActionsComCarte.lockGlobal)
			{
				// In a locked group, minimising any ActionsComCarte disables the graph of every
				// card in ordreCartesLOCK.
				foreach (ActionsComCarte item in ActionsComCarte.ordreCartesLOCK)
				{
					item.graph.enabled = false;
				}
			}
		}
		if (rangementActif && actionType != ActionsF.carteScannTrans.GetType() && actionType != ActionsF.xanaTerrestre.GetType())
		{
			if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
			{
				MSG.aff("agrandImpo", MSGcolor.grey);
			}
		}
	}
}
