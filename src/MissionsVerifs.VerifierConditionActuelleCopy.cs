public partial class MissionsVerifs
{
	/// <summary>
	/// Reads the mission ID, current step and current condition from MissionGestion into the shared
	/// static fields missionID, eA and cA. It then dispatches on mission, then step, then
	/// condition, and returns verif. Within each step the else-if chain stops at the first match,
	/// so the order of the tests decides the result when several tests use the same cA. Branches
	/// that only call MissionGestion.ConditionISWaitClic leave verif untouched, so they return
	/// true.
	/// </summary>
	public static bool VerifierConditionActuelle()
	{
		cA = MissionGestion.conditionActuelle;
		eA = MissionGestion.etapeActuelle;
		missionID = MissionGestion.ID;
		// Reset on every call so a false from an earlier check does not carry over; any mission,
		// step and condition with no branch, or whose test fails, returns true.
		verif = true;
		if (missionID == 0)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					verif = __BB_OBFUSCATOR_69(1);
				}
				else if (cA == 2)
				{
					// The helper called here ignores its argument and returns false, so this
					// condition always reports false; the same holds for condition 8 below.
					verif = __BB_OBFUSCATOR_95(1);
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic_BarreDroit();
				}
				else if (cA == 8)
				{
					verif = __BB_OBFUSCATOR_65(0);
				}
			}
		}
		else if (missionID == 1)
		{
			if (eA == 0)
			{
				// Checked before the plain cA == 0 branch: while the connection is up, the method
				// returns true without calling ConditionISWaitClic.
				if (cA == 0 && ActionsF.connexionLyoko.etatConnexion)
				{
					verif = true;
				}
				else if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 3 && __BB_OBFUSCATOR_117(7))
				{
					verif = true;
				}
				else if (cA == 2 && (bool)BarreTransfert.graph)
				{
					verif = true;
				}
				else if (cA == 2 && VarG.transfertliste.Count >= 8 && VarG.aelita.isTransf())
				{
					verif = false;
				}
				else if (cA == 8 && __BB_OBFUSCATOR_28(7))
				{
					verif = true;
				}
				else if (cA == 5 && VarG.scannliste.Count >= 6)
				{
					verif = true;
				}
			}
			else if (eA == 5)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 2 && !Tour.__BB_OBFUSCATOR_30(": "))
				{
					verif = true;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					// When aelita is not virtualized, verif stays true. When she is and an active
					// tower is found, the result is false only if her guide's enterable tower ID
					// equals the returned active tower.
					if (VarG.aelita.isVirt())
					{
						if (Tour.__BB_OBFUSCATOR_30("tourActivePar"))
						{
							if (VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == Tour.returnActive("QuadTree Nodes do not have support for adding manual connections"))
							{
								verif = false;
							}
						}
						else
						{
							verif = true;
						}
					}
				}
				else if (cA == 1)
				{
					// Unlike condition 0, verif becomes false when no active tower is found. When
					// the IDs match, it copies the guide's inTour flag.
					if (VarG.aelita.__BB_OBFUSCATOR_100())
					{
						if (Tour.isThereActive("UnityEngine.Vector2"))
						{
							if (VarG.aelita.__BB_OBFUSCATOR_6().id_UNIV_tourEntrable == Tour.returnActive("Sprites/Default"))
							{
								verif = VarG.aelita.GetGuide().inTour;
							}
						}
						else
						{
							verif = false;
						}
					}
				}
				else if (cA == 2)
				{
					// True only while no tower is active for this query.
					verif = !Tour.isThereActive("ChargeGaucheTransApparitionReverse");
				}
			}
			else if (eA == 1)
			{
				// Either of the first two cA == 0 tests gives true. The second one passes when the
				// rvlp sequence is at step 7.
				if (cA == 0 && __BB_OBFUSCATOR_48(-31))
				{
					verif = true;
				}
				else if (cA == 0 && ActionsF.rvlp.etape == 7)
				{
					verif = true;
				}
				else if (cA == 2 && ActionsF.rvlp.etape == 3)
				{
					verif = false;
				}
				else if (cA == 0 && __BB_OBFUSCATOR_77(3))
				{
					verif = false;
				}
			}
		}
		else if (missionID == 2)
		{
			if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_0(5))
				{
					verif = true;
				}
				else if (cA == 0 && VarG.devirtliste.Count >= 2)
				{
					// With two or more devirtualizations, the result comes from the utility only
					// when conditionMultipleParties is set; otherwise it stays true.
					if (conditionMultipleParties)
					{
						verif = LyokoGuerrierUtilities.__BB_OBFUSCATOR_126();
					}
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && __BB_OBFUSCATOR_102(8))
				{
					verif = true;
				}
			}
			else if (eA == 5)
			{
				if (cA == 0)
				{
					// Needs at least 5 virtualizations and aelita still virtualized, for example a
					// count of 5 with isVirt() true.
					if (VarG.virtliste.Count >= 5 && VarG.aelita.isVirt())
					{
						verif = true;
					}
				}
				else if (cA == 6 && VarG.aelita.isVirt())
				{
					if (LyokoGuideUtilities.__BB_OBFUSCATOR_48(VarG.aelita.GetGuide(), LgTypes.Clone).Count >= 0)
					{
						verif = true;
					}
				}
				else if (cA == 3 && VarG.aelita.isVirt() && (bool)VarG.aelita.__BB_OBFUSCATOR_97()._currentVehicule)
				{
					verif = true;
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					// False when the guide is inside a tower; otherwise true.
					if (VarG.aelita.__BB_OBFUSCATOR_100() && VarG.aelita.__BB_OBFUSCATOR_6().inTour)
					{
						verif = false;
					}
				}
				else if (cA == 7 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
				{
					verif = false;
				}
			}
		}
		else if (missionID == 5)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					System.Collections.Generic.List<LyokoGuerrier> list = new System.Collections.Generic.List<LyokoGuerrier>();
					// Builds a fixed list of six slots, odd and aelita followed by four null
					// entries.
					list.AddMany(VarG.odd, VarG.aelita, null, null, null, null);
					// Null entries are skipped, and the loop only stops early through its break.
					for (int i = 1; i < list.Count; i++)
					{
						if (list[i] == null)
						{
							continue;
						}
						if (list[i].__BB_OBFUSCATOR_100())
						{
							IDLGtest = list[i].__BB_OBFUSCATOR_59();
							if (LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).hasTowerProximity() || LyokoGuide.getByID(IDLGtest).inTour)
							{
								// A guide inside a tower that has a passage ends the check with
								// false. It logs the passage sector ID and calls the xana method
								// with 35, false and TypeAttaque.nothing before breaking.
								if (Tour.getByID(LyokoGuide.__BB_OBFUSCATOR_76(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.getByID(IDLGtest).inTour)
								{
									verif = false;
									UnityEngine.Debug.Log("Z/X" + Tour.__BB_OBFUSCATOR_2(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur);
									Camps.xana.__BB_OBFUSCATOR_83(35, false, TypeAttaque.nothing);
									break;
								}
								else
								{
									if (i == list.Count)
									{
										verif = true;
									}
								}
							}
							else
							{
								verif = true;
							}
						}
						else
						{
							verif = true;
						}
					}
				}
				else if (cA == 1)
				{
					System.Collections.Generic.List<LyokoGuerrier> list = new System.Collections.Generic.List<LyokoGuerrier>();
					// Checks aelita, then odd. verif stays true only if both pass the first test
					// and each guide's returned Id equals 5.
					list.AddMany(VarG.aelita, VarG.odd);
					for (int i = 0; i < list.Count; i++)
					{
						if (list[i].__BB_OBFUSCATOR_100())
						{
							IDLGtest = list[i].GetGuideID();
							if (LyokoGuide.getByID(IDLGtest).__BB_OBFUSCATOR_83().Id != 5)
							{
								// On the first guide whose Id differs from 5, the tower method is
								// called and the loop stops with false.
								Tour.__BB_OBFUSCATOR_2(-110).__BB_OBFUSCATOR_42("credits_staffCL");
								verif = false;
								break;
							}
						}
						else
						{
							// A failing warrior sets false but the loop continues, so the second
							// warrior can still trigger the tower call above.
							verif = false;
						}
					}
				}
			}
			else if (eA == 7)
			{
				if (cA == 0 && __BB_OBFUSCATOR_19(-73))
				{
					verif = false;
				}
				else if (cA == 1 && ActionsF.camerasUsine.chaineActuelle == 0)
				{
					// False while the factory cameras are on channel 0.
					verif = false;
				}
			}
		}
		else if (missionID == 7)
		{
			if (eA == 0)
			{
				if (cA == 0 && !Tour.__BB_OBFUSCATOR_45(-66).IsActivatedBy("kiwi_forumfr"))
				{
					// Applies confusion to ulrich and aelita and the second DNA mode to odd and
					// yumi. This happens only while the tower test is negative.
					LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.confusion, VarG.ulrich, VarG.aelita);
					LyokoGuerrierUtilities.__BB_OBFUSCATOR_65(DnaModes.bugEarthCode, VarG.odd, VarG.yumi);
					verif = true;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0 && isOuvert(-28))
				{
					verif = true;
				}
				else if (cA == 3)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 6)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 2)
			{
				if (cA == 0)
				{
					// The counter starts at 1 and grows by one for each member not in the visual
					// state.
					int turnUpdatableState = 1;
					// Example: three members not in the Visual state give 1 + 3 = 4, which is at
					// most 7.
					foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
					{
						if (guerrier.__BB_OBFUSCATOR_90() != TurnUpdatableState.Visual)
						{
							turnUpdatableState += 1;
						}
					}

					if (turnUpdatableState <= 7)
					{
						verif = true;
					}
				}
			}
		}
		else if (missionID == 4)
		{
			if (eA == 0)
			{
				if (cA == 0 && __BB_OBFUSCATOR_19(64))
				{
					verif = false;
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 6 && cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
			{
				verif = false;
			}
		}
		else if (missionID == -111)
		{
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5 && GameScene.gProcedures.virtualAccess.etat)
				{
					verif = false;
				}
				else if (cA == 5 && GuerrierHorsTransporteurSurSurface() && isOuvert(77) && ActionsF.transporteur.actif)
				{
					verif = false;
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 4)
				{
					foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
					{
						// Any virtualized warrior other than "cible" whose guide is in the maze
						// makes the result false.
						if (guerrier.isVirt() && guerrier.nom != "cible" && guerrier.GetGuide().carthagePos == CarthagePos.inMaze)
						{
							verif = false;
							break;
						}
					}
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		else if (missionID == 61)
		{
			// Every listed condition of mission 61 only waits for a click, so the method returns
			// true for it.
			if (eA == 0)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 5)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 1)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 1)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 7)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
			else if (eA == 8)
			{
				if (cA == 0)
				{
					MissionGestion.ConditionISWaitClic();
				}
				else if (cA == 8)
				{
					MissionGestion.ConditionISWaitClic();
				}
			}
		}
		return verif;
	}
	/// <summary>
	/// Returns false at the first warrior that passes the first test, is not named ": ", is not
	/// ready for the transporter and passes the second test. An empty list gives true.
	/// </summary>
	public static bool TousGuerriersPrets()
	{
		bool flag = true;
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
		{
			if (guerrier.__BB_OBFUSCATOR_100() && guerrier.nom != ": " && !guerrier.isReadyForTransporteur() && guerrier.__BB_OBFUSCATOR_24())
			{
				flag = false;
				break;
			}
		}
		return flag;
	}
	/// <summary>
	/// Ignores numF and always returns true, as do the other VerifVraie methods; the VerifFausse
	/// methods always return false.
	/// </summary>
	private static bool VerifVraieA(int numF)
	{
		return true;
	}
	/// <summary>
	/// Returns true at the first warrior that passes the first test, is not "obj_kadic", is not
	/// ready for the transporter and stands on surface territory. An empty list gives false.
	/// </summary>
	public static bool GuerrierHorsTransporteurSurSurface()
	{
		bool flag = false;
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
		{
			if (guerrier.__BB_OBFUSCATOR_100() && guerrier.nom != "obj_kadic" && !guerrier.isReadyForTransporteur() && guerrier.isOnTerritoireDeSurface())
			{
				flag = true;
				break;
			}
		}
		return flag;
	}
	private static bool VerifFausseA(int numF)
	{
		return false;
	}
	private static bool VerifFausseB(int numF)
	{
		return false;
	}
	private static bool VerifVraieB(int numF)
	{
		return true;
	}
	private static bool VerifVraieC(int numF)
	{
		return true;
	}
	/// <summary>
	/// Same scan as GuerrierHorsTransporteurSurSurface, but it requires isVirt() and excludes
	/// "VG653" instead.
	/// </summary>
	public static bool GuerrierVirtHorsTransporteurSurSurface()
	{
		bool flag = false;
		foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
		{
			if (guerrier.isVirt() && guerrier.nom != "VG653" && !guerrier.isReadyForTransporteur() && guerrier.isOnTerritoireDeSurface())
			{
				flag = true;
				break;
			}
		}
		return flag;
	}
	private static bool VerifVraieD(int numF)
	{
		return true;
	}
	private static bool VerifFausseC(int numF)
	{
		return false;
	}

	// Like the other numF checks, these ignore numF and give a fixed result.
	private static bool __BB_OBFUSCATOR_65(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_77(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_95(int numF) { return false; }
	private static bool __BB_OBFUSCATOR_102(int numF) { return false; }
}
