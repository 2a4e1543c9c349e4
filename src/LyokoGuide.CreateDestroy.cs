/*
 * Handles a LyokoGuide unit's life cycle and several of its behaviours. create hands back the
 * existing guide of a virtualized warrior, reuses the first guide in listeRecyclable through
 * remplacer, or instantiates the prefab and calls determiner. destroy_LyokoGuide resets the
 * guide's fields, removes it from liste and adds it to listeRecyclable with recyclable set. That
 * flag makes checkHarcelement ignore the guide until it is reused. The transitions
 * (changerTerritoire, enterCore) set lgTransition, disable the trigger collider, AI and RVO
 * controller, and tween the transform; their completion callbacks continue the move, and
 * remonter_surfaceEnd and descendre_vehiculeEnd turn these components back on.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using Pathfinding.RVO;
using Pathfinding;
using DG.Tweening;
using UnityEngine.Analytics;
using Pathfinding.Util;

public partial class LyokoGuide : LyokoElement
{
	/// <summary>
	/// Runs in two phases. The first applies only to a free xana guide: not recyclable, not nested,
	/// not falling, not fighting, not in transition, and holding a tower order. It groups that
	/// guide with nearby monsters that share its tower order. The second phase, for a xana guide
	/// with no enclosing group, drops a stale harass target. Under a tower order, it also splits
	/// nested members off to chase warriors within 600 units. A tower defender that is not moving
	/// then orders harassment of warriors standing within 50 units of its tower.
	/// </summary>
	public void checkHarcelement()
	{
		if (camp == Camps.xana && !recyclable && nestedIN == null)
		{
			if (!enChute)
			{
				if (!en_combatEnCours)
				{
					if (!isInTransition())
					{
						if (savedOrderType == Order.defendTower || savedOrderType == Order.attackTower)
						{
							// The conditions on this guide are read again for each candidate. If a
							// grouping call leaves nestedLG non-empty, the remaining candidates
							// are not grouped with it in this pass.
							foreach (LyokoGuide item in LyokoGuideUtilities.GetAllLgProx(this, LgTypes.Monstre))
							{
								if (this != item)
								{
									if (camp == Camps.xana)
									{
										if (!recyclable)
										{
											if (nestedLG.Count == 0)
											{
												if (nestedLG.Count == 0)
												{
													if (nestedIN == null)
													{
														if (!enChute)
														{
															if (!en_combatEnCours)
															{
																if (!isInTransition())
																{
																	// A match needs the same tower ID under the same
																	// order on both sides. Two defenders of tower 3 are
																	// grouped. A defender and an attacker of tower 3 are
																	// not, because each side checks its own order type.
																	if ((item.defendreTourIDuniv == defendreTourIDuniv && savedOrderType == Order.defendTower && item.savedOrderType == Order.defendTower) || (item.attaquerTourIDuniv == attaquerTourIDuniv && savedOrderType == Order.attackTower && item.savedOrderType == Order.attackTower))
																	{
																		Grouping.grouper(this, item);
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Unlike the first phase, this one also runs when the guide already leads nested members,
		// because splitting those members is its purpose.
		if (camp == Camps.xana)
		{
			if (!recyclable)
			{
				if (nestedIN == null)
				{
					if (!enChute)
					{
						if (!en_combatEnCours)
						{
							if (!isInTransition())
							{
								// An empty harcelerWhichLG means no harassment is in progress, so
								// the checks below are skipped.
								if (harcelerWhichLG != string.Empty)
								{
									// Harassment stops when the target warrior is no longer
									// virtualized. It also stops when the target's guide is in
									// this guide's camp or on another territory.
									if (LyokoGuerrier.getByName(harcelerWhichLG).isVirt())
									{
										LyokoGuide guide = LyokoGuerrier.getByName(harcelerWhichLG).GetGuide();
										if (guide.camp == camp || guide.territoire != territoire)
										{
											debugLyokoGuide(new object[]
											{
												nom,
												"arrete d'harceler",
												harcelerWhichLG
											});
											stopHarcelement();
										}
									}
									else
									{
										debugLyokoGuide(new object[]
										{
											nom,
											"arrete d'harceler",
											harcelerWhichLG
										});
										stopHarcelement();
									}
								}
								if (savedOrderType == Order.attackTower || savedOrderType == Order.defendTower)
								{
									// Harassing splits only happen when isMeduseGardienOccuper is
									// false, and never for "kolosse".
									if (!isMeduseGardienOccuper())
									{
										if (nom != "kolosse")
										{
											foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
											{
												if (lyokoGuerrier.isVirt())
												{
													if (!lyokoGuerrier.IsUnconscious())
													{
														if (!lyokoGuerrier.controleXana)
														{
															LyokoGuide guide2 = lyokoGuerrier.GetGuide();
															if (guide2 == null)
															{
																Debug.LogWarning("pas de guide pour un héros virtualisé? erreur");
															}
															if (!guide2.paralysie)
															{
																if (!guide2.enChute)
																{
																	if (GetTerritoire() == guide2.GetTerritoire())
																	{
																		if (!guide2.inTour)
																		{
																			// The distance is truncated to an int before the
																			// comparison. A distance of 599.9 becomes 599 and
																			// counts as in range, while 600.4 becomes 600 and
																			// does not.
																			if ((int)Vector3.Distance(transform.position, guide2.transform.position) < 600)
																			{
																				// Each monster kind has its own split threshold on
																				// nestedLG: megatank and tarentule at 1 or more,
																				// manta, krabe and block at 2 or more, frolion,
																				// kankrelat and rampant at 3 or more. The thresholds
																				// are checked again for every warrior in range.
																				if ((nom == "megatank" || nom == "tarentule") && nestedLG.Count >= 1)
																				{
																					// With three or more nested members, nestedLG[0] and
																					// nestedLG[1] are ungrouped and regrouped as a pair,
																					// and the pair's first guide goes after the warrior.
																					// Example: a tarentule with 3 nested members sends
																					// members 0 and 1 together, and member 2 stays on
																					// the tower.
																					if (nestedLG.Count >= 3)
																					{
																						LyokoGuide guide3 = nestedLG[0];
																						LyokoGuide guide4 = nestedLG[1];
																						Grouping.degrouper(guide3);
																						Grouping.degrouper(guide4);
																						Grouping.grouper(guide3, guide4);
																						debugLyokoGuide(new object[]
																						{
																							"degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches"
																						});
																						guide3.GiveHarassOrder(guide2.nom);
																					}
																					else
																					{
																						// With fewer than three nested members, only
																						// nestedLG[0] leaves, alone. Example: a tarentule
																						// with 2 nested members sends member 0.
																						LyokoGuide guide5 = nestedLG[0];
																						Grouping.degrouper(guide5);
																						debugLyokoGuide(new object[]
																						{
																							"degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche"
																						});
																						guide5.GiveHarassOrder(guide2.nom);
																					}
																				}
																				else if ((nom == "manta" || nom == "krabe" || nom == "block") && nestedLG.Count >= 2)
																				{
																					if (nestedLG.Count >= 3)
																					{
																						LyokoGuide guide6 = nestedLG[0];
																						LyokoGuide guide7 = nestedLG[1];
																						Grouping.degrouper(guide6);
																						Grouping.degrouper(guide7);
																						Grouping.grouper(guide6, guide7);
																						debugLyokoGuide(new object[]
																						{
																							"degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches"
																						});
																						guide6.GiveHarassOrder(guide2.nom);
																					}
																					else
																					{
																						LyokoGuide guide8 = nestedLG[0];
																						Grouping.degrouper(guide8);
																						debugLyokoGuide(new object[]
																						{
																							"degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche"
																						});
																						guide8.GiveHarassOrder(guide2.nom);
																					}
																				}
																				else if ((nom == "frolion" || nom == "kankrelat" || nom == "rampant") && nestedLG.Count >= 3)
																				{
																					if (nestedLG.Count >= 3)
																					{
																						LyokoGuide guide9 = nestedLG[0];
																						LyokoGuide guide10 = nestedLG[1];
																						Grouping.degrouper(guide9);
																						Grouping.degrouper(guide10);
																						Grouping.grouper(guide9, guide10);
																						debugLyokoGuide(new object[]
																						{
																							"degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches"
																						});
																						guide9.GiveHarassOrder(guide2.nom);
																					}
																					else
																					{
																						LyokoGuide guide11 = nestedLG[0];
																						Grouping.degrouper(guide11);
																						debugLyokoGuide(new object[]
																						{
																							"degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégrouper pour attaquer un LG proche"
																						});
																						guide11.GiveHarassOrder(guide2.nom);
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
								// Only a defender that is standing still looks for warriors at its
								// tower. Warriors in a fight are excluded here, unlike in the
								// split loop above.
								if (savedOrderType == Order.defendTower && !enDeplacement)
								{
									List<LyokoGuide> list = new List<LyokoGuide>();
									foreach (LyokoGuerrier lyokoGuerrier2 in LyokoGuerrier.liste)
									{
										if (lyokoGuerrier2.isVirt())
										{
											if (!lyokoGuerrier2.GetGuide().paralysie)
											{
												if (!lyokoGuerrier2.controleXana)
												{
													if (!lyokoGuerrier2.IsUnconscious())
													{
														if (!lyokoGuerrier2.GetGuide().en_combatEnCours)
														{
															if (!lyokoGuerrier2.GetGuide().enChute)
															{
																if (GetTerritoire() == lyokoGuerrier2.GetGuide().GetTerritoire())
																{
																	// The distance is measured from the defended tower's
																	// position, not from this guide.
																	if (Vector3.Distance(Tour.getByID(defendreTourIDuniv).transform.position, lyokoGuerrier2.GetGuide().transform.position) <= 50f)
																	{
																		// Aelita takes priority. Earlier matches are
																		// discarded and the scan stops. Example: warriors
																		// near the tower listed as odd, aelita, ulrich give
																		// a list containing only aelita's guide.
																		if (lyokoGuerrier2.nom == "aelita")
																		{
																			list.Clear();
																			list.Add(lyokoGuerrier2.GetGuide());
																			break;
																		}
																		list.Add(lyokoGuerrier2.GetGuide());
																	}
																}
															}
														}
													}
												}
											}
										}
									}
									if (list.Count > 0)
									{
										for (int j = 0; j < list.Count; j++)
										{
											bool flag = false;
											// A warrior is skipped when any guide in liste, this
											// one included, already names it in harcelerWhichLG.
											// Every other collected warrior receives a harass
											// order from this guide, in list order.
											foreach (LyokoGuide lyokoGuide in liste)
											{
												if (lyokoGuide.harcelerWhichLG == list[j].nom)
												{
													flag = true;
													debugLyokoGuide(new object[]
													{
														"LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait"
													});
													break;
												}
											}
											if (!flag)
											{
												GiveHarassOrder(list[j]);
											}
										}
									}
								}
								return;
							}
						}
					}
				}
			}
		}
	}

	public bool hasTowerProximity()
	{
		// -1 marks "no enterable tower in reach". destroy_LyokoGuide resets the field to that
		// value.
		return this.id_UNIV_tourEntrable != -1;
	}

	public bool IsUnconscious()
	{
		// Monsters and other non-warrior guides always give false. Warriors defer to their
		// LyokoGuerrier entry.
		return this.lgType == LgTypes.LyokoGuerrier && LyokoGuerrier.getByName(this.nom).IsUnconscious();
	}

	/// <summary>
	/// Without a tunnel, the move targets the tower stored in id_UNIV_tourEntrable, so that field
	/// must name a tower (see hasTowerProximity). With a tunnel, the move targets tunnel.exitEnd
	/// (direct) or tunnel.exit.
	/// </summary>
	public void changerTerritoire(bool direct = false, bool manual = false, CarthageTunnelElement tunnel = null)
	{
		// A manual change drops the current objective only when it is another guide, so objectives
		// of other kinds survive the crossing.
		if (manual)
		{
			if (this.objectif != null)
			{
				if (this.objectif.elementType == ElementTypes.LyokoGuide)
				{
					this.deleteObjectif();
				}
			}
		}
		this.lgTransition = LgTransitions.territoire;
		this.triggerCollider.enabled = false;
		// Collider, AI and RVO stay off for the whole tween. If they stayed on, pathfinding and
		// avoidance would fight the scripted movement.
		this.AI.enabled = false;
		this.rvoController.gravity = false;
		this.EnableRvoController(false);
		// The guide cannot keep retrieving data, entering a code or deciphering while it changes
		// territory.
		this.isRetrievingData = false;
		this.isEnteringCodeLyoko = false;
		this.isDecypheringDiary = false;
		if (tunnel != null)
		{
			if (direct)
			{
				// The tunnel paths tween world positions, while the tower paths below tween local
				// positions.
				this.transform.DOMove(tunnel.exitEnd.transform.position, 0.1f, false).OnComplete(delegate
				{
					this.exiting_territory_end();
				});
				return;
			}
			// The 3 s walk to the tunnel exit ends in remonter_surfaceEnd, which receives the
			// tunnel plane's position as its teleport target.
			this.transform.DOMove(tunnel.exit.transform.position, 3f, false).OnComplete(delegate
			{
				this.remonter_surfaceEnd(false, tunnel.plane.transform.position);
			});
			return;
		}
		else
		{
			if (direct)
			{
				this.transform.DOLocalMove(Tour.getByID(this.id_UNIV_tourEntrable).transform.localPosition, 0.1f, false).OnComplete(delegate
				{
					this.changerTerritoireSuite(true, null);
				});
				return;
			}
			// The non-direct path goes 10 units below the tower position over 2 s, then comes up
			// in the passage's tower on the other side (changerTerritoireSuite).
			this.transform.DOLocalMove(Tour.getByID(this.id_UNIV_tourEntrable).transform.localPosition + new Vector3(0f, -10f, 0f), 2f, false).OnComplete(delegate
			{
				this.changerTerritoireSuite(false, null);
			});
			return;
		}
	}

	public void remplacer(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true)
	{
		// Reuses a pooled guide by running the same determiner setup that a freshly instantiated
		// guide gets in create.
		this.determiner(REF_string, CRD_Extract, NBcopies, autoLocateForLg);
	}

	public void removeOrder()
	{
		// Cancels whatever the guide is doing by ending its combat under its own idUnique;
		// shutdown does the same.
		terminer_combat(idUnique);
	}

	public float getSuperVitesseJauge()
	{
		return this.superVitesseJauge;
	}

	public bool IsCallableBy(string a)
	{
		// Returns true for every argument.
		return true;
	}

	/// <summary>
	/// Sets how close the pathfinder must get before the destination counts as reached. In a maze
	/// the value is 1. Otherwise objectifAlternatif takes priority over objectif. A tower target
	/// gives 6, and a guide target gives 4 whether or not a fight is running. Any other target kind
	/// leaves the previous value. Without a target, xana guides get 4 and everyone else gets 5.
	/// Example: a neutral guide with no target ends at 5.
	/// </summary>
	public void autoSet_EndReachDistance()
	{
		if (carthagePos == CarthagePos.inMaze)
        {
			this.AI.endReachedDistance = 1f;
			return;
		}
        
		LyokoElement lyokoElement = null;
		if (this.objectifAlternatif != null)
		{
			lyokoElement = this.objectifAlternatif;
		}
		else if (this.objectif != null)
		{
			lyokoElement = this.objectif;
		}
		if (lyokoElement != null)
		{
			if (lyokoElement.elementType == ElementTypes.Tour)
			{
				this.AI.endReachedDistance = 6f;
			}
			if (this.en_combatEnCours)
			{
				if (lyokoElement.elementType == ElementTypes.LyokoGuide)
				{
					this.AI.endReachedDistance = 4f;
				}
			}
			else if (lyokoElement.elementType == ElementTypes.LyokoGuide)
			{
				this.AI.endReachedDistance = 4f;
			}
		}
		else if (this.camp == Camps.xana)
		{
			if (this.en_combatEnCours)
			{
				this.AI.endReachedDistance = 4f;
			}
			else
			{
				this.AI.endReachedDistance = 4f;
			}
		}
		else
		{
			this.AI.endReachedDistance = 5f;
		}
	}

	private void descendre_vehiculeEnd(bool inTower = false)
	{
		// The tween-driven position is recorded as the RVO controller's last position before the
		// controller is switched back on.
		this.rvoController.lastPosition = this.transform.localPosition;
		// Only a vehicle transition is cleared, so another transition that started meanwhile is
		// left in place.
		if (this.lgTransition == LgTransitions.vehicule)
			this.lgTransition = LgTransitions.nothing;
		if (!inTower)
		{
			Mcarte.setBackOriginalPos2();
		}
		this.EnableRvoController(true);
		this.rvoController.gravity = true;
		// Getting off inside a tower enters the tower directly. If the guide has a command card,
		// its menu switches to the actions secondary menu.
		if (inTower)
		{
			this.entrer_tour(true, false, true);
			if (this.hasComCarte())
			{
				ActionsComCarte.getByID(this.numero_Ca).chosenSMenu = SecondaryMenu.actions;
				ActionsComCarte.getByID(this.numero_Ca).graph.menuPrincipal.desaffichage(false);
				ActionsComCarte.getByID(this.numero_Ca).graph.menuSecondaire.affichage(false);
			}
		}
		SetDomeBridge_IfConfirmed();
	}

	public void shutdown()
	{
		terminer_combat(idUnique);
	}

	public bool isVehicule()
    {
		return Overvehicule.isOverV(this.nom);
	}

	private void get_if_Spirit_is_in_Skidbladnir()
	{
		// The ray is cast straight down from 86 units above the unit, unlimited in length, on the
		// layer of the mask only.
		Vector3 origin = base.gameObject.transform.position + Vector3.up * 86f;
		Vector3 direction = Vector3.down;
		RaycastHit raycastHit;
		if (Physics.Raycast(origin, direction, out raycastHit, Mathf.Infinity, LayerMask.GetMask(new string[]
		{
			"terrainFix"
		})))
		{
			// The name test is lower-cased first, so it matches the substring in any case. A miss
			// or a hit on another object leaves carthagePos unchanged.
			if (raycastHit.collider.gameObject.name.ToLower().Contains("hintportrait_"))
			{
				this.carthagePos = CarthagePos.inGarageSkid;
			}
		}
	}

	public void activerClef()
	{
		if (this.isAtClef())
		{
		}
	}

	public void emptyAction()
	{
	}

	public void debugHiroki()
	{
		this.debugLyokoGuide(new object[]
		{
			"hiroki"
		});
	}

	public bool hasCarthageElementProximity(LyokoElement element, int distanceBonus = 0)
    {
		// True only on the carthage territory and strictly inside 20 + distanceBonus. For example,
		// a bonus of 5 accepts distances under 25.
		return GetTerritoire() == VarG.carthage && Vector3.Distance(this.transform.position, element.transform.position) < 20 + distanceBonus;
	}

	public void enterCore(bool direct = false)
	{
		// A guide heading for the south pole is retargeted to the core entrance it is about to
		// reach.
		if (this.objectif == LyokoElement.unique_southPole)
		{
			this.setObjectif(LyokoElement.unique_coreDown, false);
		}
		Debug.Log("ENTER CORE");
		this.lgTransition = LgTransitions.coreRoom;
		this.triggerCollider.enabled = false;
		this.AI.enabled = false;
		this.rvoController.gravity = false;
		// The RVO controller is asked to reset its last position after this transition, so it does
		// not pull the guide back toward where the tween started.
		this.rvoController.resetLastPosAfterTransition = true;
		this.EnableRvoController(false);
		// SetSpeedBased makes 8 a speed in units per second, so the travel time grows with the
		// distance to the core.
		this.transform.DOMove(LyokoElement.unique_coreDown.transform.position, 8f, false).SetSpeedBased().OnComplete(delegate
		{
			this.enterCore_End();
		});
	}

	public bool tourActiveProche()
	{
		// Returns true when the tower in id_UNIV_tourEntrable is one of the currently active
		// towers.
		using (List<Tour>.Enumerator enumerator = Tour.getListeToursActives().GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				if (this.id_UNIV_tourEntrable == enumerator.Current.ID_universel)
				{
					return true;
				}
			}
		}
		return false;
	}

	private void initMpointRenderer()
	{
		this.Mpoint_spriteRenderer = this.Mpoint.GetComponent<SpriteRenderer>();
	}

	/// <summary>
	/// NBcopies and CRD_Extract are passed through to determiner or remplacer. The recyclable
	/// parameter is not read here.
	/// </summary>
	public static LyokoGuide create(string REF_string = "", CRDManager CRD_Extract = null, int NBcopies = 0, bool recyclable = true)
	{
		// A warrior that is already virtualized is returned as is, before analytics, coordinate
		// checks or the unique flags run.
		if (LyokoGuerrier.isLyokoGuerrier(REF_string) && LyokoGuerrier.getByName(REF_string).isVirt())
		{
			return LyokoGuerrier.getByName(REF_string).GetGuide();
		}
		if (!Application.isEditor)
		{
			// Outside the editor this dereferences CRD_Extract, so a null argument throws here; a
			// missing territory is sent as null and the creation is cancelled below.
			Analytics.CustomEvent("createLyokoGuide", new Dictionary<string, object>
			{
				{
					"nom",
					REF_string
				},
				{
					"territoire",
					CRD_Extract.GetTerritoire()?.getBasicName()
				},
				{
					"NBcopies",
					NBcopies
				}
			});
		}
		// The coordinates are checked only when they name no tower. A position inside a tower's
		// collider is then moved out of the tower.
		if (CRD_Extract.getTour() == null)
		{
			if (CRD_Extract.GetTerritoire() == null)
			{
				Debug.LogError("create " + REF_string + ": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé");
				return null;
			}
			foreach (Tour tour in CRD_Extract.GetTerritoire().listeTours)
			{
				if (tour.isCollidingWith(CRD_Extract.GetXYZvirt()))
				{
					// CRD_Extract is replaced by CRDManager.c for the same territory and the
					// sector number one above the colliding tower's ID_de_secteur. For example,
					// sector 4 gives 5.
					CRD_Extract = CRDManager.c(CRD_Extract.GetTerritoire(), tour.ID_de_secteur + 1);
					Debug.Log("create " + REF_string + ": erreur le perso arrive dans la tour, coordonnées redirigées à l'exterieur de la tour");
					break;
				}
			}
		}
		RefLyokoLife refLyokoLife = RefLyokoLife.Get(REF_string);
		// The unique-monster flags are set before the guide exists, on both the recycle path and
		// the instantiate path.
		if (refLyokoLife.nom == "meduse")
		{
			VarG.meduseFonction.uniqueCree = true;
		}
		else if (refLyokoLife.nom == "gardien")
		{
			VarG.gardienFonction.uniqueCree = true;
		}
		else if (refLyokoLife.nom == "kolosse")
		{
			VarG.kolosseFonction.uniqueCree = true;
		}
		// The pool is used before any instantiation, so a new prefab is loaded only when
		// listeRecyclable is empty.
		if (LyokoGuide.listeRecyclable.Count >= 1)
		{
			LyokoGuide lyokoGuide = LyokoGuide.listeRecyclable[0];
			lyokoGuide.remplacer(REF_string, CRD_Extract, NBcopies, true);
			return lyokoGuide;
		}
		GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("Autres/LyokoGuidePrefab")) as GameObject;
		LyokoGuide lyokoGuide2 = gameObject.GetComponent<LyokoGuide>();
		// Only freshly instantiated guides are registered with OptimizationManager. Recycled
		// guides went through it when they were first created.
		OptimizationManager.LyokoGuideToOptim(lyokoGuide2);
		lyokoGuide2.determiner(REF_string, CRD_Extract, NBcopies, true);
		return lyokoGuide2;
	}

	public void remonter_surfaceEnd(bool direct, Vector3 posTarget)
	{
		// The tweened position is saved as the controller's last position before the controller is
		// re-enabled, as in descendre_vehiculeEnd.
		this.rvoController.lastPosition = this.transform.localPosition;
		this.triggerCollider.enabled = true;
		this.AI.enabled = true;
		this.rvoController.gravity = true;
		this.EnableRvoController(true);
		this.lgTransition = LgTransitions.nothing;
		// A guide in a vehicle keeps its current position and is not teleported to posTarget.
		if (!this._currentVehicule)
		{
			this.rvoController.Teleport(posTarget);
		}
		if (!direct)
		{
			// On a non-direct surfacing, the map point fades in over 1 s and the line renderer
			// goes from a transparent copy of currentLineColor to the full colour over 0.4 s.
			this.Mpoint_spriteRenderer.DOFade(1f, 1f);
			Mcarte.setBackOriginalPos2();
			Color32 col = this.currentLineColor;
			col.a = 0;
			DG.Tweening.Color2 start = new DG.Tweening.Color2(col, col);
			DG.Tweening.Color2 end = new DG.Tweening.Color2(this.currentLineColor, this.currentLineColor);
			this.lineR.DOColor(start, end, 0.4f);
		}
		Debug.Log(this.nom + " est remonté à la surface");
		SetDomeBridge_IfConfirmed();
	}

	public void agir_interface()
	{
		this.debugLyokoGuide(new object[]
		{
			"AGIT AVEC INTERFACE"
		});
	}

	public bool disabled_block_remonter()
	{
		// Every path through this method returns false. The loop starts at index 1, so
		// devirtliste[0] is never compared.
		for (int i = 1; i < VarG.devirtliste.Count; i++)
		{
			if (VarG.devirtliste[i] == this.nom)
			{
				return false;
			}
		}
		if (this.nom == string.Empty)
		{
			return false;
		}
		if (this.devirtR_Started)
		{
			return false;
		}
		return false;
	}

	public void stopDefenseTour()
	{
		// The order is cleared only if it was a defence order. The defended tower ID is reset to
		// -1 in every case.
		if (this.savedOrderType == Order.defendTower)
		{
			this.savedOrderType = Order.nothing;
		}
		this.defendreTourIDuniv = -1;
	}

	/// <summary>
	/// Warriors other than "auto" are torn down only when confirmForLyokoGuerrier is true.
	/// Otherwise an error is logged and the fields stay as they are. The devirtualisation counters
	/// are still incremented, and the transition choice at the end still runs.
	/// </summary>
	public void destroy_LyokoGuide(bool confirmForLyokoGuerrier = false)
	{
		LyokoGuerrier lyokoGuerrier = null;
		if (this.lgType == LgTypes.LyokoGuerrier)
		{
			VarG.totalDevirtualisationLG++;
			// The warrior is looked up now because nom is cleared during teardown. The final block
			// needs this reference afterwards.
			lyokoGuerrier = LyokoGuerrier.getByName(this.nom);
		}
		else if (this.lgType == LgTypes.Monstre)
		{
			VarG.totalDevirtualisationMonstres++;
		}
		if (this.nom == "ConsoleCodeAnm")
		{
			ActionsF.visuelUHD.destroy_LyokoGuide(true, false, false);
		}
		RefLyokoLife refLyokoLife = RefLyokoLife.getByName(this.nom);
		this.debugLyokoGuide(new object[]
		{
			"Scrollbar"
		});
		this.enDestruction = false;
		
		if (LyokoGuerrier.isLyokoGuerrier(this.nom) && !confirmForLyokoGuerrier && this.nom != "auto")
        {
			Debug.LogError("Force Rotate on Follow");
		}
		else
		{
			if (LyokoGuerrier.isLyokoGuerrier(this.nom))
			{
				LyokoGuerrier lyokoGuerrier2 = LyokoGuerrier.getByName(this.nom);
				if (this.nom == "Box")
				{
					if (this.PV > 0)
					{
						UnityEngine.Object.Destroy(GameObject.Find("CRDManager_TargetTourSuperscan"));
					}
					else
					{
						GameObject.Find("\nCallback references ").transform.SetParent(GameObject.Find("en").transform.parent.parent);
						GameObject.Find(" and ").GetComponent<Animator>().Play("Critical Bug! This should not happen. Please report this.");
						if (!VarG.perdusliste.Contains("Agent count does not match goal count"))
						{
							VarG.perdusliste.Add("S");
						}
						foreach (Tour tour in Tour.liste)
						{
							if (tour.IsActivatedBy("block"))
							{
								tour.SetFloat("_NoiseAmount");
							}
						}
						if (VarG.ModeMission)
						{
							GameScene.gameOver(MSG.getMessage("2DxFX/Standard/Hologram3"), false, false);
						}
					}
					lyokoGuerrier2.destroy_LyokoGuerrier(null);
					this.transform.DOKill(false);
					VarG.franzFonction.RaiseOne_onDestroy_VSaufLGeffa();
					VarG.virtliste.Remove("clone");
				}
				else
				{
					// PV and AP are copied to the warrior before they are reset to 1 further down,
					// so the saved values are the ones from the moment of destruction.
					lyokoGuerrier2.lastSavedPV = this.PV;
					lyokoGuerrier2.lastSavedAP = this.AP;
					lyokoGuerrier2.destroy_outView(false);
					lyokoGuerrier2.dna_analyzed = true;
					lyokoGuerrier2.setGuide(null);
					if (this._currentVehicule != null)
					{
						this.destroy_Overvehicule(false);
					}
				}
			}
			if (diffVirtInfo_lastVirt.Contains(this))
			{
				diffVirtInfo_lastVirt.Remove(this);
			}
			if (this.isSelected())
			{
				ActionsF.carteVirtuelle.camStrategicRTS.fixerCameraSuiteSelection();
			}
			if (this.isVehicule())
			{
				ActionsOvervehicule.getByName(this.nom).fermer();
			}
			Grouping.removeFromMemory(this);
			this.enCreationDestruction = true;
			this.T_SuperVitesse.destroy();
			this.T_regainPV.destroy();
			this.listeEntitiesProx.Clear();
			// Unity cannot start a coroutine on an inactive GameObject. An inactive guide is
			// therefore parked at a fixed local position and deactivated directly instead.
			if (base.gameObject.activeSelf)
			{
				base.StartCoroutine("Cancel");
			}
			else
			{
				if (!RAZ.restarting)
				{
					Debug.LogError("lyoko");
				}
				base.gameObject.transform.localPosition = new Vector3(279f, 167f, 1720f);
				base.gameObject.SetActive(false);
				this.rvoController.gravity = false;
			}
			this.debugLyokoGuide(new object[]
			{
				"obj_city" + this.nom
			});
			this.annulerChute();
			this.set_superVitesse(207f);
			ActionsF.carteVirtuelle.suppr_PtRepere_toActionMenus(base.gameObject);

			if (this.hasComCarte())
			{
				int j = ActionsComCarte.getIDLGadmin(this.nom);
				ActionsComCarte.getByID(j).fermer();
			}
			else
			{
				Debug.Log(this.nom + "D");
			}
			if (VarG.meduseFonction.LGunderControl != null && VarG.meduseFonction.LGunderControl == LyokoGuerrier.getByName(this.nom))
			{
				VarG.meduseFonction.retirerControleMeduse(true);
			}
			if (this.nom == "_planePos")
			{
				VarG.meduseFonction.forcePhazDRespawn(true);
				if (base.GetComponentInChildren<NoVirtZone>(false))
				{
					UnityEngine.Object.Destroy(base.GetComponentInChildren<NoVirtZone>(false).gameObject);
				}
			}
			else if (this.nom == "immusroom")
			{
				GameObject gameObject2 = GameObject.Find("   aspect: ");
				gameObject2.transform.SetParent(gameObject2.transform.parent.parent);
				gameObject2.GetComponent<Animator>().Play("_MainTex2");

				VarG.gardienFonction.endOnGoingDestructionByXana(false);
			}
			else if (this.nom == "towerField_BackToLoop")
			{
				VarG.kolosseFonction.retablirSecteurReinitialisation(false);
			}
			else if (this.nom == "callSUITE, currentTuto: ")
            {
				VarG.kalamarFonction.retablirSecteurReinitialisation(false);
			}
			else if (LyokoGuerrier.isLyokoGuerrier(this.nom))
			{
				LyokoGuerrier.getByName(this.nom).hasReloadedOneTime = true;
			}
			else if (this.nom == "scanCamIlluminer")
			{
				ActionsF.clonageLG.fermer();
			}
			// The loop runs over a copy, so it stays valid even if removeParticipant changes
			// CombatScene.liste.
			List<CombatScene> list = new List<CombatScene>(CombatScene.liste);
			foreach (CombatScene combatScene in list)
			{
				combatScene.removeParticipant(this);
			}
			this.forceSortirTour = false;
			this.polymorphisme = string.Empty;
			this.paralysie = false;
			this.terminer_combat(this.idUnique);
			this.enDeplacement = true;
			this.lgTransition = LgTransitions.nothing;
			// nom is cleared only after all the name-based branches above. Code after this line
			// sees an empty name.
			this.nom = string.Empty;
			this.pposition = null;
			this.setObjectif(null, false);
			this.isRetrievingData = true;
			this.isEnteringCodeLyoko = true;
			this.isDecypheringDiary = true;
			this.attendsBattleTurn = false;
			this.savedOrderType = Order.nothing;
			this.savedOrderStringValue = string.Empty;
			this.savedOrderIntValue = -1;
			this.deleteObjectif();
			this.stopComTirs(true);

			this.objectiveSaveBeforeBattle.Clear();
			if (LyokoElement.carthageInterfaceUser == this)
			{
				LyokoElement.carthageInterfaceUser = null;
			}
			this.inTransporteur = false;
			this.inSkidbladnir = false;
			this.carthagePos = CarthagePos.nothing;
			this.isRunningAway = true;
			this.currentMazeMoveAction = MazeMoveAction.forward;
			this.enChute = true;
			this.isAttacking = true;
			this.camp = Camps.neutre;
			this.numero_Ca = -1;
			this.ModeDefense = true;
			this.inTour = true;
			this.upTour = true;
			this.blocageATT = 1;
			this.PV = 1;
			this.AP = 1;
			this.unitésEnPlus = false;
			this.harcelerWhichLG = string.Empty;
			this.stopAttaqueTour();
			this.saveIDtourTemp = -1;
			this.defendreTourIDuniv = -1;
			this.id_UNIV_tourEntrable = -1;
			this.deleteDecomptes();
			this.currentCombatScene = null;
			if (this.mazeTarget != null)
			{
				UnityEngine.Object.Destroy(this.mazeTarget);
			}
			this.devirtR_Started = true;
			this._currentVehiculeAction = null;
			this._currentVehicule = null;
			this.en_combatEnCours = false;
			// The guide moves from the live list to the pool. recyclable makes checkHarcelement
			// skip it, and create will hand it out again through remplacer.
			LyokoGuide.liste.Remove(this);
			base.name = "manqueChargement";
			LyokoGuide.listeRecyclable.Add(this);
			this.recyclable = true;
			this.enDestruction = false;
			this.enCreationDestruction = false;
			this.lastCrdOut = Vector3.zero;
		}
		// This block runs on both branches. It uses the warrior captured before nom was cleared. A
		// result of -1 from getCaseVirt_toGo leaves the current choice unchanged.
		if (lyokoGuerrier != null && lyokoGuerrier.nom == ActionsF.transition.nomLG_choisi)
		{
			if (ActionsF.transition.getCaseVirt_toGo(lyokoGuerrier, true) != -1)
			{
				ActionsF.transition.switch_choice(ActionsF.transition.getCaseVirt_toGo(lyokoGuerrier, true), true);
			}
		}
	}

	public bool mayBeRotate()
	{
		// True only while the guide rides a vehicle whose first listed user is someone else. A
		// vehicle with no users gives false.
		if (this._currentVehicule && this._currentVehiculeAction.utilisateurListe.Count > 0 && this._currentVehiculeAction.utilisateurListe[0] != this.nom)
		{
			return true;
		}
		return false;
	}

	private void Awake()
	{
		// Caches the map point's SpriteRenderer, which remonter_surfaceEnd fades.
		// initMpointRenderer does the same lookup.
		this.Mpoint_spriteRenderer = this.Mpoint.GetComponent<SpriteRenderer>();
	}
}
