/*
 * Runs a windowed code-entry panel that, once the typed six-letter code is accepted, connects to a
 * linked virtual world while holding an energy allocation. A static registry of every initialised
 * instance lets static helpers send focus, reset, timer and execution calls to all panels, and map
 * a world to its panel. Each frame UpdateTimersFast watches the input field: six characters or
 * Enter call CallEnter, which either confirms the code and resizes the window, or plays a scroll
 * that EndScroll then turns into a two-line history. Opening checks energy, builds the title bar
 * once, and either jumps straight to connected (fastCO) or starts the entry animation. Closing
 * returns the energy and closes windows tied to the carthage territory.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.UI;

public class ActionsVirtualHeart : ActionsF {
	public FVirtualHeartPrefab graph;
	public EnergieNeeder energieProfile;
	public bool autoConnexion = false, fastCO = false;
	public bool isScrolling = false, isConnected = false;
	public bool isAnimatingSizes = false;

	private string lastCodeSubmittedUpper = string.Empty;
	private string lastCodeSubmitted = string.Empty;
	public bool openScroll = true;
	[HideInInspector]public GameObject upperTitle;
	/// <summary>
	/// Shared by all instances; a panel's position at registration picks its hue, and the static
	/// helpers below walk it in that order.
	/// </summary>
	public static List<ActionsVirtualHeart> liste = new List<ActionsVirtualHeart>();

	public ActionsVirtualHeart(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVirtualHeartPrefab> ();
		graph.SetActionParent (this);
		energieProfile = new EnergieNeeder (DepensesEnergy.connexionCarthage, 0, string.Empty);
		if (!liste.Contains (this)) {
			// Only the first six registered panels get a hue; the third one (liste.Count == 2)
			// gets 145, and a seventh keeps its images' existing hue.
			float[] hueShifts = { 0f, 50f, 145f, 190f, 263f, 330f };
			if (liste.Count < hueShifts.Length) {
				foreach (Image img in graph.elementToColor) {
					img.GetComponent<_2dxFX_ColorChange> ()._HueShift = hueShifts [liste.Count];
				}
			}
			liste.Add (this);
		}
	}

	public void GiveFocus()
	{
		// Does nothing while closed or mid-scroll; otherwise makes the field editable and records
		// this panel as GameScene.focusOn.
		if (!IsOpen (true) || isScrolling)
			return;

		graph.inputField.readOnly = false;
		graph.inputField.ActivateInputField ();
		graph.inputField.Select ();
		GameScene.focusOn = this;
	}
	public void GiveFocus2()
	{
		if (!IsOpen (true) || isScrolling)
			return;

		// Moving to the end, the start, then the end again with shift false leaves the caret after
		// the text with nothing selected before the field is reactivated.
		graph.inputField.DeactivateInputField ();
		graph.inputField.MoveTextEnd (false);
		graph.inputField.MoveTextStart (false);
		graph.inputField.MoveTextEnd (false);
		graph.inputField.ActivateInputField ();
	}
	public void KillFocus()
	{
		graph.inputField.readOnly = true;
		graph.inputField.DeactivateInputField ();
		GameScene.focusOn = null;
	}
	public static void SetFromMV(MondeVirtuel v)
	{
		// A world already linked to a panel is left alone; otherwise the first unlinked panel in
		// registration order takes it, and if none is free the world stays unlinked.
		foreach (ActionsVirtualHeart av in liste) {
			if (av.graph.linkedVirtualWorld == v)
				return;
		}
		foreach (ActionsVirtualHeart av in liste) {
			if (av.graph.linkedVirtualWorld == null) {
				av.graph.linkedVirtualWorld = v;
				return;
			}
		}
	}
	public static void KillFocusAll()
	{
		foreach (ActionsVirtualHeart av in liste) {
			av.KillFocus ();
		}
	}
	public static void razAll()
	{
		foreach (ActionsVirtualHeart av in liste) {
			av.raz ();
		}
	}
	public static void executionMultiple(MondeVirtuel v)
	{
		// Every panel linked to v runs Execution, so more than one can open for the same world.
		foreach (ActionsVirtualHeart av in liste) {
			if (av.graph.linkedVirtualWorld == v) {
				av.Execution ();
			}
		}
	}
	public static void UpdateTimersFastAll()
	{
		foreach (ActionsVirtualHeart av in liste) {
			av.UpdateTimersFast ();
		}
	}
	public void EndScroll()
	{
		// Shifts history: the previous latest entry moves up and the current input becomes the
		// latest. After the first scroll, openScroll is false, so an empty entry shows as six
		// underscores; entries "ABC" then "XYZ" give "ABC\nXYZ\n\n______\n______".
		lastCodeSubmittedUpper = lastCodeSubmitted;
		lastCodeSubmitted = graph.inputField.text;
		if (lastCodeSubmitted == string.Empty && openScroll == false) {
			lastCodeSubmitted = "______";
		}
		graph.textField.text = lastCodeSubmittedUpper + "\n" + lastCodeSubmitted + "\n\n______\n______";
		graph.inputField.text = string.Empty;
		graph.underscores.text = "______";
		graph.inputField_textParameters.alignment = TextAnchor.MiddleLeft;
		isScrolling = false;
		openScroll = false;
		GameScene.UpdateFocus ();
	}
	public void CenterText()
	{
		graph.inputField.text = graph.inputField.text.Replace ("_",string.Empty);
		graph.underscores.text = string.Empty;
		graph.inputField_textParameters.alignment = TextAnchor.MiddleCenter;
	}
	public void Execution()
	{
		// Opening needs AskForEnergy to pass; an open or closing window only gets an already-open
		// message.
		if (etat == eFenetre.ferme) {
			if (AskForEnergy()) {
				ouvrir ();
			} else {
				MSG.aff ("pasAssezEnergie", MSGcolor.grey);
			}
		} else {
			MSG.affDEJAouvert (string.Empty, MSGcolor.blue);
		}
	}
	public void fastconnexion()
	{
		fastCO = true;
		Execution ();
	}
	private void CloseLinkedWindows()
	{
		// Acts only for the panel linked to VarG.MV_lyoko, closing the carthage windows and map
		// windows whose target lies in carthage.
		if (graph.linkedVirtualWorld == VarG.MV_lyoko) {
			ActionsF.carthageCoreStatus.fermer ();
			ActionsF.carthageCountdown.fermer ();
			ActionsF.carthageDataFlux.fermer ();
			ActionsF.carthageSensors.fermer ();
			ActionsF.carthageTunnel.fermer ();
			foreach (ActionsComCarte a in ActionsComCarte.liste) {
				if (a.IsOpen (false) && a.guideCibleOrVehicle != null && a.guideCibleOrVehicle.GetTerritoire () == VarG.carthage) {
					a.fermer ();
				}
			}
		}
	}
	public void ScaleDownWindow()
	{
		changerTailleOriginelle (350f, 200f, false, false);
		DG.Tweening.ShortcutExtensions.DOScaleY (upperTitle.transform, 1f, 0.5f);
		AfterWindows ();
	}
	public void ScaleUpWindow()
	{
		DG.Tweening.ShortcutExtensions.DOScaleY (upperTitle.transform, 0f, 1f);
		changerTailleOriginelle (350f, 470f, false, false);
		// Starts the named coroutine on the prefab; ScaleUpWindow_CONTINUE stops it and widens the
		// window from 350 to 610.
		graph.StartCoroutine ("waitMore");
	}
	public void ScaleUpWindow_CONTINUE()
	{
		graph.StopCoroutine ("waitMore");
		changerTailleOriginelle (610f, 470f, false, false);
	}
	public void EndConfirm()
	{
		graph.animator.Play ("ScipioBigOpening", -1, 0f);
		audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonOuvertureFenetre);
		ScaleUpWindow();
	}
	public void AfterWindows()
	{
		GameScene.gProcedures.virtualAccess.initialiser ();
		isAnimatingSizes = false;
		// With auto superscan on, tower 40 is shown unless it is already activated by "lyoko".
		if (ActionsF.superscan.autoSuperscann && !Tour.getByID (40).IsActivatedBy ("lyoko")) {
			ActionsF.superscan.afficherTour (40);
		}
	}
	public static ActionsVirtualHeart GetByMV(MondeVirtuel v)
	{
		foreach (ActionsVirtualHeart av in liste) {
			if (av.graph.linkedVirtualWorld == v) {
				return av;
			}
		}
		return null;
	}

	public override bool AskForEnergy()
	{
		// Only checks against the connexionCarthage upkeep; the energy is sent in onOpenFinished
		// and returned in onCloseStarted.
		return Camps.lorrizo.energyManager.hasEnoughEnergie (DepensesEnergy.connexionCarthage.maintien);
	}
	public override void UpdateTimersFast()
	{
		if (!VarG.modePauseRebootRVLP && !VarG.modePause && IsOpen (false) && !isConnected && !isScrolling) {
			// Reaching six characters submits by itself; shorter entries need Enter.
			if (graph.inputField_textParameters.text.Length == 6) {
				CallEnter ();
			}else if(Input.GetKeyDown(KeyCode.Return)||Input.GetKeyDown(KeyCode.KeypadEnter))
			{
				CallEnter();
			}

			graph.underscores.text = string.Empty;
			// Pads to six with underscores: "sci" gets three, and six or more characters get none.
			for(int i=6; i>graph.inputField.text.Length;i--)
			{
				graph.underscores.text += "_";
			}
		}
	}

	public override void pushFront(bool callFromWindow=false)
	{
		base.pushFront (false);
		// A connected panel keeps its window in front without taking keyboard focus.
		if (isConnected == true)
			return;

		Debug.Log ("pushFront");
		GiveFocus ();
	}
	public override void onOpenCall()
	{
		// The title is built only once, so later openings return here and leave the history text
		// and openScroll as they were.
		if (upperTitle != null)
			return;

		isAnimatingSizes = false;
		upperTitle = graph.GenerateTitle ();
		upperTitle.gameObject.transform.SetParent (GetBarreHaute().transform);
		upperTitle.gameObject.transform.localScale = Vector3.one;
		upperTitle.GetComponent<RectTransform> ().localPosition = new Vector3 (77.4f, 21.2f, 0f);
		upperTitle.GetComponent<RectTransform> ().offsetMin = new Vector2 (0f, 0f);
		upperTitle.GetComponent<RectTransform> ().offsetMax = new Vector2 (0f, 20f);
		// A zero-duration tween collapses the title at once; onOpenStarted then grows it over one
		// second.
		DG.Tweening.ShortcutExtensions.DOScaleY (upperTitle.transform, 0f, 0f);
		upperTitle.GetComponentInChildren<Text> ().text = graph.linkedVirtualWorld.core.nom.ToUpper();
		graph.textField.text = lastCodeSubmittedUpper + "\n" + lastCodeSubmitted + "\n\n______\n______";
		openScroll = true;
	}
	public override void onOpenStarted()
	{
		DG.Tweening.ShortcutExtensions.DOKill (upperTitle.transform, false);
		DG.Tweening.ShortcutExtensions.DOScaleY (upperTitle.transform, 1f, 1f);
		// Fast connection skips code entry: the opening animation jumps to its end (normalized
		// time 1) and AfterWindows runs now; clearing fastCO makes the next opening ask for the
		// code again.
		if (fastCO) {
			isConnected = true;
			fastCO = false;
			graph.animator.Play ("ScipioBigOpening", -1, 1f);
			AfterWindows ();
		} else {
			graph.animator.Play ("ScipioScroll", -1, 0f);
		}
	}
	public override void onCloseStarted()
	{
		DG.Tweening.ShortcutExtensions.DOScaleY (upperTitle.transform, 0f, 0.5f);
		// Gives back the upkeep sent in onOpenFinished.
		energieProfile.rendreEnergie (true, true);
		MSG.aff ("fermeAutoFconnexioncvLink", MSGcolor.blue);

		if (ActionsF.carteVirtuelle.etat == eFenetre.ouvert||ActionsF.carteVirtuelle.etat == eFenetre.fermetureEnCours) {
			if (ActionsF.carteVirtuelle.secteurAff == VarG.carthage)
				ActionsF.carteVirtuelle.fermer ();
		}
		foreach (ActionsComCarte a in ActionsComCarte.liste) {
			if (a.etat == eFenetre.ouvert||a.etat == eFenetre.fermetureEnCours) {
				// Map windows are matched here by guideCible and closed through their numero index
				// in the shared list.
				if (a.guideCible.GetTerritoire () == VarG.carthage) {
					ActionsComCarte.liste [a.numero].fermer ();
				}
			}
		}
		if (ActionsF.superscan.etat == eFenetre.ouvert||ActionsF.superscan.etat == eFenetre.fermetureEnCours) {
			if(ActionsF.superscan.IDUniv_tour_aff == 40)
				ActionsF.superscan.fermer ();
		}
		GameScene.gProcedures.virtualAccess.terminer (true);
		// CloseLinkedWindows runs both when closing starts and again when it finishes.
		fastCO = false;
		CloseLinkedWindows ();
	}
	public override void onOpenFinished()
	{
		GameScene.UpdateFocus ();
		Camps.lorrizo.energyManager.SendTo (energieProfile, DepensesEnergy.connexionCarthage.maintien, false);
	}
	public override void onCloseFinished()
	{
		graph.inputField.text = string.Empty;
		isConnected = false;
		isAnimatingSizes = false;
		KillWindowTweenCarthage ();
		CloseLinkedWindows ();
	}
	public void CallScroll()
	{
		isScrolling = true;
		graph.animator.Play ("ScipioScroll", -1, 0f);
		audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonScipioError);
	}
	public void CallEnter()
	{
		// The comparison ignores case, so "SCIPIO" is accepted too.
		if (graph.inputField.text.ToLower () == "scipio") {
			CodeConfirmed ();
		} else {
			CallScroll ();
		}
	}
	public void CodeConfirmed()
	{
		// Stays true until AfterWindows or the end of closing clears it.
		isAnimatingSizes = true;
		graph.animator.Play ("ScipioConfirm", -1, 0f);
		isConnected = true;
		GameScene.UpdateFocus ();
		audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonScipioConfirmation);
	}
	public override void raz()
	{
		// Clears connection state and both history lines, then ends the virtual access procedure
		// with false, unlike the true passed on close.
		isConnected = false;
		lastCodeSubmitted = string.Empty;
		lastCodeSubmittedUpper = string.Empty;
		GameScene.gProcedures.virtualAccess.terminer (false);
	}
}
