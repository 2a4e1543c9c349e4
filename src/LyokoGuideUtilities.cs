/*
 * Runs shared queries and bulk actions over the static registry LyokoGuide.liste. The list queries
 * filter that registry by world or territory, type, camp and grouping. Other queries filter one
 * guide's nearby list or its battle scene, and each call returns a new list. The counters add up
 * whole groups through their top guide. The maze and monster handlers walk the registry backwards,
 * then redirect, teleport or devirtualise guides. Nothing is cached here, so every result reflects
 * the registry only at the moment of the call.
 */
using System.Collections.Generic;
using UnityEngine;
public class LyokoGuideUtilities
{
	/// <summary>
	/// Returns guides of type ofType whose territory belongs to mondeVirtuel, leaving out
	/// thisLGuide and, if side is non-null, any guide of another camp. A null side means every camp
	/// qualifies. With noSameGroup set, thisLGuide's fields are read, so it must not be null in
	/// that case.
	/// </summary>
	public static List<LyokoGuide> GetAllLgIn(MondeVirtuel mondeVirtuel = null,LgTypes ofType = LgTypes.LyokoGuerrier,LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> listReturn = new List<LyokoGuide>();
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide != thisLGuide)
			{
				if (noSameGroup)
				{
					// The group filter applies only when thisLGuide is nested in another guide or
					// carries nested guides of its own. Otherwise the plain test in the else
					// branch is used.
					if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count>0)
					{
						// Leaves out the guide that holds thisLGuide and every sibling sharing
						// that holder. For example, if A holds B and C, then a call made for B
						// skips A and C.
						if (thisLGuide.nestedIN!=iterLGuide && (!thisLGuide.nestedIN || thisLGuide.nestedIN!=iterLGuide.nestedIN))
						{
							bool isInMyNest = false;
							// Also leaves out guides nested inside thisLGuide itself, found by a
							// linear scan of its nestedLG list.
							foreach(LyokoGuide nestedIter in thisLGuide.nestedLG)
							{
								if (nestedIter==iterLGuide)
								{
									isInMyNest = true;
								}
							}
							if (!isInMyNest)
							{
								if (iterLGuide.GetTerritoire().GetMondeV() == mondeVirtuel && iterLGuide.lgType == ofType)
								{
									if (side != null)
									{
										if (iterLGuide.camp == side)
										{
											listReturn.Add(iterLGuide);
										}
									}
									else
									{
										listReturn.Add(iterLGuide);
									}
								}
							}
						}
					}
					else
					{
						// When thisLGuide belongs to no group, the test is the same as when
						// noSameGroup is off.
						if (iterLGuide.GetTerritoire().GetMondeV() == mondeVirtuel && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
						{
							if (side != null)
							{
								if (iterLGuide.camp == side)
								{
									listReturn.Add(iterLGuide);
								}
							}
							else
							{
								listReturn.Add(iterLGuide);
							}
						}
					}
				}
				else
				{
					// Without noSameGroup, only the world, type and optional camp tests decide.
					if (iterLGuide.GetTerritoire().GetMondeV() == mondeVirtuel && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
					{
						if (side != null)
						{
							if (iterLGuide.camp == side)
							{
								listReturn.Add(iterLGuide);
							}
						}
						else
						{
							listReturn.Add(iterLGuide);
						}
					}
				}
			}
		}
		return listReturn;
	}

	/// <summary>
	/// Counts guides whose saved order is attackGarage, grouped so that each group is counted once.
	/// </summary>
	public static int getTotalLG_AttaquantGarage()
	{
		int totalReturn = 0;
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			// Only top guides (nestedIN null) are visited, and each one adds itself plus its
			// nested guides. A leader holding two nested guides adds 3, and the nested guides are
			// not counted again on their own.
			if (iterLGuide.nestedIN == null && iterLGuide.savedOrderType == Order.attackGarage)
			{
				totalReturn += 1+iterLGuide.nestedLG.Count;
			}
		}
		return totalReturn;
	}

	/// <summary>
	/// Returns true as soon as it finds one xana guide placed in the core room of the carthage
	/// territory, and false otherwise, including when the registry is empty.
	/// </summary>
	public static bool IsThereEnemies_InCore()
	{
		// Iterating from the end keeps the indices of entries not yet visited valid, even if the
		// loop body removes the current entry from the list.
		for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
		{
			LyokoGuide guideLoop = LyokoGuide.liste[i];
			if (guideLoop.GetTerritoire() == VarG.carthage && guideLoop.carthagePos == CarthagePos.inCoreRoom && guideLoop.camp == Camps.xana)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Acts on every guide still in the maze, skipping guides that are recyclable or currently
	/// being created or destroyed.
	/// </summary>
	public static void ManageLyokoGuides_OnMazeClosing()
	{
		Debug.Log("ManageLyokoGuides_OnMazeClosing");
		for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
		{
			LyokoGuide guideLoop = LyokoGuide.liste[i];
			if (guideLoop.recyclable == false && guideLoop.enCreationDestruction == false && guideLoop.carthagePos == CarthagePos.inMaze)
			{
				// Only warriors on the lorrizo side escape the closing maze. Every other unit
				// still in the maze is devirtualised.
				if (LyokoGuerrier.isLyokoGuerrier(guideLoop.nom) && LyokoGuide.liste[i].camp == Camps.lorrizo)
				{
					// A fleeing warrior is woken, given unique_arena as its objective, and set
					// moving. It also gets its RVO controller enabled, with flight turned off, and
					// is flagged as running away.
					LyokoGuerrier.getByName(guideLoop.nom).reveiller();
                    guideLoop.setObjectif(LyokoElement.unique_arena,false);
                    guideLoop.startMove();
                    guideLoop.EnableRvoController(true);
                    guideLoop.rvoController.vol = false;
                    guideLoop.isRunningAway = true;
                }
                else
                {
                    // Devirtualises the guide with the argument false. The backwards loop leaves
                    // the earlier indices unaffected if this removes it from the list.
                    guideLoop.devirtualiser(false);
				}
            }
		}
	}
	/// <summary>
	/// Also skips recyclable guides and guides being created or destroyed. Lorrizo warriors go on
	/// toward the key room, and every other guide still in the maze is devirtualised.
	/// </summary>
	public static void ManageLyokoGuides_OnMazeResolved()
	{
		Debug.Log("ManageLyokoGuides_OnMazeResolved");
		for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
		{
			LyokoGuide guideLoop = LyokoGuide.liste[i];
			if (guideLoop.recyclable == false && guideLoop.enCreationDestruction == false)
			{
				if (LyokoGuerrier.isLyokoGuerrier(guideLoop.nom) && LyokoGuide.liste[i].camp == Camps.lorrizo)
				{
					if (guideLoop.carthagePos == CarthagePos.inKeyRoom)
					{
						// A warrior already in the key room gets its carthage objective reset with
						// null. If it holds a com card, the card's main menu is shown through
						// ActionsComCarte.
						guideLoop.UpdateCarthageObjective(null);

						if (guideLoop.hasComCarte())
						{
							ActionsComCarte.getByID(guideLoop.numero_Ca).DisplayMainMenuIfNoBloc();
						}
					}
					else if (guideLoop.carthagePos == CarthagePos.inMaze)
					{
						// Lorrizo warriors still in the maze are teleported straight to the key
						// room.
						guideLoop.TeleportToKeyRoom();
					}
                }
				else if (guideLoop.carthagePos == CarthagePos.inMaze)
				{
                    // Non-warriors and non-lorrizo guides are removed only if they are in the
                    // maze; those elsewhere are left alone.
                    guideLoop.devirtualiser(false);
                }
            }
		}
	}

	/// <summary>
	/// Same filtering as the world overload, except that the guide's territory is compared directly
	/// with territoireSearched.
	/// </summary>
	public static List<LyokoGuide> GetAllLgIn(Territoire territoireSearched = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> listReturn = new List<LyokoGuide>();
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide != thisLGuide)
			{
				if (noSameGroup)
				{
					if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count>0)
					{
						if (thisLGuide.nestedIN!=iterLGuide && (!thisLGuide.nestedIN || thisLGuide.nestedIN!=iterLGuide.nestedIN))
						{
							bool isInMyNest = false;
							foreach(LyokoGuide nestedIter in thisLGuide.nestedLG)
							{
								if (nestedIter==iterLGuide)
								{
									isInMyNest = true;
								}
							}
							if (!isInMyNest)
							{
								if (iterLGuide.GetTerritoire() == territoireSearched && iterLGuide.lgType == ofType)
								{
									if (side != null)
									{
										if (iterLGuide.camp == side)
										{
											listReturn.Add(iterLGuide);
										}
									}
									else
									{
										listReturn.Add(iterLGuide);
									}
								}
							}
						}
					}
					else
					{
						if (iterLGuide.GetTerritoire() == territoireSearched && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
						{
							if (side != null)
							{
								if (iterLGuide.camp == side)
								{
									listReturn.Add(iterLGuide);
								}
							}
							else
							{
								listReturn.Add(iterLGuide);
							}
						}
					}
				}
				else
				{
					if (iterLGuide.GetTerritoire() == territoireSearched && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
					{
						if (side != null)
						{
							if (iterLGuide.camp == side)
							{
								listReturn.Add(iterLGuide);
							}
						}
						else
						{
							listReturn.Add(iterLGuide);
						}
					}
				}
			}
		}
		return listReturn;
	}
	/// <summary>
	/// Mirror of the world overload of GetAllLgIn: it keeps guides whose territory's world differs
	/// from mondeVirtuel. The noSameGroup, type and camp rules are the same.
	/// </summary>
	public static List<LyokoGuide> GetAllLgOutside(MondeVirtuel mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
	{
		List<LyokoGuide> listReturn = new List<LyokoGuide>();
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide != thisLGuide)
			{
				if (noSameGroup)
				{
					if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count>0)
					{
						if (thisLGuide.nestedIN!=iterLGuide && (!thisLGuide.nestedIN || thisLGuide.nestedIN!=iterLGuide.nestedIN))
						{
							bool isInMyNest = false;
							foreach(LyokoGuide nestedIter in thisLGuide.nestedLG)
							{
								if (nestedIter==iterLGuide)
								{
									isInMyNest = true;
								}
							}
							if (!isInMyNest)
							{
								if (iterLGuide.GetTerritoire().GetMondeV() != mondeVirtuel && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
								{
									if (side != null)
									{
										if (iterLGuide.camp == side)
										{
											listReturn.Add(iterLGuide);
										}
									}
									else
									{
										listReturn.Add(iterLGuide);
									}
								}
							}
						}
					}
					else
					{
						if (iterLGuide.GetTerritoire().GetMondeV() != mondeVirtuel && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
						{
							if (side != null)
							{
								if (iterLGuide.camp == side)
								{
									listReturn.Add(iterLGuide);
								}
							}
							else
							{
								listReturn.Add(iterLGuide);
							}
						}
					}
				}
				else
				{
					if (iterLGuide.GetTerritoire().GetMondeV() != mondeVirtuel && iterLGuide!=thisLGuide && iterLGuide.lgType == ofType)
					{
						if (side != null)
						{
							if (iterLGuide.camp == side)
							{
								listReturn.Add(iterLGuide);
							}
						}
						else
						{
							listReturn.Add(iterLGuide);
						}
					}
				}
			}
		}
		return listReturn;
	}

	/// <summary>
	/// Filters LG's own listeEntitiesProx rather than the whole registry. It keeps guides of ofType
	/// that are not recyclable and are not LG, in their existing order.
	/// </summary>
	public static List<LyokoGuide> GetAllLgProx(LyokoGuide LG, LgTypes ofType)
	{
		List<LyokoGuide> listReturn = new List<LyokoGuide>();
		foreach (LyokoGuide iterLGuide in LG.listeEntitiesProx)
		{
			if (iterLGuide != LG && iterLGuide.lgType == ofType && iterLGuide.recyclable == false)
			{
				listReturn.Add(iterLGuide);
			}
		}
		return listReturn;
	}

	/// <summary>
	/// Returns an empty list when fightingLG has no current combat scene.
	/// </summary>
	public static List<LyokoGuide> GetAllFighters_FromIdenticBattle(LyokoGuide fightingLG, bool opposite)
	{
		List<LyokoGuide> listReturn = new List<LyokoGuide>();
		if (fightingLG.currentCombatScene)
		{
			Camps searchedSide;
			// The side is chosen relative to fightingLG. For example, with xana and opposite set,
			// this returns lorrizo fighters; with lorrizo and opposite not set, it also returns
			// lorrizo fighters.
			if ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.lorrizo && !opposite))
			{
				searchedSide = Camps.lorrizo;
			}
			else
			{
				searchedSide = Camps.xana;
			}
			foreach (BattleGuide iterBGuide in fightingLG.currentCombatScene.AllBattleGuides)
			{
				// Keeps battle guides that still exist, belong to the chosen camp and are not
				// linked to fightingLG. Guides whose name Overvehicule.isOverV accepts are left
				// out. The result holds each battle guide's linkedGuide, not the battle guide
				// itself.
				if (iterBGuide.doExists() && iterBGuide.camp == searchedSide && iterBGuide.linkedGuide != fightingLG && !Overvehicule.isOverV(iterBGuide.nom))
				{
					listReturn.Add(iterBGuide.linkedGuide);
				}
			}
		}
		return listReturn;
	}

	/// <summary>
	/// Counts non-recyclable groups of type lgT on territory tSearch, adding 1 plus the nested
	/// count for each top guide.
	/// </summary>
	public static int getTotalLGtype_OnSector(Territoire tSearch, LgTypes lgT)
	{
		int totalReturn = 0;
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide.nestedIN == null && iterLGuide.recyclable == false && iterLGuide.lgType == lgT && iterLGuide.GetTerritoire() == tSearch)
			{
				totalReturn += 1+iterLGuide.nestedLG.Count;
			}
		}
		return totalReturn;
	}

	/// <summary>
	/// Like the garage counter, but for the attackCore order; recyclable guides are not filtered
	/// out.
	/// </summary>
	public static int getTotalLG_AttaquantCoeur()
	{
		int totalReturn = 0;
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide.nestedIN == null && iterLGuide.savedOrderType == Order.attackCore)
			{
				totalReturn += 1+iterLGuide.nestedLG.Count;
			}
		}
		return totalReturn;
	}
	/// <summary>
	/// Counts attackers and defenders together. A non-recyclable top guide on tSearch in camp side,
	/// ordered to attack or defend a tower, adds itself plus its nested guides.
	/// </summary>
	public static int getTotalLG_AttaquantDefendantTours(Territoire tSearch, Camps side)
	{
		int totalReturn = 0;
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide.nestedIN == null && iterLGuide.recyclable == false)
            {
                if (iterLGuide.savedOrderType == Order.attackTower || iterLGuide.savedOrderType == Order.defendTower)
                {
                    if (iterLGuide.GetTerritoire() == tSearch && iterLGuide.camp == side)
                    {
                        totalReturn += 1 + iterLGuide.nestedLG.Count;
                    }
                }
            }
		}
		return totalReturn;
	}
	/// <summary>
	/// Matches on defendreTourIDuniv, so only groups defending the tower numTour are counted.
	/// </summary>
	public static int getTotalLG_DefendantTour(int numTour, LgTypes lgT, Camps side)
	{
		int totalReturn = 0;
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide.nestedIN == null && iterLGuide.recyclable == false && iterLGuide.lgType == lgT
				&& iterLGuide.savedOrderType == Order.defendTower && iterLGuide.defendreTourIDuniv == numTour
				&& iterLGuide.camp == side)
			{
				totalReturn +=1+iterLGuide.nestedLG.Count;
			}
		}
		return totalReturn;
	}
	/// <summary>
	/// Matches on attaquerTourIDuniv, so only groups attacking the tower numTour are counted.
	/// </summary>
	public static int getTotalLG_AttaquantTour(int numTour, LgTypes lgT, Camps side)
	{
		int totalReturn = 0;
		foreach (LyokoGuide iterLGuide in LyokoGuide.liste)
		{
			if (iterLGuide.nestedIN == null && iterLGuide.recyclable == false && iterLGuide.lgType == lgT
				&& iterLGuide.savedOrderType == Order.attackTower && iterLGuide.attaquerTourIDuniv == numTour
				&& iterLGuide.camp == side)
			{
				totalReturn +=1+iterLGuide.nestedLG.Count;
			}
		}
		return totalReturn;
	}

	/// <summary>
	/// Devirtualises every non-recyclable monster, walking backwards for the same index reason as
	/// the maze handlers.
	/// </summary>
	public static void KillAllMonsters()
	{
		for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
		{
			LyokoGuide guideLoop = LyokoGuide.liste[i];
			if (guideLoop.recyclable == false && guideLoop.lgType == LgTypes.Monstre)
			{
				guideLoop.devirtualiser(false);
			}
		}
	}

	#region Forms the tree calls
	/// <summary>
	/// Each method in this group passes its arguments unchanged to GetAllLgProx and returns that
	/// same result.
	/// </summary>
	public static List<LyokoGuide> findByType(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> getGuidesProches(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> getNearby(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> getNearbyElements(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> getNearbyOfType(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> getProches(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> __BB_OBFUSCATOR_21(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> __BB_OBFUSCATOR_23(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> __BB_OBFUSCATOR_43(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> __BB_OBFUSCATOR_46(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }
	public static List<LyokoGuide> __BB_OBFUSCATOR_48(LyokoGuide LG, LgTypes ofType) { return GetAllLgProx(LG, ofType); }

	/// <summary>
	/// Each method in this group only calls KillAllMonsters, whatever its name suggests.
	/// </summary>
	public static void ClearAllMonsters() { KillAllMonsters(); }
	public static void CloseComDevice() { KillAllMonsters(); }
	public static void RemoveAllGuides() { KillAllMonsters(); }
	public static void __BB_OBFUSCATOR_10() { KillAllMonsters(); }
	public static void __BB_OBFUSCATOR_24() { KillAllMonsters(); }
	public static void __BB_OBFUSCATOR_34() { KillAllMonsters(); }
	public static void __BB_OBFUSCATOR_51() { KillAllMonsters(); }
	public static void __BB_OBFUSCATOR_67() { KillAllMonsters(); }
	#endregion
}
