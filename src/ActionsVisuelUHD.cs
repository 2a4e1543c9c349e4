/*
 * Runs a window that shows a live 3D camera feed following Aelita's guide while she is
 * virtualized. initialisation binds the prefab's camera pivot, mask, map annex and status box.
 * Each UpdateTimersFast call runs canOpen, which both checks whether a feed is possible and sets
 * the camera culling mask (tower interior, territory, or nothing plus a status message). setVisual
 * then switches the feed on or off, with the actif flag keeping its transitions from repeating.
 * The static fields towerState, rotateUp and isFading are shared by every instance.
 */
using UnityEngine;
using DG.Tweening;

public class ActionsVisuelUHD : ActionsF {
	
	
	public FVisuelUHDPrefab graph;
	public static bool rotateUp = false;
	public float originalYScale = 1f;

	public int avancement;

	/// <summary>
	/// True while the map annex is closed, so its open and close animations play only when the
	/// state flips.
	/// </summary>
	private bool annexeClose = true;
	public bool appel_1_fois_par_virt;
	public bool actif;
	/// <summary>
	/// Id of the territory whose background colour was last applied; setVisual repaints only when
	/// the guide's territory Id differs from it.
	/// </summary>
	public int lastSectorID;
	private CarteGraph cg;
	/// <summary>
	/// True when the feed should show a tower interior rather than the territory; canOpen reads it
	/// to pick the culling mask.
	/// </summary>
	private static bool towerState;
	public LyokoGuide g;
	/// <summary>
	/// Set while a timed colour fade runs, blocking new fades until completerFade clears it.
	/// </summary>
	private static bool isFading;
	
	public ActionsVisuelUHD(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {}
	
	
	public override void initialisation(FContentPrefab fenetreGameObject) {
		
		base.initialisation(fenetreGameObject);
		
		this.graph = fenetreGameObject.GetComponent<FVisuelUHDPrefab>();
		
		this.graph.transitionFader.gameObject.SetActive(false);

		this.originalYScale = this.graph.rawImageContainer.transform.localScale.y;
		this.graph.camPivot = GameScene.camPivotVisuel;
		this.graph.camVisuel = GameScene.camVisuel;
		
		this.graph.af = this;
		this.cg = this.graph.addCG();
		
		this.graph.scanLineJitterAnm = GameScene.camVisuel.GetComponent<Animator>();
		this.graph.camPivot.SetActive(false);
		
		this.graph.maskComplet.gameObject.SetActive(true);
		// A zero duration applies the 0.85 dimming at once, so the feed starts mostly masked.
		this.graph.maskComplet.DOFade(0.85f, 0f);
		
		setVisual(false, true, false);
		this.graph.annexe.gameObject.SetActive(false);
		// The status box starts hidden and fully transparent, with the connection-failure heading
		// and the generic description.
		this.graph.unstableBox.SetActive(false);
		this.graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0f;
		this.graph.unstableBoxTXT.text = MSG.getWord("connexionEchec");
		this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_description");
		this.graph.unstableBoxTXT3.text = "";
		
	}
	
	public override void onOpenStarted() {
		// Forcing true first makes setTowerInterior(false) see a change and reset to the territory
		// view, but only when a guide is already known.
		towerState = true;
		this.setTowerInterior(false);
		this.graph.camPivot.SetActive(true);
		this.graph.maskComplet.DOFade(0.85f, 0f);
		this.audioSourceFenetre.loop = false;
		// Normalized time 1 jumps straight to the last frame of the empty-map clip instead of
		// playing it.
		this.graph.annexe.anim.Play("annexeCarteEmpty", 0, 1f);
	}
	
	public override void onOpenFinished() {
		this.graph.annexe.gameObject.SetActive(false);
		this.graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
		this.graph.carteanim.setLGref(VarG.aelita);
	}
	
	public override void onCloseStarted() {
		// The close animation plays only if the annex is open; setVisual(false) then fades the
		// mask to 0.85 and clears the culling mask.
		if (!this.annexeClose) {
			this.annexeClose = true;
			this.graph.annexe.anim.Play("annexeCarteClose");
		}
		this.setVisual(false, false, false);
		rotateUp = false;
	}
	
	public override void onCloseFinished() {
		// actif is cleared directly, so none of setVisual's fade or sound steps run here.
		this.actif = false;
		foreach (Territoire territoire in Territoire.liste) {
			if (territoire.elementTerritoiresUHD != null) {
				territoire.elementTerritoiresUHD.gameObject.SetActive(false);
			}
		}
		this.graph.annexe.gameObject.SetActive(false);
		this.graph.camPivot.SetActive(false);
	}
	
	public void tryToOpen() {
		// Three outcomes: an already-open notice, opening the window, or an anomaly message when
		// canOpen fails.
		if (IsOpen(false)) {
			MSG.affDEJAinit(MSG.getWName("visuelAelita"), MSGcolor.blue);
		} else if (this.canOpen()) {
			Execution(true);
		} else {
			ActionsAnomalie.executionMultiple("visuelAelitaImpo");
		}
	}
	
	private bool canOpen() {
		// Checks run in this order, and each failure leaves an explanation in the status box; the
		// not-virtualized case changes no text. The Carthage check returns before any culling
		// change.
		if (!VarG.aelita.isVirt()) {
			return false;
		}
		this.g = VarG.aelita.GetGuide();
		if (VarG.aelita.IsUnconscious()) {
			this.graph.camVisuel.cullingMask = this.graph.nothing;
			this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableUnconscious");
			return false;
		}
		if (this.g.GetTerritoire() == VarG.carthage && !this.g.inTour) {
			this.graph.unstableBoxTXT2.text = MSG.getWord("indispoVersion");
			return false;
		}
		// Any guide transition, falling, transporter use or creation/destruction blocks the feed,
		// as does company: inside a tower Aelita must be alone in it, outside she must be alone on
		// the territory. Movement cases get the unstable-movement text; the rest get the generic
		// description.
		if (this.g.lgTransition == LgTransitions.tour || this.g.lgTransition == LgTransitions.tourUp || this.g.lgTransition == LgTransitions.territoire || VarG.aelita.isInTransporteur() || this.g.enCreationDestruction || this.g.enChute || (!this.g.inTour && !VarG.aelita.isAloneOnTerritoire()) || (this.g.inTour && !VarG.aelita.isAloneInTower())) {
			this.graph.camVisuel.cullingMask = this.graph.nothing;
			if (this.g.lgTransition == LgTransitions.tour || this.g.lgTransition == LgTransitions.tourUp || this.g.lgTransition == LgTransitions.territoire) {
				this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
				return false;
			}
			if (this.g.enChute) {
				this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
				return false;
			}
			this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_description");
			return false;
		}
		// Vehicle example: on Carthage outside a tower the answer is the version notice with the
		// mask untouched; on Carthage inside a tower with no transition the mask is cleared and
		// the generic impossibility text is shown.
		if (this.g._currentVehicule != null) {
			if (this.g._currentVehicule.lgTransition == LgTransitions.tour || this.g._currentVehicule.lgTransition == LgTransitions.territoire || this.g._currentVehicule.enChute || this.g._currentVehicule.GetTerritoire() == VarG.carthage) {
				if (this.g._currentVehicule.GetTerritoire() == VarG.carthage && !this.g._currentVehicule.inTour) {
					this.graph.unstableBoxTXT2.text = MSG.getWord("indispoVersion");
					return false;
				}
				this.graph.camVisuel.cullingMask = this.graph.nothing;
				if (this.g._currentVehicule.lgTransition == LgTransitions.tour || this.g._currentVehicule.lgTransition == LgTransitions.territoire) {
					this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
					return false;
				}
				if (this.g._currentVehicule.enChute) {
					this.graph.unstableBoxTXT2.text = MSG.getWord("envoyerVisuel_unstableMovement");
					return false;
				}
				this.graph.unstableBoxTXT2.text = MSG.getWord("visuelAelitaImpo");
				return false;
			}
		}
		// The tower interior is loaded from the vehicle's enterable-tower id when riding, else
		// from the guide's. The culling mask changes only while the carrier has no transition,
		// otherwise the current mask stays.
		if (towerState)
		{
			if (this.g._currentVehicule != null)
			{
				TowerInterior3D.SetTo(Tour.getByID(this.g._currentVehicule.id_UNIV_tourEntrable));
			}
			else
			{
				TowerInterior3D.SetTo(Tour.getByID(this.g.id_UNIV_tourEntrable));
			}
			if ((this.g._currentVehicule != null && this.g._currentVehicule.lgTransition == LgTransitions.nothing) || (this.g._currentVehicule == null && this.g.lgTransition == LgTransitions.nothing))
			{
				this.graph.camVisuel.cullingMask = this.graph.towerInteriorUHD;
			}
		}
		else if ((this.g._currentVehicule != null && this.g._currentVehicule.lgTransition == LgTransitions.nothing) || (this.g._currentVehicule == null && this.g.lgTransition == LgTransitions.nothing))
		{
			this.graph.camVisuel.cullingMask = this.graph.territoireUHD;
		}
		return true;
	}
	
	public override void UpdateTimersFast() {
		if (this.canOpen()) {
			// A recyclable guide keeps the window from being refreshed even when canOpen succeeds.
			if (IsOpen(false) && !this.g.recyclable) {
				this.setVisual(true, false, false);
				if (this.etat == eFenetre.ouvert) {
					// The annex opens when the guide has no map communication and closes when it
					// has one, and only in the fully open window state.
					if (this.g.hasComCarte()) {
						if (!this.annexeClose) {
							this.annexeClose = true;
							this.graph.annexe.anim.Play("annexeCarteClose");
						}
					} else if (this.annexeClose) {
						this.annexeClose = false;
						if (!this.graph.annexe.gameObject.activeSelf) {
							this.graph.annexe.gameObject.SetActive(true);
						}
						this.graph.annexe.anim.Play("annexeCarteOpen");
					}
				}
				// The two named vehicles get a camera pivot 0.1 units lower than the default 1.5.
				if (this.g._currentVehicule != null && (this.g._currentVehicule.nom == "overwing" || this.g._currentVehicule.nom == "overbike"))
				{
					this.graph.camPivot.transform.localPosition = new UnityEngine.Vector3(0f, 1.4f, -0.5f);
				}
				else
				{
					this.graph.camPivot.transform.localPosition = new UnityEngine.Vector3(0f, 1.5f, -0.5f);
				}
			}
		} else {
			this.setVisual(false, false, false);
			// Leaving virtualization drops the guide and closes the window; other failures only
			// turn the feed off.
			if (!VarG.aelita.isVirt()) {
				this.g = null;
				fermer();
			}
		}
	}
	
	public void updateTimerFromLG() {
		// Pushes the guide's PV, AP and defense mode to the graph created in initialisation.
		if (IsOpen(false) && this.cg != null && this.g != null) {
			this.cg.maj(this.g.PV, this.g.AP, this.g.ModeDefense);
		}
		// The vehicle's inTour takes priority over the guide's when riding. A missing or
		// recyclable guide is re-fetched from Aelita if she is virtualized, otherwise cleared.
		if (this.g != null && !this.g.recyclable) {
			if (this.g._currentVehicule != null) {
				if (this.g._currentVehicule.inTour) {
					this.setTowerInterior(true);
				} else {
					this.setTowerInterior(false);
				}
			} else if (this.g.inTour) {
				this.setTowerInterior(true);
			} else {
				this.setTowerInterior(false);
			}
		} else if (VarG.aelita.isVirt()) {
			this.g = VarG.aelita.GetGuide();
		} else {
			this.g = null;
		}
	}
	
	public void setTowerInterior(bool onOff) {
		if (this.g != null) {
			// Also runs when the mask is neither view (for example nothing or 0), so the tower
			// interior is set up again after the feed was disrupted.
			if (onOff != towerState || (this.graph.camVisuel.cullingMask != this.graph.towerInteriorUHD && this.graph.camVisuel.cullingMask != this.graph.territoireUHD)) {
				towerState = onOff;
				if (towerState) {
					if (this.g._currentVehicule != null) {
						// The up or down interior is chosen from the vehicle's upTour when riding,
						// else the guide's; switching off only updates the flag.
						if (this.g._currentVehicule.upTour) {
							TowerInterior3D.SetUp(false);
						} else {
							TowerInterior3D.SetDown(false);
						}
					} else if (this.g.upTour) {
						TowerInterior3D.SetUp(false);
					} else {
						TowerInterior3D.SetDown(false);
					}
				}
			}
		}
	}
	
	public void setVisual(bool toON, bool direct = false, bool andClose = false) {
		if (toON) {
			// The first switch-on attaches the pivot to the guide, shows the territory element,
			// plays the scanline intro, fades the mask from its current value to 0 over 3 s after
			// a 0.5 s delay, starts the idle loop and fades the status box out.
			if (!this.actif) {
				this.actif = true;
				this.graph.camPivot.SetActive(true);
				this.graph.camPivot.transform.SetParent(this.g.transform);
				this.graph.camPivot.transform.DORotate(Vector3.zero, 0.01f, RotateMode.Fast);
				rotateUp = false;
				if (this.g.GetTerritoire().elementTerritoiresUHD != null) {
					this.g.GetTerritoire().elementTerritoiresUHD.gameObject.SetActive(true);
				}
				this.graph.scanLineJitterAnm.Play("visuelUHD_in", -1, 0f);
				// Killing the running mask tween first keeps an earlier fade from fighting the new
				// one.
				this.graph.maskComplet.DOKill(false);
				this.graph.maskComplet.DOFade(0f, 3f).SetDelay(0.5f);
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
				this.audioSourceFenetre.loop = true;
				this.audioSourceFenetre.clip = BanqueSonore.Instance.sonVisuelIdle;
				this.audioSourceFenetre.Play();
				this.graph.unstableBox.SetActive(true);
				this.graph.unstableBox.GetComponent<CanvasGroup>().DOFade(0f, 0.2f).OnComplete(() => {
					this.graph.unstableBox.SetActive(false);
				});
			}
			// Runs on every switch-on call, so moving to another territory recolours the
			// background without replaying the intro.
			if (this.lastSectorID != this.g.GetTerritoire().Id) {
				this.graph.camVisuel.backgroundColor = this.g.GetTerritoire().BgVisuelColor;
				this.lastSectorID = this.g.GetTerritoire().Id;
			}
		} else {
			if (this.actif) {
				this.actif = false;
				this.graph.scanLineJitterAnm.Play("visuelUHD_out", -1, 0f);
				this.audioSourceFenetre.loop = false;
				this.audioSourceFenetre.Stop();
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVisuelStartEnd);
				this.graph.maskComplet.DOKill(false);
				// With andClose the mask goes fully opaque and then closes the window; otherwise
				// it settles at 0.85 and then clears the culling mask.
				if (andClose) {
					this.graph.maskComplet.DOFade(1f, 0.1f).OnComplete(this.fermer);
				} else {
					this.graph.maskComplet.DOFade(0.85f, 0.1f).OnComplete(this.cullingToZero);
				}
				// The pivot is moved back under the 3D stage so it no longer follows the guide.
				this.graph.camPivot.transform.SetParent(GameScene.stage3D.transform);
			}
			// Shows the status box with a 0.2 s fade-in only if it is hidden, so repeated off
			// calls don't restart the fade.
			if (!this.graph.unstableBox.activeSelf) {
				this.graph.unstableBox.GetComponent<CanvasGroup>().alpha = 0f;
				this.graph.unstableBox.SetActive(true);
				this.graph.unstableBox.GetComponent<CanvasGroup>().DOFade(1f, 0.2f);
			}
		}
	}
	
	// the view fades out when its guide is destroyed (LyokoGuide.destroy_LyokoGuide)
	public void destroy_LyokoGuide(bool direct = false, bool isRemoving = false, bool isWhite = false) {
		// Forwards all three flags unchanged.
		this.colorFadeTransition(direct, isRemoving, isWhite);
	}
	
	private void colorFadeTransition(bool direct = false, bool isRemoving = false, bool isWhite = false) {
		if (!isFading) {
			// Adding happens only when the fader is hidden, removing only when it is shown; any
			// other call does nothing.
			if ((!isRemoving && !this.graph.transitionFader.gameObject.activeSelf) || (isRemoving && this.graph.transitionFader.gameObject.activeSelf)) {
				if (!isRemoving) {
					if (isWhite) {
						this.graph.transitionFader.color = Color.white;
					} else {
						this.graph.transitionFader.color = Color.black;
					}
				}
				this.graph.transitionFader.gameObject.SetActive(true);
				// The direct path sets the renderer alpha at once and completes the fade in the
				// same call. The timed path resets the renderer alpha, then tweens the colour
				// alpha over 0.4 s.
				if (direct) {
					if (isRemoving) {
						this.graph.transitionFader.CrossFadeAlpha(0f, 0f, true);
						this.completerFade(isRemoving);
					} else {
						this.graph.transitionFader.CrossFadeAlpha(1f, 0f, true);
						this.completerFade(isRemoving);
					}
				} else {
					isFading = true;
					if (isRemoving) {
						this.graph.transitionFader.CrossFadeAlpha(0f, 0f, true);
						this.graph.transitionFader.DOFade(0f, 0.4f).OnComplete(() => this.completerFade(isRemoving));
					} else {
						this.graph.transitionFader.CrossFadeAlpha(0f, 0f, true);
						this.graph.transitionFader.DOFade(1f, 0.4f).OnComplete(() => this.completerFade(isRemoving));
					}
				}
			}
		}
	}
	
	private void completerFade(bool isRemoving = false) {
		// The fader object is hidden only after a removal; after an add it stays shown for a later
		// removal.
		if (isRemoving) {
			this.graph.transitionFader.gameObject.SetActive(false);
		}
		isFading = false;
	}
	
	private void cullingToZero() {
		// A mask of 0 makes the camera render no layers.
		this.graph.camVisuel.cullingMask = 0;
	}
	
	public void lockCamControl(bool a) {
		// Only applies while the feed is active; passing true disables camera control.
		if (this.actif) {
			this.graph.camControl.enabled = !a;
		}
	}
	
}
