/*
 * Drives one animated button menu of a map interface: it fills a list of BtnCom buttons from the
 * state of the guide selected in ActionsComCarte, and slides in or out. initialisation must run
 * first, because it stores the acc reference that every other method reads. affichage resets the
 * buttons and calls textUpdate, which fills them. desaffichage clears the buttons and hides the
 * menu. The show and hide animations tween the RectTransform between baseCRD and moveCRD and the
 * Image fill between 0 and 1, and the CanvasGroup takes input only after a show finishes.
 * textUpdate uses typeM and acc.chosenSMenu to choose among attack, target, navigation, action and
 * location layouts, and hides the buttons it does not fill.
 */
using DG.Tweening;

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MenuCom : MonoBehaviour
{
	/// <summary>
	/// Selects which layout textUpdate builds, which side initialisation hides the menu on, and
	/// whether showing the menu opens a secondary menu.
	/// </summary>
	public TypeMenu typeM;
	/// <summary>
	/// Buttons are filled by index: slot 0 is the first entry. Layouts write to btnList[i] without
	/// bounds checks, so the list must hold as many buttons as the longest layout uses.
	/// </summary>
	public List<BtnCom> btnList = new List<BtnCom>();

	/// <summary>
	/// Hidden position: the show tween starts here and the hide tween returns here. initialisation
	/// overwrites it, whatever the inspector holds.
	/// </summary>
	[HideInInspector]
	public Vector2 baseCRD;
	/// <summary>
	/// Shown position: the show tween ends here. initialisation always sets it to the origin.
	/// </summary>
	[HideInInspector]
	public Vector2 moveCRD;

	/// <summary>
	/// Gates input: the hide path and initialisation switch off interactable and blocksRaycasts,
	/// and a show switches them on, after its tween when animated.
	/// </summary>
	public CanvasGroup cg;

	/// <summary>
	/// Shared controller, assigned only in initialisation. It supplies the selected guide
	/// (guideCible), the guide or its vehicle (guideCibleOrVehicle), the chosen secondary menu and
	/// the secondary-menu flag.
	/// </summary>
	private ActionsComCarte acc;



	/// <summary>
	/// Closes the secondary menu when the pointer leaves, except while the guide or vehicle is
	/// inside a tower or while the selected guide is the current Carthage interface user. In those
	/// cases the menu stays open.
	/// </summary>
	public void OnMouseExit()
	{
		if (acc.graph.inSecondaryMenu && !acc.guideCibleOrVehicle.inTour && acc.guideCible != LyokoElement.carthageInterfaceUser)
		{
			acc.quitMenuSecondaire();
		}
	}
	/// <summary>
	/// Releasing the mouse over the menu closes an open secondary menu unless the guide or vehicle
	/// is inside a tower. Unlike OnMouseExit, this does not check the interface user.
	/// </summary>
	public void OnMouseUp()
	{
		if (acc.graph.inSecondaryMenu && !acc.guideCibleOrVehicle.inTour)
		{
			acc.quitMenuSecondaire();
		}
	}



	/// <summary>
	/// Shows the menu and fills it. The object is activated before textUpdate runs, because
	/// textUpdate returns early on an inactive component.
	/// </summary>
	public void affichage(bool withAnim = true)
	{
		acc.desaffInfo();
		gameObject.SetActive(true);
		// DOKill stops tweens without completing them. A hide tween that is still running
		// therefore cannot fire setDisable and deactivate the menu that is being shown.
		GetComponent<RectTransform>().DOKill();
		GetComponent<Image>().DOKill();

		// ARBORESCENCE and maze are root menus, so showing one clears inSecondaryMenu. Every other
		// type sets it, which turns on the close-on-exit and close-on-mouse-up checks above.
		if (typeM == TypeMenu.ARBORESCENCE || typeM == TypeMenu.maze)
		{
			acc.graph.inSecondaryMenu = false;
		}
		else
		{
			acc.graph.inSecondaryMenu = true;
		}

		if (withAnim)
		{
			// Restarts from the hidden position so the slide always covers the full path, even if
			// a hide was interrupted halfway.
			GetComponent<RectTransform>().anchoredPosition = baseCRD;
			GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
			// Snapping is on, so the position is rounded to whole units. Input stays blocked until
			// OnComplete calls setInteractable.
			GetComponent<RectTransform>().DOAnchorPos(moveCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(setInteractable);
		}
		else
		{
			// Without animation the end state is applied at once, and input is switched on
			// immediately.
			GetComponent<Image>().fillAmount = 1f;
			GetComponent<RectTransform>().anchoredPosition = moveCRD;
			cg.interactable = true;
			cg.blocksRaycasts = true;
		}

		// Every button starts hidden with a blank label and its inner btn object active.
		// textUpdate then shows and labels the slots that its layout uses.
		foreach (BtnCom bc in btnList)
		{
			bc.setName(string.Empty, false);
			bc.gameObject.SetActive(false);
			bc.btn.SetActive(true);
		}

		textUpdate();
	}

	/// <summary>
	/// Hides the menu. Because of the activeSelf check, calling it on a menu that is already hidden
	/// does nothing.
	/// </summary>
	public void desaffichage(bool withAnim = true)
	{
		if (gameObject.activeSelf)
		{
			GetComponent<RectTransform>().DOKill();
			GetComponent<Image>().DOKill();
			// Input is cut before the hide tween starts, so the buttons cannot be clicked while
			// the menu slides out.
			cg.interactable = false;
			cg.blocksRaycasts = false;

			// Unlike affichage, this also hides each inner btn and resets buttonAction to nothing,
			// so a stale action cannot be triggered later.
			foreach (BtnCom bc in btnList)
			{
				bc.setName(string.Empty, false);
				bc.gameObject.SetActive(false);
				bc.btn.SetActive(false);
				bc.buttonAction = TypeButtonAction.nothing;
			}

			if (withAnim)
			{
				gameObject.SetActive(true);
				GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
				// The slide back to baseCRD ends by deactivating the object through setDisable.
				// Running the whole animated path takes menuAnimSpeed.
				GetComponent<RectTransform>().DOAnchorPos(baseCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(setDisable);
			}
			else
			{
				// The instant path sets the fill to empty and deactivates at once, with no tween,
				// and so no OnComplete.
				GetComponent<Image>().fillAmount = 0f;
				gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Hook for descending a tower: it hides this menu with the same animation choice.
	/// </summary>
	public void afterDescendreTour(bool withAnim = true) { desaffichage(withAnim); }
	/// <summary>
	/// Hook for the other descent event: it shows the menu again and rebuilds its buttons.
	/// </summary>
	public void afterDescendreSkidbladnir(bool withAnim = true) { affichage(withAnim); }

	/// <summary>
	/// OnComplete callback of the show tween. Input is allowed only once the menu has reached
	/// moveCRD.
	/// </summary>
	private void setInteractable()
	{
		cg.interactable = true;
		cg.blocksRaycasts = true;
	}

	/// <summary>
	/// OnComplete callback of the hide tween. It is public, so a caller can also deactivate the
	/// menu directly.
	/// </summary>
	public void setDisable()
	{
		gameObject.SetActive(false);
	}



	/// <summary>
	/// Rebuilds the button labels and actions from the current selection. Combat with the guide's
	/// own turn active gives the attack, combo or target lists. Any other state gives navigation,
	/// actions or locations.
	/// </summary>
	public void textUpdate()
	{
		// Changes that arrive while the menu is hidden are dropped. affichage calls this again
		// after activation, so nothing is lost.
		if (!isActiveAndEnabled)
		{
			return;
		}

		// Needs a selected guide with a non-empty name. Otherwise no button is touched, and they
		// keep whatever state affichage or desaffichage left.
		if (acc.guideCible != null && acc.guideCible.nom != string.Empty && isActiveAndEnabled)
		{
			// The combat layouts are used only while a battle is running and the guide is not
			// waiting for its turn. Waiting guides fall through to the non-combat layouts.
			if (acc.guideCible.en_combatEnCours && !acc.guideCible.attendsBattleTurn)
			{
				// Attack names come from the guide's life reference. Slot i shows attack i, and
				// only slots below both counts are filled.
				List<string> attaques = RefLyokoLife.Get(acc.guideCible.nom).attaquesListe;

				if (typeM == TypeMenu.ARBORESCENCE)
				{
					// The acc action-3 button is enabled only when the special gauge has reached
					// 100.
					if (LyokoGuerrier.getByName(acc.guideCible.nom).jaugeAttaqueSpeciale >= 100)
					{
						acc.btnaction3set(true);
					}
					else
					{
						acc.btnaction3set(false);
					}

					for (int i = 0; i < btnList.Count; i++)
					{
						if (i < attaques.Count)
						{
							bool grey = false;
							int cost = 0;
							int charge = 0;
							bool needsCharge = false;

							// Slot index picks the cost: 0 normal, 1 powerful, 3 special, 4 combo,
							// 5 sacrifice, from the difficulty settings. Slots 3 to 5 also read
							// charges 0 to 2. Slot 2 costs the number of fighters that
							// GetAllFighters_FromIdenticBattle returns with the flag true. Any
							// higher slot costs 0.
							switch (i)
							{
								case 0:
									cost = DifficultyManager.getDifficultyAtk().getAPcost_atkNormale();
									break;
								case 1:
									cost = DifficultyManager.getDifficultyAtk().getAPcost_atkPuissante();
									break;
								case 2:
									cost = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCibleOrVehicle, true).Count;
									break;
								case 3:
									cost = DifficultyManager.getDifficultyAtk().getAPcost_atkSpeciale();
									charge = acc.guideCible.chargementAtkSCS[0];
									needsCharge = true;
									break;
								case 4:
									cost = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
									charge = acc.guideCible.chargementAtkSCS[1];
									needsCharge = true;
									break;
								case 5:
									cost = DifficultyManager.getDifficultyAtk().getAPcost_atkSacrifice();
									charge = acc.guideCible.chargementAtkSCS[2];
									needsCharge = true;
									break;
							}

							// Example: with AP 3 and cost 4, the button is greyed. With AP 10, a
							// slot-3 charge of 80 still greys it, because slots 3 to 5 need a
							// charge of 100.
							if (acc.guideCible.AP < cost || (needsCharge && charge < 100))
							{
								grey = true;
							}

							// A cost of 0 drops the " (cost)" suffix. The charge value is passed
							// to the button in both cases.
							if (cost > 0)
							{
								btnList[i].setName(attaques[i] + " (" + cost + ")", false, grey, charge);
							}
							else
							{
								btnList[i].setName(attaques[i], false, grey, charge);
							}

							if (!btnList[i].gameObject.activeSelf)
							{
								btnList[i].gameObject.SetActive(true);
							}
						}
					}
				}
				else if (typeM == TypeMenu.secondaire)
				{
					// Combo menu: there is one button per fighter returned with the flag false,
					// labelled with the selected guide's translated name, the ally's name and the
					// combo cost.
					if (acc.chosenSMenu == SecondaryMenu.combo)
					{
						List<LyokoGuide> allies = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCibleOrVehicle, false);
						for (int i = 0; i < btnList.Count; i++)
						{
							if (i < allies.Count)
							{
								if (!btnList[i].gameObject.activeSelf)
								{
									btnList[i].gameObject.SetActive(true);
								}

								int cost = DifficultyManager.getDifficultyAtk().getAPcost_atkCombo();
								bool grey = false;
								// The button is greyed only when both the selected guide and that
								// ally lack the AP, so one of them having enough AP keeps it
								// usable.
								if (acc.guideCible.AP < cost && allies[i].AP < cost)
								{
									grey = true;
								}
								btnList[i].setName(acc.guideCible.nomTraduit + " + " + allies[i].nomTraduit + " (" + cost + ")", false, grey, true);
							}
							else if (btnList[i].gameObject.activeSelf)
							{
								// Buttons past the end of the list are blanked and hidden. Buttons
								// that are already hidden are left alone.
								btnList[i].setName(string.Empty, false);
								btnList[i].gameObject.SetActive(false);
							}
						}
					}

					if (acc.chosenSMenu == SecondaryMenu.cibleAllies || acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
					{
						List<LyokoGuide> cibles;
						// Enemy targets use the flag true and ally targets the flag false, both
						// counted from guideCible. The last setName argument is true only for
						// enemies.
						if (acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
						{
							cibles = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCible, true);
						}
						else
						{
							cibles = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(acc.guideCible, false);
						}

						for (int i = 0; i < btnList.Count; i++)
						{
							if (i < cibles.Count)
							{
								if (!btnList[i].gameObject.activeSelf)
								{
									btnList[i].gameObject.SetActive(true);
								}

								if (acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
								{
									btnList[i].setName(cibles[i].nomTraduit, false, false, true);
								}
								else
								{
									btnList[i].setName(cibles[i].nomTraduit, false, false, false);
								}
							}
							else if (btnList[i].gameObject.activeSelf)
							{
								btnList[i].setName(string.Empty, false);
								btnList[i].gameObject.SetActive(false);
							}
						}
					}
				}
			}
			else
			{
				if (typeM == TypeMenu.maze)
				{
					// Maze menu layout: slot 0 follows a warrior and slot 1 opens actions. Other
					// slots keep the state affichage gave them.
					AddBtn_FollowLyokoWarriors(0);
					btnList[1].buttonAction = TypeButtonAction.actions;
					btnList[1].setName(MSG.getWord("actions"), false);
				}

				if (typeM == TypeMenu.ARBORESCENCE)
				{
					// A passenger gets only one button, to get off the vehicle, and every other
					// button is hidden.
					if (acc.guideCible.isPassager())
					{
						btnList[0].init(acc, typeM, MSG.getWord("descendre") + " " + acc.guideCible._currentVehicule.nomTraduit, false, false, TypeButtonAction.descendreOverV);
						for (int i = 1; i < btnList.Count; i++)
						{
							if (btnList[i].gameObject.activeSelf)
							{
								btnList[i].gameObject.SetActive(false);
							}
						}
					}
					else if (acc.guideCible.isConducteur() && !acc.guideCibleOrVehicle.rvoController.gravity)
					{
						btnList[0].init(acc, typeM, MSG.getWord("backUpVehicle"), false, false, TypeButtonAction.remonterSurface);
						for (int i = 1; i < btnList.Count; i++)
						{
							if (btnList[i].gameObject.activeSelf)
							{
								btnList[i].gameObject.SetActive(false);
							}
						}
					}
					else
					{
						int p = 0;

						// In the arena while the maze is not yet resolved, slot 0 enters the maze,
						// greyed while the maze is closing. Otherwise slot 0 opens locations.
						if (acc.guideCibleOrVehicle.carthagePos == CarthagePos.inArena && acc.guideCibleOrVehicle.territoire.GetMaze().status != MazeStatus.resolved)
						{
							btnList[p].buttonAction = TypeButtonAction.entrerLabyrinthe;
							btnList[p].setName(MSG.getWord("entrerL"), false);
							btnList[p].setGrey(acc.guideCibleOrVehicle.GetTerritoire().GetMaze().status == MazeStatus.closing);
						}
						else
						{
							btnList[p].buttonAction = TypeButtonAction.emplacements;
							// The locations button shows the current objective's name,
							// highlighted, when the objective is a place. Towers and limits are
							// greyed in Carthage while in the core room or the dome void. Any
							// other objective shows the generic label.
							if (acc.guideCibleOrVehicle.objectif != null)
							{
								switch (acc.guideCibleOrVehicle.objectif.elementType)
								{
									case ElementTypes.Tour:
									case ElementTypes.Limite:
										bool grey = false;
										if (acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
										{
											grey = acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid;
										}
										btnList[p].setName(acc.guideCibleOrVehicle.objectif.nomTraduit, true, grey);
										break;
									case ElementTypes.Arena:
									case ElementTypes.Core:
									case ElementTypes.DomeBridge:
									case ElementTypes.DomeVoid:
									case ElementTypes.SouthPole:
									case ElementTypes.GarageSkid:
									case ElementTypes.TunnelForet:
									case ElementTypes.TunnelMontagne:
									case ElementTypes.TunnelDesert:
									case ElementTypes.TunnelBanquise:
									case ElementTypes.CoreDown:
										btnList[p].setName(acc.guideCibleOrVehicle.objectif.nomTraduit, true);
										break;
									default:
										btnList[p].setName(MSG.getWord("emplacements"), false);
										break;
								}
							}
							else
							{
								btnList[p].setName(MSG.getWord("emplacements"), false);
							}
						}
						p++;

						AddBtn_FollowLyokoWarriors(p);
						p++;

						// The monsters and vehicles slots use the same test as slot 0, in reverse.
						// Each shows its objective's name, highlighted, when the objective is a
						// guide of that type.
						if (acc.guideCibleOrVehicle.carthagePos != CarthagePos.inArena || acc.guideCibleOrVehicle.territoire.GetMaze().status == MazeStatus.resolved)
						{
							btnList[p].buttonAction = TypeButtonAction.monstres;
							if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
							{
								LyokoGuide monstre = (acc.guideCibleOrVehicle.objectif as LyokoGuide);
								if (monstre.lgType == LgTypes.Monstre)
								{
									btnList[p].setName(monstre.nomTraduit, true);
								}
								else
								{
									btnList[p].setName(MSG.getWord("monstres"), false);
								}
							}
							else
							{
								btnList[p].setName(MSG.getWord("monstres"), false);
							}
							p++;

							btnList[p].buttonAction = TypeButtonAction.overv;
							if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
							{
								LyokoGuide vehicule = (acc.guideCibleOrVehicle.objectif as LyokoGuide);
								if (vehicule.lgType == LgTypes.Overv)
								{
									btnList[p].setName(vehicule.nomTraduit, true);
								}
								else
								{
									btnList[p].setName(MSG.getWord("overvehicule"), false);
								}
							}
							else
							{
								btnList[p].setName(MSG.getWord("overvehicule"), false);
							}
							p++;
						}
						else
						{
							// In the arena before the maze is resolved, slots 2 and 3 are skipped,
							// so strategies and actions stay at slots 4 and 5. This layout
							// therefore needs at least six buttons.
							p++;
							p++;
						}

						btnList[p].buttonAction = TypeButtonAction.strategies;
						btnList[p].setName(MSG.getWord("strategies"), false);
						p++;

						btnList[p].buttonAction = TypeButtonAction.actions;
						btnList[p].setName(MSG.getWord("actions"), false);
						p++;
					}
				}
				else if (typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD)
				{
					// v is the next free slot. Each layout advances it, and the loop at the end
					// hides everything from v onward.
					int v = 0;

					if (typeM == TypeMenu.secondaire)
					{
						if (acc.chosenSMenu == SecondaryMenu.lyokowarriors || acc.chosenSMenu == SecondaryMenu.monsters || acc.chosenSMenu == SecondaryMenu.overvehicules)
						{
							List<LyokoGuide> guides;
							if (acc.chosenSMenu == SecondaryMenu.lyokowarriors)
							{
								// Warriors and monsters are listed relative to guideCible,
								// vehicles relative to guideCibleOrVehicle, all within that
								// entity's territory. The boolean differs per type.
								guides = LyokoGuideUtilities.GetAllLgIn(acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, acc.guideCible, true, null);
							}
							else if (acc.chosenSMenu == SecondaryMenu.monsters)
							{
								guides = LyokoGuideUtilities.GetAllLgIn(acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, acc.guideCible, false, null);
							}
							else
							{
								guides = LyokoGuideUtilities.GetAllLgIn(acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, acc.guideCibleOrVehicle, true, null);
							}

							// The loop stops at the shorter of the two lists, so v ends equal to
							// the number of guides shown.
							for (v = 0; v < btnList.Count && v < guides.Count; v++)
							{
								if (v < guides.Count)
								{
									if (!btnList[v].gameObject.activeSelf)
									{
										btnList[v].gameObject.SetActive(true);
									}

									bool grey = false;
									if (acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage)
									{
										// A guide nested in another is judged by its container's
										// Carthage position.
										LyokoGuide guide = guides[v];
										if (guides[v].nestedIN != null)
										{
											guide = guides[v].nestedIN;
										}

										// None of the checks below resets grey, so once one sets
										// it the button stays greyed. Same maze, key room,
										// elevator, or one side inside the dome void, bridge or
										// core group while the other side is outside it: each of
										// these greys the button.
										if (acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom && acc.guideCible._currentVehicule != null && guide.carthagePos == CarthagePos.inCoreRoom)
										{
											grey = true;
										}

										if (guide.carthagePos == CarthagePos.inMaze && acc.guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
										{
											grey = true;
										}
										else if (guide.carthagePos == CarthagePos.inKeyRoom || guide.lgTransition == LgTransitions.waitInElevator || guide.lgTransition == LgTransitions.inOutElevator)
										{
											grey = true;
										}
										else if (acc.guideCibleOrVehicle.carthagePos != CarthagePos.inDomeVoid && acc.guideCibleOrVehicle.carthagePos != CarthagePos.onDomeBridge && acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom)
										{
											if (guide.carthagePos == CarthagePos.inDomeVoid || guide.carthagePos == CarthagePos.onDomeBridge || guide.carthagePos == CarthagePos.inCoreRoom)
											{
												grey = true;
											}
										}
										else if (guide.carthagePos != CarthagePos.inDomeVoid && guide.carthagePos != CarthagePos.onDomeBridge && guide.carthagePos != CarthagePos.inCoreRoom)
										{
											grey = true;
										}
									}

									// The guide currently under the guardian's control is always
									// greyed.
									if (VarG.gardienFonction.LGunderControl != null && VarG.gardienFonction.LGunderControl.nom == guides[v].nom)
									{
										grey = true;
									}

									btnList[v].setName(guides[v].nomTraduit, false, grey);
									btnList[v].setGrey(grey);
								}
							}
						}

						if (acc.chosenSMenu == SecondaryMenu.actions)
						{
							LyokoGuerrier guerrier = LyokoGuerrier.getByName(acc.guideCible.nom);

							// While a DNA exchange or correction is pending, slot 0 offers only
							// the cancel. The exchange label is used when both are ready.
							if (guerrier.dna_repairReady || guerrier.dna_exchangeReady)
							{
								if (guerrier.dna_exchangeReady)
								{
									btnList[v].init(acc, typeM, MSG.getWord("cancelExchange"), false, false, TypeButtonAction.DNA_CancelOperation);
								}
								else
								{
									btnList[v].init(acc, typeM, MSG.getWord("cancelCorrection"), false, false, TypeButtonAction.DNA_CancelOperation);
								}

								// This loop leaves v at btnList.Count, so the final clearing loop
								// does nothing. The hiding is done here instead.
								for (v = 1; v < btnList.Count; v++)
								{
									if (btnList[v].gameObject.activeSelf)
									{
										btnList[v].gameObject.SetActive(false);
									}
								}
							}
							else if (acc.guideCible.isRetrievingData && acc.guideCibleOrVehicle != LyokoElement.carthageInterfaceUser)
							{
								btnList[v].init(acc, typeM, MSG.getWord("stopRetrieveData"), false, false, TypeButtonAction.retrieveData_Cancel);

								for (v = 1; v < btnList.Count; v++)
								{
									if (btnList[v].gameObject.activeSelf)
									{
										btnList[v].gameObject.SetActive(false);
									}
								}
							}
							else if (acc.guideCible.isDecypheringDiary)
							{
								btnList[v].init(acc, typeM, MSG.getWord("stopDecryptDiary"), false, false, TypeButtonAction.decypherDiaryCancel);

								for (v = 1; v < btnList.Count; v++)
								{
									if (btnList[v].gameObject.activeSelf)
									{
										btnList[v].gameObject.SetActive(false);
									}
								}
							}
							else
							{
								// Nearby vehicles are fetched up front, but they are used only in
								// the outside-tower branch, to offer boarding.
								List<LyokoGuide> overvsProches = LyokoGuideUtilities.GetAllLgProx(acc.guideCibleOrVehicle, LgTypes.Overv);

								// A guide in transition gets no action buttons. v stays 0 and the
								// final loop clears every slot.
								if (!acc.guideCibleOrVehicle.isInTransition())
								{
									if (acc.guideCibleOrVehicle.inTour)
									{
										// At the top of a tower the guide can descend. One
										// specific guide also gets the two code buttons. Towers
										// with passage add data retrieval, diary decryption for
										// that same guide, and sector destruction when it is
										// available.
										if (acc.guideCibleOrVehicle.upTour)
										{
											btnList[v].init(acc, typeM, MSG.getWord("descendreT"), false, false, TypeButtonAction.descendreTour);
											v++;

											if (acc.guideCibleOrVehicle.inTour && acc.guideCible.nom == "aelita")
											{
												btnList[v].init(acc, typeM, MSG.getWord("codeLyoko"), false, false, TypeButtonAction.codeLyoko);
												v++;
												btnList[v].init(acc, typeM, MSG.getWord("codeEarth"), false, false, TypeButtonAction.codeEarth);
												v++;
											}

											if (Tour.getByID(acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
											{
												// The active flag comes from isRetrievingData. The
												// cancel state itself is handled earlier, by the
												// stopRetrieveData branch.
												btnList[v].init(acc, typeM, MSG.getWord("retrieveData"), acc.guideCible.isRetrievingData, false, TypeButtonAction.retrieveData);
												v++;

												if (acc.guideCibleOrVehicle.inTour && acc.guideCible.nom == "aelita")
												{
													btnList[v].init(acc, typeM, MSG.getWord("decypherDiary"), acc.guideCible.isDecypheringDiary, false, TypeButtonAction.decypherDiary);
													v++;
												}

												if (GameScene.destroySectorAvailable)
												{
													btnList[v].init(acc, typeM, MSG.getWord("destroySector"), false, false, TypeButtonAction.destroySector);
													v++;
												}
											}
										}
										else if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
										{
											btnList[v].init(acc, typeM, MSG.getWord("stopFollow2") + " " + acc.guideCibleOrVehicle.objectif.nomTraduit, false, false, TypeButtonAction.stopFollow);
											v++;
										}
										else
										{
											// The guide counts as in a vehicle when the entity is
											// a vehicle or the guide has a current vehicle.
											// Climbing, exchange and analysis are then greyed.
											bool enVehicule = false;
											if (acc.guideCibleOrVehicle.lgType == LgTypes.Overv || acc.guideCible._currentVehicule != null)
											{
												enVehicule = true;
											}

											btnList[v].init(acc, typeM, MSG.getWord("sortirT"), false, false, TypeButtonAction.sortirTour);
											v++;
											btnList[v].init(acc, typeM, MSG.getWord("monterT"), false, false, TypeButtonAction.monterTour);
											btnList[v].setGrey(enVehicule);
											v++;

											if (Tour.getByID(acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
											{
												btnList[v].init(acc, typeM, MSG.getWord("changeS"), false, false, TypeButtonAction.changeSector);
												v++;
											}

											btnList[v].init(acc, typeM, MSG.getWord("exchangeDNA"), false, false, TypeButtonAction.exchangeDNA);
											btnList[v].setGrey(enVehicule);
											v++;

											if (!guerrier.dna_analyzed)
											{
												btnList[v].init(acc, typeM, MSG.getWord("analyzeDNA"), false, false, TypeButtonAction.analyzeDNA);
												btnList[v].setGrey(enVehicule);
												v++;
											}
											else
											{
												// Once the DNA is analyzed, fusion, confusion and
												// melange offer a repair, and bugEarthCode offers
												// the earth-code repair. In other states no DNA
												// button is added.
												if (guerrier.dna_getState() == DnaModes.fusion || guerrier.dna_getState() == DnaModes.confusion || guerrier.dna_getState() == DnaModes.melange)
												{
													btnList[v].init(acc, typeM, MSG.getWord("repairDNA"), false, false, TypeButtonAction.repairDNA);
													v++;
												}
												if (guerrier.dna_getState() == DnaModes.bugEarthCode)
												{
													btnList[v].init(acc, typeM, MSG.getWord("repairEarthCode"), false, false, TypeButtonAction.repairEarthCode);
													v++;
												}
											}
										}
									}
									else
									{
										if (acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom)
										{
											// Leaving the core is greyed unless the entity is a
											// vehicle.
											btnList[v].init(acc, typeM, MSG.getWord("sortirC"), false, false, TypeButtonAction.sortirCore);
											btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule());
											v++;
										}

										// Entering the core needs the dome void and proximity to
										// the south pole element.
										if (acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && acc.guideCibleOrVehicle.hasCarthageElementProximity(LyokoElement.unique_southPole, 0))
										{
											btnList[v].init(acc, typeM, MSG.getWord("entrerC"), false, false, TypeButtonAction.entrerCore);
											v++;
										}

										if (acc.guideCibleOrVehicle.hasTowerProximity())
										{
											btnList[v].init(acc, typeM, MSG.getWord("entrerT"), false, false, TypeButtonAction.entrerTour);
											v++;
										}

										// A tunnel in reach of the dome void is offered, greyed
										// while that tunnel is closed.
										if (acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && acc.guideCibleOrVehicle.hasTunnelProximity() != null)
										{
											btnList[v].init(acc, typeM, MSG.getWord("useTunnel"), false, false, TypeButtonAction.useTunnel);
											btnList[v].setGrey(!acc.guideCibleOrVehicle.hasTunnelProximity().isOpen);
											v++;
										}

										// The current interface user gets the exit. Others near an
										// interface can approach it, greyed while someone else
										// uses it.
										if (acc.guideCibleOrVehicle == LyokoElement.carthageInterfaceUser)
										{
											btnList[v].init(acc, typeM, MSG.getWord("stopInterface"), false, false, TypeButtonAction.exitInterface);
											v++;
										}
										else if (acc.guideCibleOrVehicle.hasInterfaceProximity())
										{
											btnList[v].init(acc, typeM, MSG.getWord("useInterface"), false, false, TypeButtonAction.approachInterface);
											btnList[v].setGrey(LyokoElement.carthageInterfaceUser != null);
											v++;
										}

										if (acc.guideCible._currentVehicule)
										{
											btnList[v].init(acc, typeM, MSG.getWord("descendre") + " " + acc.guideCible._currentVehicule.nomTraduit, false, false, TypeButtonAction.descendreOverV);
											v++;
										}
										else
										{
											// At most the first three nearby vehicles are checked.
											// Only the three recognised lowercase names produce a
											// board button, so unknown vehicles add nothing.
											for (int k = 0; k < 3 && k < overvsProches.Count; k++)
											{
												TypeButtonAction monterAction = TypeButtonAction.nothing;
												string nomOverv = overvsProches[k].nom.ToLower();

												if (nomOverv == "overbike")
												{
													monterAction = TypeButtonAction.monterOverbike;
												}
												else if (nomOverv == "overwing")
												{
													monterAction = TypeButtonAction.monterOverwing;
												}
												else if (nomOverv == "overboard")
												{
													monterAction = TypeButtonAction.monterOverboard;
												}

												if (monterAction != TypeButtonAction.nothing)
												{
													btnList[v].init(acc, typeM, MSG.getWord("monter") + " " + overvsProches[k].nomTraduit, false, false, monterAction);
													v++;
												}
											}
										}

										// One specific guide gets send-visual and self-clone.
										// Self-clone is greyed unless the clone status is 0 and
										// the guide is outside Carthage, outside a tower and not
										// in transition.
										if (acc.guideCible.nom == "aelita")
										{
											btnList[v].init(acc, typeM, MSG.getWord("envoyerVisuel"), false, false, TypeButtonAction.sendVisual);
											v++;

											btnList[v].init(acc, typeM, MSG.getWord("cloneDoCreate"), false, false, TypeButtonAction.selfClone);
											btnList[v].setGrey(ActionsF.clonageLG.cloneStatus != 0 || acc.guideCibleOrVehicle.territoire == VarG.carthage || acc.guideCibleOrVehicle.inTour || acc.guideCibleOrVehicle.isInTransition());
											v++;

											// The guardian clone needs a controlled guide, a
											// guardian in the same territory and the same idle,
											// outside-Carthage, outside-tower, no-transition
											// conditions.
											if (VarG.gardienFonction.LGunderControl != null
												&& LyokoGuide.getByName("gardien") != null
												&& acc.guideCibleOrVehicle.GetTerritoire() == LyokoGuide.getByName("gardien").GetTerritoire()
												&& ActionsF.clonageLG.cloneStatus == 0
												&& acc.guideCibleOrVehicle.territoire != VarG.carthage
												&& !acc.guideCibleOrVehicle.inTour
												&& !acc.guideCibleOrVehicle.isInTransition())
											{
												btnList[v].init(acc, typeM, MSG.getWord("cloneForGuardian"), false, false, TypeButtonAction.guardianClone);
												v++;
											}
										}

										// A different specific guide gets the AP reload button.
										if (acc.guideCible.nom == "odd")
										{
											btnList[v].init(acc, typeM, MSG.getWord("reloadAP"), false, false, TypeButtonAction.reloadAP);
											v++;
										}
									}
								}
							}
						}
					}

					if (typeM == TypeMenu.secondaireD && acc.chosenSMenu == SecondaryMenu.emplacement)
					{
						// In Carthage with the maze resolved, a fixed set of destinations is
						// listed in this order, 11 or 12 of them depending on whether the garage
						// exists. The last slot then holds the actions button.
						if (acc.guideCibleOrVehicle.GetTerritoire() == VarG.carthage && acc.guideCibleOrVehicle.territoire.GetMaze().status == MazeStatus.resolved)
						{
							if (!btnList[v].gameObject.activeSelf)
							{
								btnList[v].gameObject.SetActive(true);
							}
							btnList[v].init(acc, typeM, MSG.getWord("arena"), false, false, TypeButtonAction.goToArena);
							btnList[v].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							if (!btnList[v].gameObject.activeSelf)
							{
								btnList[v].gameObject.SetActive(true);
							}
							// The tower button uses the territory's first tower. Its gauge colour
							// shows which of three activators holds the tower, or cyan for none.
							Tour tourCarthage = acc.guideCibleOrVehicle.GetTerritoire().listeTours[0];
							btnList[v].init(acc, typeM, tourCarthage.nomTraduit, false, false, TypeButtonAction.goToTowerRoom);
							if (tourCarthage.IsActivatedBy("lorrizo"))
							{
								btnList[v].setColorGauge_Green();
							}
							else if (tourCarthage.IsActivatedBy("xana"))
							{
								btnList[v].setColorGauge_Red();
							}
							else if (tourCarthage.IsActivatedBy("franz"))
							{
								btnList[v].setColorGauge_White();
							}
							else
							{
								btnList[v].setColorGauge_Cyan();
							}
							btnList[v].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							if (VarG.garageSkidStatus == VirtualBuildStatus.created)
							{
								btnList[v].init(acc, typeM, MSG.getWord("garageSkid"), false, false, TypeButtonAction.goToGarage);
								btnList[v].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
								v++;
							}

							btnList[v].init(acc, typeM, MSG.getWord("domeBridge"), false, false, TypeButtonAction.goToDomeBridge);
							btnList[v].setGrey(acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("domeVoid"), false, false, TypeButtonAction.goToDomeVoid);
							// The dome void, tunnel and south pole destinations are reachable only
							// by vehicle, and never from the core room.
							btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("tunnelTerritoire") + " - " + VarG.montagne.getNomTraduit(), false, false, TypeButtonAction.goToTunnelMontagne);
							btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("tunnelTerritoire") + " - " + VarG.foret.getNomTraduit(), false, false, TypeButtonAction.goToTunnelForet);
							btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("tunnelTerritoire") + " - " + VarG.desert.getNomTraduit(), false, false, TypeButtonAction.goToTunnelDesert);
							btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("tunnelTerritoire") + " - " + VarG.banquise.getNomTraduit(), false, false, TypeButtonAction.goToTunnelBanquise);
							btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("poleSud"), false, false, TypeButtonAction.goToSouthPole);
							btnList[v].setGrey(!acc.guideCibleOrVehicle.isVehicule() || acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("core"), false, false, TypeButtonAction.goToCore);
							// The core is selectable only on foot and from inside the core room.
							btnList[v].setGrey(acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom || acc.guideCibleOrVehicle.isVehicule());
							v++;

							btnList[v].init(acc, typeM, MSG.getWord("coreDown"), false, false, TypeButtonAction.goToCoreDown);
							btnList[v].setGrey(acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom);
							v++;

							// Every free slot is blanked except the last one, which becomes
							// actions. With 12 destinations and 14 buttons, slot 12 is cleared and
							// slot 13 shows actions. Setting v to Count leaves nothing for the
							// final loop.
							for (int i = v; i < btnList.Count; i++)
							{
								if (btnList.Count - i == 1)
								{
									btnList[i].gameObject.SetActive(true);
									btnList[i].buttonAction = TypeButtonAction.actions;
									btnList[i].setName(MSG.getWord("actions"), false);
									v = btnList.Count;
								}
								else
								{
									btnList[i].buttonAction = TypeButtonAction.nothing;
									btnList[i].setName(string.Empty, false);
									btnList[i].gameObject.SetActive(false);
								}
							}
						}
						else
						{
							// Outside that case, the territory's location list fills one slot per
							// location. Towers get an activator gauge colour, and every other
							// location gets the normal colour.
							List<LyokoElement> emplacements = acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements;

							for (v = 0; v < btnList.Count && v < emplacements.Count; v++)
							{
								if (v < emplacements.Count)
								{
									if (!btnList[v].gameObject.activeSelf)
									{
										btnList[v].gameObject.SetActive(true);
									}

									btnList[v].setName(emplacements[v].nomTraduit, false);

									if (emplacements[v].elementType == ElementTypes.Tour)
									{
										Tour tour = emplacements[v].GetComponent<Tour>();
										if (tour.IsActivatedBy("lorrizo"))
										{
											btnList[v].setColorGauge_Green();
										}
										else if (tour.IsActivatedBy("xana"))
										{
											btnList[v].setColorGauge_Red();
										}
										else if (tour.IsActivatedBy("franz"))
										{
											btnList[v].setColorGauge_White();
										}
										else
										{
											btnList[v].setColorGauge_Cyan();
										}
									}
									else
									{
										btnList[v].setColorNormal();
									}
								}
							}
						}
					}

					// Every slot from v onward is reset to no action, blanked and hidden, so slots
					// left from an earlier, longer layout disappear.
					for (int i = v; i < btnList.Count; i++)
					{
						btnList[i].buttonAction = TypeButtonAction.nothing;
						btnList[i].setName(string.Empty, false);
						btnList[i].gameObject.SetActive(false);
					}
				}
			}
		}
	}



	/// <summary>
	/// Writes the follow-warriors button into slot a. When the objective is a warrior guide, the
	/// label is that warrior's translated name, highlighted. Otherwise it is the generic label.
	/// </summary>
	public void AddBtn_FollowLyokoWarriors(int a)
	{
		btnList[a].buttonAction = TypeButtonAction.lyokoguerriers;
		if (acc.guideCibleOrVehicle.objectif != null && acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
		{
			LyokoGuide l = (acc.guideCibleOrVehicle.objectif as LyokoGuide);
			if (l.lgType == LgTypes.LyokoGuerrier)
			{
				btnList[a].setName(l.nomTraduit, true, false);
			}
			else
			{
				btnList[a].setName(MSG.getWord("lyokoguerriers"), false);
			}
		}
		else
		{
			btnList[a].setName(MSG.getWord("lyokoguerriers"), false);
		}
	}



	/// <summary>
	/// Must run before any other member, since it assigns acc. The menu starts non-interactive, and
	/// every button is bound to acc and typeM with a blank label and no action.
	/// </summary>
	public void initialisation(ActionsComCarte ACC)
	{
		cg.interactable = false;
		cg.blocksRaycasts = false;

		acc = ACC;

		foreach (BtnCom bc in btnList)
		{
			bc.init(acc, typeM, string.Empty, false, false, TypeButtonAction.nothing);
		}

		// Root menus hide 212 units to the left of the shown position and secondary menus 209
		// units to the right. Both slide to the origin when shown.
		if (typeM == TypeMenu.ARBORESCENCE || typeM == TypeMenu.maze)
		{
			baseCRD = new Vector2(-212f, 0f);
		}
		else
		{
			baseCRD = new Vector2(209f, 0);
		}

		moveCRD = new Vector2(0f, 0f);
	}
}
