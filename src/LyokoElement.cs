/*
 * Base MonoBehaviour for map elements. It holds a raw name and a translated display name, the
 * Territoire the element belongs to, and an element type that decides whether hover handlers show
 * or hide a target on the shared map object ActionsF.carteVirtuelle. Static fields keep single
 * shared instances of tunnels, domes and other locations, and the static RazAll helpers reset the
 * tunnels through them and clear carthageInterfaceUser. Start runs Init to translate the name
 * through MSG. The static DeselectAll helpers walk LyokoGuide.liste and Tour.liste, or one
 * sector's listeTours, and call a hover handler on each matching element; selection is read from
 * the strategic camera held by the map.
 */
using UnityEngine;

public class LyokoElement : MonoBehaviour
{
	/// <summary>
	/// Raw name used as the lookup key by the Init methods. Its default, SANSNOM, is on Init's skip
	/// list, so an element left unnamed keeps nomTraduit at its own default.
	/// </summary>
	public string nom = "SANSNOM";
	/// <summary>
	/// Display name. Init overwrites it only when nom is translatable; otherwise it keeps its
	/// inspector or default value.
	/// </summary>
	public string nomTraduit = "SANSNOM";
	
	/// <summary>
	/// Read by the hover handlers. With OnMouseOverRaycast and OnMouseExitRaycast, only the Tour
	/// and LyokoGuide types reach the map display calls.
	/// </summary>
	public ElementTypes elementType;
	
	/// <summary>
	/// Sector of this element. Every Get accessor below returns it, and every Set method writes it
	/// and also copies it to nested LyokoGuides.
	/// </summary>
	public Territoire territoire;
	
	/// <summary>
	/// Static references shared by all elements. razALL calls raz on all four tunnels with no null
	/// checks, so each one must be assigned before any reset runs, or a NullReferenceException
	/// stops the reset partway.
	/// </summary>
	public static CarthageTunnelElement unique_TunnelMontagne;
	public static CarthageTunnelElement unique_TunnelForet;
	public static CarthageTunnelElement unique_TunnelDesert;
	public static CarthageTunnelElement unique_TunnelBanquise;
	
	/// <summary>
	/// Static location references shared by every element. This class only declares them and never
	/// assigns them.
	/// </summary>
	public static CarthageElement unique_domeVoid;
	public static CarthageElement unique_domeBridge;
	public static CarthageElement carthageInterface;
	
	public static CarthageElement unique_arena;
	public static CarthageElement unique_coreDown;
	public static CarthageElement unique_core;
	public static CarthageElement unique_southPole;
	public static CarthageElement unique_garageSkid;
	public static CarthageElement mazeClosingRadius;
	public static LyokoElement unique_towerCarthage;
	
	/// <summary>
	/// Guide currently using the Carthage interface. Every razALL and RazAll variant sets it back
	/// to null before it resets any tunnel.
	/// </summary>
	public static LyokoGuide carthageInterfaceUser;

    /// <summary>
    /// Set true by every OnMouseOverRaycast variant and false by every OnMouseExitRaycast variant.
    /// Because it is private, only these handlers change it, and all the HasMouseOver accessors
    /// return it unchanged.
    /// </summary>
    private bool mouseOver;

    #region Start-Up
    /// <summary>
    /// Unity calls Start once before the element's first frame. It only runs the virtual Init, so a
    /// subclass that overrides Init changes how its name is set up.
    /// </summary>
    void Start() {
        Init();
    }

    /// <summary>
    /// Translates nom into nomTraduit in three ways: leave it unchanged, use a fixed name key, or
    /// look the word up. Every test runs on the lower-cased name, so skipped names match in any
    /// casing.
    /// </summary>
    public virtual void Init() {
        // Empty names, 'sansnom', 'target crd', 'battlezone' and any name containing 'tour' or
        // 'zone' are skipped. For example, nom 'Tour 3' lowers to 'tour 3', contains 'tour', and
        // keeps its current nomTraduit.
        if (nom.ToLower() == string.Empty ||
            nom.ToLower() == "sansnom" ||
            nom.ToLower() == "target crd" ||
            nom.ToLower() == "battlezone" ||
            nom.ToLower().Contains("tour") ||
            nom.ToLower().Contains("zone")) {
            return;
        } else
            if (nom.ToLower() == "mazeentry") {
            nomTraduit = MSG.getName("maze");
            return;
        } else {
            // The key passed to MSG.getWord is nom as written, not the lower-cased form used in
            // the tests above, so the lookup sees the original casing.
            nomTraduit = MSG.getWord(nom);
        }
    }

    /// <summary>
    /// Has the same three-way shape as Init, using MSG's A lookups. An empty name or a listed value
    /// leaves nomTraduit as it is, one special value takes a fixed key through getNameA, and any
    /// other name goes to getWordA as written.
    /// </summary>
    public virtual void InitA() {
        if (nom.ToLower() == string.Empty ||
            nom.ToLower() == "scanJaugeAnim" ||
            nom.ToLower() == "water point not found" ||
            nom.ToLower() == "obj_Bridge" ||
            nom.ToLower().Contains("_Gain") ||
            nom.ToLower().Contains("xana")) {
            return;
        } else
        if (nom.ToLower() == "razScanSave") {
            nomTraduit = MSG.getNameA("battleTxtDisappear");
            return;
        } else {
            nomTraduit = MSG.getWordA(nom);
        }
    }

    /// <summary>
    /// Same shape as Init. The special value reads its fixed key through getNameB, and every other
    /// name is looked up with getWordA.
    /// </summary>
    public virtual void InitB() {
        if (nom.ToLower() == string.Empty ||
            nom.ToLower() == "PointerExit " ||
            nom.ToLower() == "_Alpha" ||
            nom.ToLower() == "dejaScanVirt" ||
            nom.ToLower().Contains("_HueSatCon") ||
            nom.ToLower().Contains("http://forum.example/viewtopic.php?t=5040")) {
            return;
        } else
        if (nom.ToLower() == "\nPath Number ") {
            nomTraduit = MSG.getNameB("noMonsterAvailableInRandomization!");
            return;
        } else {
            nomTraduit = MSG.getWordA(nom);
        }
    }

    /// <summary>
    /// Same shape as Init. The special value uses getNameA, and every other name goes through
    /// getWordB unchanged.
    /// </summary>
    public virtual void InitC() {
        if (nom.ToLower() == string.Empty ||
            nom.ToLower() == "CLIP_ONE" ||
            nom.ToLower() == "More receivers are blocked than specified in constructor (" ||
            nom.ToLower() == "_TintColor.r" ||
            nom.ToLower().Contains("terrainSurvol") ||
            nom.ToLower().Contains("_MainTex2")) {
            return;
        } else
        if (nom.ToLower() == "Cannot track changed nodes when creating or deleting nodes.\nWill not update LayerGridGraph") {
            nomTraduit = MSG.getNameA("Machine reporting that is has <= 0 bytes of RAM. This is definitely not true, assuming 1 GiB");
            return;
        } else {
            nomTraduit = MSG.getWordB(nom);
        }
    }

	/// <summary>
	/// Same shape as Init. The special value uses getNameC, and every other translatable name goes
	/// to getWordC.
	/// </summary>
	public virtual void InitD() {
		if (nom.ToLower() == string.Empty ||
		nom.ToLower() == "_ChromaticAberration_SpectralLut" ||
		nom.ToLower() == "sps_scanPortraits_" ||
		nom.ToLower() == "FINALPASS" ||
		nom.ToLower().Contains("DbgScene") ||
		nom.ToLower().Contains("_Value4")) {
			return;
		} else
		if (nom.ToLower() == " ") {
			nomTraduit = MSG.getNameC("adnGreenAnim");
			return;
		} else {
			nomTraduit = MSG.getWordC(nom);
		}
	}

	/// <summary>
	/// Same shape as Init. The special value uses getNameD, and every other translatable name goes
	/// to getWordD as written.
	/// </summary>
	public virtual void InitE() {
		if (nom.ToLower() == string.Empty ||
			nom.ToLower() == "_OffsetY" ||
			nom.ToLower() == "Selection Box" ||
			nom.ToLower() == "_Distance" ||
			nom.ToLower().Contains("vt {0} {1}\n") ||
			nom.ToLower().Contains("GoOut")) {
			return;
		} else
		if (nom.ToLower() == "...") {
			nomTraduit = MSG.getNameD("EndBatchTileUpdate");
			return;
		} else {
			nomTraduit = MSG.getWordD(nom);
		}
	}

    /// <summary>
    /// Reruns InitD, so nomTraduit is recomputed from the current nom.
    /// </summary>
    private void RefreshA() {
        InitD();
    }

    /// <summary>
    /// Reruns InitC against the current nom.
    /// </summary>
    private void RefreshB() {
        InitC();
    }

    private void RefreshC() {
        InitC();
    }

    /// <summary>
    /// Reruns InitD, the same call RefreshA makes.
    /// </summary>
    private void RefreshD() {
        InitD();
    }

    /// <summary>
    /// Reruns InitB against the current nom.
    /// </summary>
    private void RefreshE() {
        InitB();
    }
    #endregion

    #region Has / Goes to Sector
    /// <summary>
    /// Each Get accessor here, getZone included, returns the same field. Because each is virtual, a
    /// subclass can override one without the others, and callers using different accessors can then
    /// see different sectors.
    /// </summary>
    public virtual Territoire GetTerritoire() {
		return territoire;
	}

    public virtual Territoire GetSectorA() {
        return territoire;
    }

    public virtual Territoire GetSectorB() {
        return territoire;
    }

    public virtual Territoire GetSectorC() {
        return territoire;
    }

    public virtual Territoire GetSectorD() {
        return territoire;
    }

    public virtual Territoire GetSectorE() {
        return territoire;
    }

    public virtual Territoire GetSectorF() {
        return territoire;
    }

    public virtual Territoire GetTerritoireB() {
        return territoire;
    }

    public virtual Territoire GetTerritoireC() {
        return territoire;
    }

    public virtual Territoire GetTerritoireD() {
        return territoire;
    }

    public virtual Territoire GetTerritoireE() {
        return territoire;
    }

    public virtual Territoire GetTerritoireF() {
        return territoire;
    }

    public virtual Territoire getZone() {
        return territoire;
    }

    /// <summary>
    /// These non-virtual forwarders go through GetTerritoire, so they follow any subclass override
    /// of it. The virtual GetSector accessors read the field directly instead, unless they are
    /// overridden themselves.
    /// </summary>
    public Territoire __BB_OBFUSCATOR_0() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_62() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_64() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_77() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_83() { return GetTerritoire(); }

    /// <summary>
    /// Virtual and reads the field directly, so an override of GetTerritoire does not change what
    /// it returns.
    /// </summary>
    public virtual Territoire __BB_OBFUSCATOR_1() {
        return territoire;
    }

    public virtual Territoire __BB_OBFUSCATOR_11() {
        return territoire;
    }

    /// <summary>
    /// Sets the sector. If this GameObject also has a LyokoGuide component, it copies the sector to
    /// each guide in that component's nestedLG so they report the same sector. Nested guides get
    /// the field written directly, so their own Set overrides do not run and their own nestedLG
    /// lists are not walked.
    /// </summary>
    public virtual void SetTerritoire(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    /// <summary>
    /// Same body as SetTerritoire. As a separate virtual method, an override of one Set method
    /// leaves the others unchanged.
    /// </summary>
    public virtual void SetSectorA(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    /// <summary>
    /// Same body as SetTerritoire: writes the field, then mirrors it into the nestedLG guides of
    /// any LyokoGuide on this object.
    /// </summary>
    public virtual void SetSectorB(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    public virtual void SetSectorC(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    public virtual void SetSectorD(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    public virtual void SetSectorE(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    public virtual void SetSectorF(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }

    /// <summary>
    /// Same body as SetTerritoire, including the nestedLG copy.
    /// </summary>
    public virtual void SetSectorG(Territoire t) {
        territoire = t;

        if (GetComponent<LyokoGuide>()) { // also update their nested LyokoGuides
            foreach (LyokoGuide lg in GetComponent<LyokoGuide>().nestedLG) {
                lg.territoire = t;
            }
        }
    }
    #endregion

    #region Overrides

    #region Actions
    /// <summary>
    /// Clears the interface user first, then calls raz on the mountain, forest, ice and desert
    /// tunnels in that order. The base raz here is empty, so any reset work comes from the tunnel
    /// type's own override.
    /// </summary>
    public static void razALL() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.raz();
		unique_TunnelForet.raz();
		unique_TunnelBanquise.raz();
		unique_TunnelDesert.raz();
	}

	/// <summary>
	/// Like razALL, but uses per-tunnel hooks: ResetA on the mountain tunnel, ResetB on the forest
	/// tunnel, and ResetC on the ice and desert tunnels.
	/// </summary>
	public static void RazAllA() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.ResetA();
		unique_TunnelForet.ResetB();
		unique_TunnelBanquise.ResetC();
		unique_TunnelDesert.ResetC();
	}

	/// <summary>
	/// Calls raz then ResetF on the mountain tunnel, ResetE on the forest tunnel and ResetD on the
	/// ice tunnel. The desert tunnel is not called here.
	/// </summary>
	public static void RazAllB() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.raz();
		unique_TunnelForet.ResetE();
		unique_TunnelBanquise.ResetD();
		unique_TunnelMontagne.ResetF();
	}

	/// <summary>
	/// Calls ResetB then ResetA on the mountain tunnel, raz on the forest tunnel and ResetA on the
	/// ice tunnel.
	/// </summary>
	public static void RazAllC() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.ResetB();
		unique_TunnelForet.raz();
		unique_TunnelBanquise.ResetA();
		unique_TunnelMontagne.ResetA();
	}

	public static void RazAllD() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.ResetB();
		unique_TunnelForet.raz();
		unique_TunnelBanquise.raz();
		unique_TunnelMontagne.ResetC();
	}

	/// <summary>
	/// Calls ResetD then ResetF on the mountain tunnel, ResetC on the forest tunnel and ResetE on
	/// the ice tunnel, after clearing the interface user.
	/// </summary>
	public static void RazAllE() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.ResetD();
		unique_TunnelForet.ResetC();
		unique_TunnelBanquise.ResetE();
		unique_TunnelMontagne.ResetF();
	}

	public static void RazAllF() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.ResetB();
		unique_TunnelForet.ResetF();
		unique_TunnelBanquise.ResetB();
		unique_TunnelMontagne.ResetB();
	}

	public static void RazAllG() {
		carthageInterfaceUser = null;
		unique_TunnelMontagne.ResetB();
		unique_TunnelForet.ResetD();
		unique_TunnelBanquise.ResetC();
		unique_TunnelMontagne.ResetC();
	}

	/// <summary>
	/// Clears hover on guides and towers, either in one sector or everywhere when fromSector is
	/// null.
	/// </summary>
	public static void DeselectAll(Territoire fromSector) {
		// Guides always come from the global LyokoGuide.liste. With a sector, only guides whose
		// GetTerritoire equals it get OnMouseExitRaycast. With null, every guide does.
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetTerritoire() == fromSector)
					occurence.OnMouseExitRaycast();
			} else {
				occurence.OnMouseExitRaycast();
			}
		}

		// With a sector, towers come from fromSector.listeTours, and each one is still checked
		// with GetTerritoire, so a listed tower now assigned to another sector is skipped. With
		// null, every tower in Tour.liste is cleared.
		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetTerritoire() == fromSector)
					t.OnMouseExitRaycast();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycast();
			}
		}
	}

	/// <summary>
	/// Same filtering as DeselectAll. Guides are matched by GetSectorA and get OnMouseExitRaycastA;
	/// towers are matched by GetSectorE and get OnMouseExitRaycastD in both branches.
	/// </summary>
	public static void DeselectAllA(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetSectorA() == fromSector)
					occurence.OnMouseExitRaycastA();
			} else {
				occurence.OnMouseExitRaycastA();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorE() == fromSector)
					t.OnMouseExitRaycastD();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycastD();
			}
		}
	}

	/// <summary>
	/// Guides are matched by GetTerritoire and get OnMouseExitRaycastD. For towers, the handler
	/// depends on the branch: sector towers matched by GetSectorA get the B exit, while the null
	/// branch calls the A exit on every tower.
	/// </summary>
	public static void DeselectAllB(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetTerritoire() == fromSector)
					occurence.OnMouseExitRaycastD();
			} else {
				occurence.OnMouseExitRaycastD();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorA() == fromSector)
					t.OnMouseExitRaycastB();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycastA();
			}
		}
	}

	/// <summary>
	/// Guides are matched by GetSectorA and towers by GetSectorC. Both lists use
	/// OnMouseExitRaycastC in either branch.
	/// </summary>
	public static void DeselectAllC(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetSectorA() == fromSector)
					occurence.OnMouseExitRaycastC();
			} else {
				occurence.OnMouseExitRaycastC();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorC() == fromSector)
					t.OnMouseExitRaycastC();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycastC();
			}
		}
	}

	public static void DeselectAllD(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetSectorD() == fromSector)
					occurence.OnMouseOverRaycastA();
			} else {
				occurence.OnMouseExitRaycastB();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorC() == fromSector)
					t.OnMouseExitRaycastC();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseOverRaycastB();
			}
		}
	}

	/// <summary>
	/// Guides are filtered and cleared exactly as in DeselectAll. Towers are matched by GetSectorD
	/// and get OnMouseExitRaycastB in both branches.
	/// </summary>
	public static void DeselectAllE(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetTerritoire() == fromSector)
					occurence.OnMouseExitRaycast();
			} else {
				occurence.OnMouseExitRaycast();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorD() == fromSector)
					t.OnMouseExitRaycastB();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycastB();
			}
		}
	}

	public static void DeselectAllF(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetSectorC() == fromSector)
					occurence.OnMouseOverRaycastA();
			} else {
				occurence.OnMouseExitRaycast();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetTerritoire() == fromSector)
					t.OnMouseOverRaycastB();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseOverRaycastC();
			}
		}
	}

	public static void DeselectAllG(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetTerritoire() == fromSector)
					occurence.OnMouseOverRaycastB();
			} else {
				occurence.OnMouseExitRaycastC();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorA() == fromSector)
					t.OnMouseOverRaycastC();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycastD();
			}
		}
	}

	/// <summary>
	/// Guides are matched by GetSectorF and towers by GetSectorA. Each branch calls its own
	/// handler, as listed below.
	/// </summary>
	public static void DeselectAllH(Territoire fromSector) {
		foreach(LyokoGuide occurence in LyokoGuide.liste) {
			if (fromSector != null) {
				if (occurence.GetSectorF() == fromSector)
					occurence.OnMouseExitRaycastB();
			} else {
				occurence.OnMouseOverRaycastE();
			}
		}

		if (fromSector != null) {
			foreach(Tour t in fromSector.listeTours) {
				if (t.GetSectorA() == fromSector)
					t.OnMouseExitRaycastC();
			}
		} else {
			foreach(Tour t in Tour.liste) {
				t.OnMouseExitRaycastD();
			}
		}
	}
    #endregion

    #region Actions RaycastHitReceiverEvents
    /// <summary>
    /// Marks hover. For Tour or LyokoGuide elements only, it asks the shared map to display this
    /// element as a target; any other type just sets the flag. ActionsF.carteVirtuelle must exist
    /// when either of those types is hovered.
    /// </summary>
    public virtual void OnMouseOverRaycast() {
        mouseOver = true;
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide) {
            ActionsF.carteVirtuelle.affichageCible(this);
        }
    }

    /// <summary>
    /// Clears hover. For Tour or LyokoGuide elements only, it asks the shared map to remove this
    /// element's target display.
    /// </summary>
    public virtual void OnMouseExitRaycast() {
        mouseOver = false;
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide) {
            ActionsF.carteVirtuelle.desaffichageCible(this);
        }
    }

    public virtual void OnMouseOverRaycastA() {
        mouseOver = true;
        if (elementType == ElementTypes.nothing || elementType == ElementTypes.LyokoGuide) {
            ActionsF.carteVirtuelle.desaffichageCible(this);
        }
    }

    /// <summary>
    /// Marks hover and, for NoVirtZone or LyokoGuide elements, calls the map's affichageCibleA with
    /// this element.
    /// </summary>
    public virtual void OnMouseOverRaycastB() {
        mouseOver = true;
        if (elementType == ElementTypes.NoVirtZone || elementType == ElementTypes.LyokoGuide) {
            ActionsF.carteVirtuelle.affichageCibleA(this);
        }
    }

    public virtual void OnMouseOverRaycastC() {
        mouseOver = true;
        if (elementType == ElementTypes.nothing || elementType == ElementTypes.nothing) {
            ActionsF.carteVirtuelle.updateCibleA(this);
        }
    }

    /// <summary>
    /// Marks hover and, for JumpPoint or nothing elements, calls the map's affichageCibleB.
    /// </summary>
    public virtual void OnMouseOverRaycastD() {
        mouseOver = true;
        if (elementType == ElementTypes.JumpPoint || elementType == ElementTypes.nothing) {
            ActionsF.carteVirtuelle.affichageCibleB(this);
        }
    }

    /// <summary>
    /// Marks hover and, for Interface or LyokoGuide elements, calls the map's affichageCibleA.
    /// </summary>
    public virtual void OnMouseOverRaycastE() {
        mouseOver = true;
        if (elementType == ElementTypes.Interface || elementType == ElementTypes.LyokoGuide) {
            ActionsF.carteVirtuelle.affichageCibleA(this);
        }
    }

    /// <summary>
    /// Clears hover and, for Limite or nothing elements, calls the map's desaffichageCibleA.
    /// </summary>
    public virtual void OnMouseExitRaycastA() {
        mouseOver = false;
        if (elementType == ElementTypes.Limite || elementType == ElementTypes.nothing) {
            ActionsF.carteVirtuelle.desaffichageCibleA(this);
        }
    }

    /// <summary>
    /// Clears hover and, for Tour or nothing elements, asks the map to update the target through
    /// updateCibleA rather than hide it.
    /// </summary>
    public virtual void OnMouseExitRaycastB() {
        mouseOver = false;
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.nothing) {
            ActionsF.carteVirtuelle.updateCibleA(this);
        }
    }

    public virtual void OnMouseExitRaycastC() {
        mouseOver = false;
        if (elementType == ElementTypes.LyokoGuide || elementType == ElementTypes.nothing) {
            ActionsF.carteVirtuelle.desaffichageCible(this);
        }
    }

    /// <summary>
    /// Clears hover and, for NoVirtZone or LyokoGuide elements, calls the map's desaffichageCibleB.
    /// </summary>
    public virtual void OnMouseExitRaycastD() {
        mouseOver = false;
        if (elementType == ElementTypes.NoVirtZone || elementType == ElementTypes.LyokoGuide) {
            ActionsF.carteVirtuelle.desaffichageCibleB(this);
        }
    }

    /// <summary>
    /// Empty click hook for subclasses. isDoubleClick is false unless the caller passes true.
    /// </summary>
    public virtual void OnMouseDownRaycast(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastA(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastB(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastC(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastD(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastE(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastF(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastG(bool isDoubleClick = false) {
    }

    public virtual void OnMouseDownRaycastH(bool isDoubleClick = false) {
    }

    public virtual void __BB_OBFUSCATOR_14(bool isDoubleClick = false) {
    }

    public virtual void __BB_OBFUSCATOR_19(bool isDoubleClick = false) {
    }

    /// <summary>
    /// Empty hook with the same optional double-click flag as the click handlers.
    /// </summary>
    public virtual void Oeil_horsLigne_DOWN(bool isDoubleClick = false) {
    }

    public virtual void Oeil_horsLigne_UP(bool isDoubleClick = false) {
    }

    public virtual void __BB_OBFUSCATOR_8() {
    }

    public virtual void __BB_OBFUSCATOR_20() {
    }

    public virtual void __BB_OBFUSCATOR_25() {
    }

    /// <summary>
    /// Empty release hook, so only subclass overrides react to the mouse being released.
    /// </summary>
    public virtual void OnMouseUpRaycast() {
    }
    #endregion

    /// <summary>
    /// Empty in the base class, so destruction behaviour exists only in overrides.
    /// </summary>
    public virtual void Detruire() {
	}

	/// <summary>
	/// Empty here. razALL and several RazAll variants call it on the tunnel singletons, so any
	/// reset effect comes from overrides.
	/// </summary>
	public virtual void raz() {
	}

	/// <summary>
	/// Empty reset hooks. The RazAll variants call them on the tunnel singletons, so they do
	/// nothing unless the tunnel type overrides them.
	/// </summary>
	public virtual void ResetA() {
	}

	public virtual void ResetB() {
	}

	public virtual void ResetC() {
	}

	public virtual void ResetD() {
	}

	public virtual void ResetE() {
	}

	public virtual void ResetF() {
	}

	/// <summary>
	/// Empty action hooks, with no behaviour unless a subclass overrides them.
	/// </summary>
	public virtual void ActionA() {
	}

	public virtual void ActionB() {
	}

	public virtual void ActionC() {
	}

	public virtual void ActionD() {
	}

	public virtual void ActionE() {
	}

	public virtual void ActionF() {
	}

	public virtual void ActionG() {
	}
    #endregion

    #region Mouse Over / Selection
    /// <summary>
    /// Returns the flag last set by the raycast hover handlers. It starts false, so an element
    /// never hovered reports false.
    /// </summary>
    public bool hasMouseOver() { return mouseOver; }

    public bool HasMouseOverA() { return mouseOver; }

    public bool HasMouseOverB() { return mouseOver; }

    public bool HasMouseOverC() { return mouseOver; }

    public bool HasMouseOverD() { return mouseOver; }

    public bool HasMouseOverE() { return mouseOver; }

    public bool HasMouseOverF() { return mouseOver; }

    /// <summary>
    /// True only when the strategic camera is following this very element. The follow target must
    /// be non-null, must carry a LyokoElement component, and that component must be this instance.
    /// The &amp;&amp; checks short-circuit left to right, so the component lookups never run on a
    /// missing target.
    /// </summary>
    public bool isSelected() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this) {
            return true;
        } else {
            return false;
        }
    }

    public bool IsSelectedA() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentFixedAnchor() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentFocus().gameObject.GetComponent<LyokoElement>() == this) {
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Same test as isSelected, but gated on GetCurrentAnchor being present and compared against
    /// the component on GetCurrentTarget.
    /// </summary>
    public bool IsSelectedB() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentAnchor() && ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentTarget().gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentTarget().gameObject.GetComponent<LyokoElement>() == this) {
            return true;
        } else {
            return false;
        }
    }

    public bool IsSelectedC() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentFixedAnchor() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this) {
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Same test as isSelected: follow target present, has a LyokoElement, and that element is this
    /// one.
    /// </summary>
    public bool IsSelectedD() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this) {
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Gated on GetCurrentAnchor being present, then compares the follow target's LyokoElement with
    /// this instance.
    /// </summary>
    public bool IsSelectedE() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentAnchor() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this) {
            return true;
        } else {
            return false;
        }
    }

    public bool IsSelectedF() {
        if (ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentFixedAnchor() && ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentFixedAnchor().gameObject.GetComponent<LyokoElement>() && ActionsF.carteVirtuelle.camStrategicRTS.GetCurrentFixedAnchor().gameObject.GetComponent<LyokoElement>() == this) {
            return false;
        } else {
            return true;
        }
    }
    #endregion

    #region Coordinates
	/// <summary>
	/// Picks a random ground point near the element. x and z are each drawn with the float
	/// Random.Range, whose upper bound is inclusive, over the position ±3, then floored; y is 0.
	/// Example: at x = 10.4 the range is 7.4 to 13.4, giving whole numbers from 7 to 13. Each call
	/// writes the result to the log.
	/// </summary>
	public virtual UnityEngine.Vector3 GetCrdToVirt() {
		float x = (float) Mathf.Floor(Random.Range(gameObject.transform.position.x - 3f, gameObject.transform.position.x + 3f));
		float z = (float) Mathf.Floor(Random.Range(gameObject.transform.position.z - 3f, gameObject.transform.position.z + 3f));
		Debug.Log(name + " GetCrdToVirt: X= " + x + " / Z= " + z);
		return new Vector3(x, 0f, z);
	} 

	/// <summary>
	/// Same sampling, but the window is asymmetric: x from position minus 883 to plus 1526, z from
	/// minus 830 to plus 1671, floored, at a fixed height of 1411.
	/// </summary>
	public virtual UnityEngine.Vector3 GetCrdToVirtA() {
		float x = (float) Mathf.Floor(Random.Range(gameObject.transform.position.x - 883f, gameObject.transform.position.x + 1526f));
		float z = (float) Mathf.Floor(Random.Range(gameObject.transform.position.z - 830f, gameObject.transform.position.z + 1671f));
		Debug.Log("search" + x + z);
		return new Vector3(x, 1411f, z);
	}

	/// <summary>
	/// Same floored sampling, with x from minus 1296 to plus 1604 and z from minus 659 to plus 959,
	/// at a fixed height of 266.
	/// </summary>
	public virtual UnityEngine.Vector3 GetCrdToVirtB() {
		float x = (float) Mathf.Floor(Random.Range(gameObject.transform.position.x - 1296f, gameObject.transform.position.x + 1604f));
		float z = (float) Mathf.Floor(Random.Range(gameObject.transform.position.z - 659f, gameObject.transform.position.z + 959f));
		Debug.Log("transition" + z + "xanaVirtManipulation");
		return new Vector3(x, 266f, z);
	}

	/// <summary>
	/// Same floored sampling, with x from minus 1730 to plus 634 and z from minus 1560 to plus
	/// 1837, at a fixed height of 504.
	/// </summary>
	public virtual UnityEngine.Vector3 GetCrdToVirtC() {
		float x = (float) Mathf.Floor(Random.Range(gameObject.transform.position.x - 1730f, gameObject.transform.position.x + 634f));
		float z = (float) Mathf.Floor(Random.Range(gameObject.transform.position.z - 1560f, gameObject.transform.position.z + 1837f));
		// string.Concat treats the null entries as empty. After the assignments below, the log
		// line is the object name, '_Offset', x and z run together, because the 'clone' entry is
		// overwritten before use.
		object[] parts = new object[] { name, "clone", null, null, null, null, null };
		parts[2] = x;
		parts[1] = "_Offset";
		parts[3] = z;
		Debug.Log(string.Concat(parts));
		return new Vector3(x, 504f, z);
	} 

	/// <summary>
	/// Forwards to the virtual GetCrdToVirt, so a subclass override of GetCrdToVirt also changes
	/// this result.
	/// </summary>
	public virtual UnityEngine.Vector3 carteGraph_distribute() {
		return GetCrdToVirt();
	}

	/// <summary>
	/// Also forwards to GetCrdToVirt and follows its overrides in the same way.
	/// </summary>
	public virtual UnityEngine.Vector3 __BB_OBFUSCATOR_52() {
		return GetCrdToVirt();
	}
    #endregion
}
