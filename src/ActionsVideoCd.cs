/// <summary>
/// Ties a window action, built on ActionsF, to the FVideoCdPrefab component found on its window
/// prefab, and reports through MSG. Set-up methods first run a base set-up step and then store that
/// component in graph, so graph only reflects the current prefab after one of them has returned.
/// Message methods read the inherited etat and do nothing once it equals eFenetre.ferme. Otherwise
/// they hand an empty string and either blue or red to one of MSG's methods. The remaining
/// parameterless hooks and the open and close callbacks are left for subclasses to override.
/// </summary>
public class ActionsVideoCd : ActionsF
{
	/// <summary>
	/// Every argument is forwarded unchanged to ActionsF, so a bare new ActionsVideoCd() gets
	/// position (0, 0), the name "unnamed", LYOKOCONNECTneed false and a size of 0 by 0; any
	/// checking of these values happens in the base constructor.
	/// </summary>
	public ActionsVideoCd( float crdX = 0, float crdY = 0,  string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY,  Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {}
	/// <summary>
	/// Each set-up method overwrites this with the FVideoCdPrefab found on the prefab it was given.
	/// It is null until something assigns it, and it becomes null if that prefab has no such
	/// component, because Unity's GetComponent returns null when nothing matches.
	/// </summary>
	public FVideoCdPrefab graph;

	/// <summary>
	/// The base set-up runs first, and graph is assigned only after it returns, so if the base call
	/// throws, graph keeps its earlier value.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject) ;
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}

	/// <summary>
	/// While etat equals eFenetre.ferme this returns before touching MSG, so a closed window
	/// produces no message; an open one passes an empty string and blue to MSG.affDEJAouvert.
	/// </summary>
	public override void Execution(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {return;}

		MSG.affDEJAouvert(string.Empty, MSGcolor.blue);

	}

	/// <summary>
	/// Runs the same sequence as initialisation. Because it calls ActionsF's initialisation
	/// directly through base, an override of initialisation added in a subclass is not run by this
	/// method.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject) {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
    }

	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_35(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {return;}

		MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);

	}


	public virtual void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}

	public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_39() {
		// implement in derived classes' override
	}
	/// <summary>
	/// Same target as Execution, MSG.affDEJAouvert, but with red instead of blue.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_40(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.affDEJAouvert(string.Empty, MSGcolor.red);

	}
	public virtual void __BB_OBFUSCATOR_41(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_92("", MSGcolor.red);

	}
	public virtual void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_44() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_45() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_46() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_48() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_49() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_50() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public void __BB_OBFUSCATOR_54() {
     if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_55() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_56() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_57() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_59() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_61(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_25("", MSGcolor.red);

	}
	public void __BB_OBFUSCATOR_63() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_66() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_67(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_69() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_70() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_72() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_73() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public void __BB_OBFUSCATOR_76() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_77() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_78() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_79(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_92("", MSGcolor.blue);

	}

	public virtual void __BB_OBFUSCATOR_80() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_81() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_82(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_83(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);

	}
	public virtual void __BB_OBFUSCATOR_84() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_85(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_86() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_87() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_88() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_89() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_90(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_92("", MSGcolor.blue);

	}
	public virtual void __BB_OBFUSCATOR_91() {
		// implement in derived classes' override
	}
	/// <summary>
	/// Shares its name with the MSG method that several message methods here call, but it takes no
	/// arguments and belongs to this class, so those calls never land on it.
	/// </summary>
	public void __BB_OBFUSCATOR_92() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_94() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_95(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_25("", MSGcolor.red);

	}
	public void __BB_OBFUSCATOR_96() {
      if (!VarG.modePause) {

      }
    }
	public void __BB_OBFUSCATOR_97() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_98() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_100() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_101() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_102(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_104(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_105() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_106() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_107(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_108() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_109() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_110() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_111() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_112() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_113() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_115() {
		// implement in derived classes' override
	}
	public void __BB_OBFUSCATOR_116() {
      if (!VarG.modePause) {

      }
    }
	public virtual void __BB_OBFUSCATOR_117(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public virtual void __BB_OBFUSCATOR_118(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);

	}
	public virtual void __BB_OBFUSCATOR_119() {
		// implement in derived classes' override
	}
	public virtual void __BB_OBFUSCATOR_120() {
		// implement in derived classes' override
	}
	public void waitToOpen() { if(!VarG.modePause) {   }   }
	public override void __BB_OBFUSCATOR_0(bool withErrorMessage = true) {
		if (etat == eFenetre.ferme) {return;}

		MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);

	}

	public override void __BB_OBFUSCATOR_1(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_25("", MSGcolor.red);

	}
	public override void __BB_OBFUSCATOR_2() {
			// implement in derived classes' override
		}

	public void __BB_OBFUSCATOR_3() {
      if (!VarG.modePause) {

      }
    }
	public void __BB_OBFUSCATOR_4() {
      if (!VarG.modePause) {

      }
    }
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject) {
      base.__BB_OBFUSCATOR_28(fenetreGameObject);
      graph = fenetreGameObject.GetComponent <FVideoCdPrefab>();
    }
	public override void __BB_OBFUSCATOR_7() {
			// implement in derived classes' override
		}
	public override void __BB_OBFUSCATOR_8(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);

	}


	public override void __BB_OBFUSCATOR_9() {
			// implement in derived classes' override
		}

	public void __BB_OBFUSCATOR_10() {
      if (!VarG.modePause) {

      }
    }
	public override void __BB_OBFUSCATOR_11(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.red);

	}

	public override void __BB_OBFUSCATOR_12(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.red);

	}

	public override void __BB_OBFUSCATOR_13(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_0(string.Empty, MSGcolor.blue);

	}

	public override void __BB_OBFUSCATOR_14() {
			// implement in derived classes' override
		}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject) ;
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}

	public override void __BB_OBFUSCATOR_17(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_25(string.Empty, MSGcolor.red);

	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}




	public override void __BB_OBFUSCATOR_19() {
			// implement in derived classes' override
		}

	public override void __BB_OBFUSCATOR_20() {
			// implement in derived classes' override
		}

	public void __BB_OBFUSCATOR_21() {
      if (!VarG.modePause) {

      }
    }
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public override void  __BB_OBFUSCATOR_23() {
			// implement in derived classes' override
		}

	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	// override this if you are interested in when the window is completely open
	public override void onOpenFinished() {
		// do nothing here
	}

	// override this if you need to detect when window closing beginning
	public override void onCloseStarted() {
		// do nothing here
	}

	public void __BB_OBFUSCATOR_25() {
      if (!VarG.modePause) {

      }
    }
	public override void __BB_OBFUSCATOR_26(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.red);

	}



	public override void __BB_OBFUSCATOR_27() {
			// implement in derived classes' override
		}

	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FVideoCdPrefab>();
	}
	public override void __BB_OBFUSCATOR_29() {
			// implement in derived classes' override
		}

	public override void __BB_OBFUSCATOR_30(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);

	}

	public virtual void __BB_OBFUSCATOR_31(bool withErrorMessage = true) {
			if (etat == eFenetre.ferme) {return;}

			MSG.__BB_OBFUSCATOR_92(string.Empty, MSGcolor.blue);

	}

	public void __BB_OBFUSCATOR_32() {
      if (!VarG.modePause) {

      }
    }
}
