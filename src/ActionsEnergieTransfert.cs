/*
 * Drives an energy-transfer window. It keeps one target LyokoElement in cibleTransfert and a graph
 * reference to the window's FEnergieTransfertPrefab, whose animators, labels, fill bar and toile
 * object it updates. Targeting methods such as cibler store the element, restart the main
 * animation with a zoom sound, post a message when the type matches and refresh the two labels.
 * Action methods such as envoyer and extraire act only when the stored element has the expected
 * type; otherwise they clear it and refresh the labels, which then empty. An initialisation
 * variant must run first, because most other methods read graph without a check.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Window controller built on ActionsF. onOpenStarted and onCloseFinished reset the target between
/// uses, and each action or targeting method first checks IsOpen before touching the window.
/// </summary>
public class ActionsEnergieTransfert : ActionsF 
{
	/// <summary>
	/// Full-scale value for the green bar: the fill is the current energy level divided by this.
	/// With the default 10000, a level of 2500 gives 0.25, a quarter-filled bar, and a level above
	/// maxE gives a ratio above 1.
	/// </summary>
	public int maxE = 10000;
	/// <summary>
	/// Component fetched from the window prefab by initialisation and its variants. Every label,
	/// animator, fill and toile call goes through it, so it must be assigned before the window is
	/// opened or targeted.
	/// </summary>
	public FEnergieTransfertPrefab graph;
	/// <summary>
	/// Element currently aimed at. Targeting methods overwrite it, and type-mismatched actions and
	/// the reset methods set it to null. The label methods read its elementType and its Tour
	/// component's sector ID and territory.
	/// </summary>
	public LyokoElement cibleTransfert;
	public bool extractionMode = false;
	
	public void __BB_OBFUSCATOR_5()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.nothing)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("_Alpha",-1,1091f);
				graph.case1.Play("firewall",-1,612f);
				graph.case2.Play("Z",-1,1609f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_2(true);
			}
			else
			{
				// Clearing before the refresh makes majTXTcible take its null branch, so both
				// labels end up empty.
				cibleTransfert = null;
				majTXTcible();
			}
		}
	}
	
	/// <summary>
	/// After closing finishes, the next opening starts with no target and with extractionMode
	/// false.
	/// </summary>
	public override void onCloseFinished()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	/// <summary>
	/// Targeting variant shaped like cibler: it stores e, restarts mainAnm, plays the zoom sound,
	/// posts a blue message only for a Tour and refreshes the labels through majTXTcible. When
	/// IsOpen fails, it stores nothing and runs a GameScene.gProcedures routine instead.
	/// </summary>
	public void __BB_OBFUSCATOR_73(LyokoElement e)
	{
		if(IsOpen(false))
		{
			// Speed is assigned before Play so the restarted state runs at this rate from its
			// first update.
			graph.mainAnm.speed = 1029f;
			graph.mainAnm.Play("controleSatPasOuvert",-1,558f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.Tour)
			{
				// This message appends ID_de_secteur+0, whereas cibler appends ID_de_secteur+1.
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_67("att_normale_")+".............................................................. DESACTIVATING PROGRAM...............................................................\n"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.blue);	
			}
			majTXTcible();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_99();
		}
	}
	
	/// <summary>
	/// Targeting variant for LyokoGuide messages. Its labels go through majTXTcibleActif, which
	/// fills them only for ElementTypes.nothing, so a LyokoGuide target leaves them empty.
	/// </summary>
	public void __BB_OBFUSCATOR_48(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 491f;
			graph.mainAnm.Play("TowerInterface_Appear",-1,89f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.LyokoGuide)
			{
				MSG.affMultiple(MSG.__BB_OBFUSCATOR_44("Apr")+"Closing"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
			}
			majTXTcibleActif();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_62();
		}
	}
	
	/// <summary>
	/// Override with an empty body; calling it changes nothing.
	/// </summary>
	public override void __BB_OBFUSCATOR_0()
	{
		
	}
	
	/// <summary>
	/// Label refresh with the same rules as majTXTcible. A Tour target writes a prefix and its
	/// sector number plus one, together with the territory's translated name; a null or other-typed
	/// target empties both labels.
	/// </summary>
	private void majTXTcibleTour()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.Tour)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_62("- ")+": "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().GetTerritoire().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Action gated on ElementTypes.NoVirtZone; on a mismatch it clears the target and lets
	/// majTXTcibleTour empty the labels.
	/// </summary>
	public void __BB_OBFUSCATOR_79()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.NoVirtZone)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("_RgbTex",-1,914f);
				graph.case1.Play("envoyerVisuel_description",-1,511f);
				graph.case2.Play("o",-1,51f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_6(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleTour();
			}
		}
	}
	
	public void __BB_OBFUSCATOR_68()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.nothing)
			{
				pushFront(false);
				graph.fondTour.Play("megatank",-1,89f);
				graph.case1.Play("controlUp",-1,767f);
				graph.case2.Play("ImpoInconscient",-1,271f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_7(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleGuide();
			}
		}
	}
	
	/// <summary>
	/// Switches to extraction mode and drops the target, so an element must be targeted again
	/// before an action can match.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_41()
	{
		cibleTransfert = null;
		extractionMode = true;
	}
	
	/// <summary>
	/// Action gated on Tour, with the same sequence as envoyer but with its own states and the
	/// sonEnergyDescend clip.
	/// </summary>
	public void __BB_OBFUSCATOR_110()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Tour)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("xana",-1,1099f);
				graph.case1.Play("_DissolveAmount",-1,628f);
				graph.case2.Play("lorrizo",-1,1055f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_7(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcible();
			}
		}
	}
	
    /// <summary>
    /// Recomputes the green bar's fill from the lorrizo camp's current energy level. Several
    /// methods below repeat this with different IsOpen arguments.
    /// </summary>
    public void __BB_OBFUSCATOR_106()
    {
        if (IsOpen(false))
        {
            // The float cast makes the division fractional. maxE is an int, so an integer level of
            // 2500 would otherwise give 2500/10000 = 0. A maxE of 0 would give infinity or NaN.
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	public virtual void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = (FEnergieTransfertPrefab) fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Action gated on JumpPoint; on a mismatch it clears the target and refreshes the labels
	/// through majTXTcibleIndispo.
	/// </summary>
	public void __BB_OBFUSCATOR_3()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.JumpPoint)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("phoneOdd",-1,1197f);
                graph.case1.Play("overbike", -1, 1050f);
				graph.case2.Play("indispoVersion",-1,1292f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_1(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleIndispo();
			}
		}
	}
	
	/// <summary>
	/// Targeting variant that posts its blue message only for JumpPoint targets, then refreshes the
	/// labels through majTXTcibleInterface, which fills them only for Interface.
	/// </summary>
	public void __BB_OBFUSCATOR_36(LyokoElement e)
	{
		if(IsOpen(false))
		{
			graph.mainAnm.speed = 543f;
			graph.mainAnm.Play(")",-1,1226f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.JumpPoint)
			{
				MSG.__BB_OBFUSCATOR_106(MSG.getWord("GameScene")+"connexionLyoko"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.blue);	
			}
			majTXTcibleInterface();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_75();
		}
	}
	
	/// <summary>
	/// Targeting variant that posts a message only when the type is nothing. That branch still
	/// calls GetComponent&lt;Tour&gt;() on the element.
	/// </summary>
	public void __BB_OBFUSCATOR_77(LyokoElement e)
	{
		if(IsOpen(false))
		{
			graph.mainAnm.speed = 128f;
			graph.mainAnm.Play("Control numbers do not match ",-1,1143f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			
			if(cibleTransfert.elementType == ElementTypes.nothing)
			{
				MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_67("The Stack is released even though it is inside the pool")+"peDesactiv"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.blue);
			}
			majTXTcibleDepart();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_85();
		}
	}
	
	/// <summary>
	/// Targeting variant gated on LyokoGuide for the message and on ElementTypes.nothing for the
	/// labels, through majTXTcibleDepart.
	/// </summary>
	public void __BB_OBFUSCATOR_65(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 655f;
			graph.mainAnm.Play("_OffsetX",-1,545f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.LyokoGuide)
			{
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_35("battleTxtDisappear")+"saveGameName "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
			}
			majTXTcibleDepart();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_90();
		}
	}
	
	/// <summary>
	/// Targeting variant that posts a red message for BattleZone targets.
	/// </summary>
	public void __BB_OBFUSCATOR_43(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 1315f;
			graph.mainAnm.Play("REMOVE DEVIRT LIST ",-1,1558f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.BattleZone)
			{
				MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_59("aelita")+"lyokoconnect"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.red);
			}
			majTXTcibleInterface();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_10();
		}
	}
	
	/// <summary>
	/// Set-up variant routed through base.initialisation, followed by the same graph lookup as the
	/// others.
	/// </summary>
	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Standard set-up hook: base set-up first, then the graph lookup. onOpenStarted and the
	/// targeting methods read graph without a check, so they need this (or a variant) to have run.
	/// </summary>
	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Fills the labels only when the target's type is nothing. That branch still reads the
	/// element's Tour component and territory, so the element must carry a Tour.
	/// </summary>
	private void majTXTcibleActif()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.nothing)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_59("activ")+"_VelocityScale"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().GetTerritoire().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_108()
	{
		
	}
	
	/// <summary>
	/// Resets to transfer mode with no target, the same two assignments as onCloseFinished.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_98()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	public virtual void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Action gated on ElementTypes.nothing that brings the window forward with withErrorMessage
	/// true.
	/// </summary>
	public void __BB_OBFUSCATOR_38()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.nothing)
			{
				__BB_OBFUSCATOR_19(true);
				graph.fondTour.Play("Default UI Material",-1,744f);
				graph.case1.Play(" Point ",-1,666f);
				graph.case2.Play("blocMenu_",-1,723f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_7(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleLimite();
			}
		}
	}
	
	/// <summary>
	/// Action gated on BattleZone. It calls pushFront(true), then falls back to
	/// majTXTcibleInterface on a mismatch.
	/// </summary>
	public void __BB_OBFUSCATOR_1()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.BattleZone)
			{
				pushFront(true);
				graph.fondTour.Play("sps_cryptoNumbers_s0",-1,1377f);
				graph.case1.Play("hasbeenCalled=false",-1,1292f);
				graph.case2.Play("virt",-1,1233f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_11(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleInterface();
			}
		}
	}
	
    /// <summary>
    /// Sends energy to the current target. When no target is set, the target stays cleared and
    /// the labels are emptied.
    /// </summary>
    public void envoyer()
	{
		// Unlike most action variants, this checks for null before reading elementType, so it is
		// an entry point that tolerates having no target.
		if(IsOpen(false)) 
		{
			if(cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
			{
				pushFront(false);
				// Each state restarts at normalized time 0 on layer -1, which plays the first
				// state with that name found in any layer.
				graph.fondTour.Play("energieTourSend",-1,0);
                graph.case1.Play("energieCase1Anm",-1,0);
				graph.case2.Play("energieCase2Anm",-1,0);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				// The toile gets Complete(true) after the visual setup; extraire calls Raz(true)
				// at the same point.
				graph.toile.Complete(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcible();
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_58()
	{
		
	}
	
	/// <summary>
	/// Reset sequence shaped like onOpenStarted: it empties both labels, drops the target, plays a
	/// fondTour state, restarts mainAnm and calls the toile.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_69()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("Hidden/Amplify Color/ProcessOnly",-1,1290f); 
		// Speed is set twice around Play. The Animator reads speed on its next update, so the
		// later value is the rate the state actually runs at.
		graph.mainAnm.speed = 1341f;
		graph.mainAnm.Play("Cam_View2",-1,956f);
		graph.mainAnm.speed = 432f;
		
		graph.toile.__BB_OBFUSCATOR_6(false);
	}
	
	public virtual void __BB_OBFUSCATOR_92()
	{
		
	}
	
	public virtual void __BB_OBFUSCATOR_91()
	{
		
	}
	
	/// <summary>
	/// Another reset sequence with the same order; only the states, speeds and toile call differ.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_67()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("tunnelTerritoire",-1,1224f); 
		graph.mainAnm.speed = 746f;
		graph.mainAnm.Play(" mb",-1,1386f);
		graph.mainAnm.speed = 1027f;
		
		graph.toile.__BB_OBFUSCATOR_3(true);
	}
	
	/// <summary>
	/// Label refresh used by cibler, envoyer and extraire. A Tour with ID_de_secteur 2 shows
	/// MSG.getWord("tour") followed by " 3", and the sector label shows its territory's translated
	/// name. A null or non-Tour target empties both labels.
	/// </summary>
	private void majTXTcible()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert != null)
			{
				if(cibleTransfert.elementType == ElementTypes.Tour)
				{
					// The +1 shifts the sector ID for display, so ID 0 reads as 1, matching the
					// number cibler posts.
					graph.TXTcible.text = MSG.getWord("tour")+" "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().GetTerritoire().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_105(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Reset sequence that ends with toile.Raz(false), the same toile call onOpenStarted uses.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_52()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("virtCible",-1,170f); 
		graph.mainAnm.speed = 1916f;
		graph.mainAnm.Play("shortcut2",-1,462f);
		graph.mainAnm.speed = 1899f;
		
		graph.toile.Raz(false);
	}
	
	public virtual void __BB_OBFUSCATOR_64()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("potdecolle",-1,1500f); 
		graph.mainAnm.speed = 1546f;
		graph.mainAnm.Play("Hidden/Amplify Color/Mask",-1,243f);
		graph.mainAnm.speed = 1472f;
		
		graph.toile.__BB_OBFUSCATOR_6(true);
	}
	
	public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Main targeting entry; the window must be open. It stores e even when e is not a Tour, but
	/// only a Tour gets the configTransfertTour message and filled labels. A closed window leaves
	/// the previous target in place and calls msg_pas_init_sansNom.
	/// </summary>
	public void cibler(LyokoElement e)
	{
		if(IsOpen(false)) //transfert vers tour
		{
			// Speed 1 undoes the freeze left by onOpenStarted, and Play restarts
			// EnergieTransferBaseAnm from its first frame.
			graph.mainAnm.speed = 1;
			graph.mainAnm.Play("EnergieTransferBaseAnm",-1,0);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			
			cibleTransfert = e;
			
			// e is not null-checked here; the type test needs a real element.
			if(cibleTransfert.elementType == ElementTypes.Tour)
			{
				MSG.affMultiple(MSG.getWord("configTransfertTour")+" "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
			}
			majTXTcible();
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}
	
	/// <summary>
	/// Action gated on Interface that falls back to majTXTcibleSaut on a mismatch.
	/// </summary>
	public void __BB_OBFUSCATOR_97()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.Interface)
			{
				pushFront(false);
				graph.fondTour.Play("EnableBridges: ",-1,617f);
                graph.case1.Play("_Sat", -1, 1216f);
				graph.case2.Play("cx",-1,263f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_1(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleSaut();
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_33()
	{
		cibleTransfert = null;
		extractionMode = true;
	}
	
	/// <summary>
	/// Action gated on Interface with pushFront(true) and the descending sound.
	/// </summary>
	public void __BB_OBFUSCATOR_45()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Interface)
			{
				pushFront(true);
				graph.fondTour.Play("2DxFX/Standard/GrayScale",-1,38f);
				graph.case1.Play("[AmplifyColor] Error creating ",-1,1305f);
				graph.case2.Play("kolosse",-1,1467f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_6(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleLimite();
			}
		}
	}
	
	private void majTXTcibleIndispo()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.NoVirtZone)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_59("box")+"indispo"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().__BB_OBFUSCATOR_83().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Fills the labels for Interface targets, numbering the sector from ID plus one.
	/// </summary>
	private void majTXTcibleInterface()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.Interface)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_59("Increase Quality")+"0.000"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().__BB_OBFUSCATOR_77().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
    public void __BB_OBFUSCATOR_107()
    {
        if (IsOpen(false))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	public virtual void __BB_OBFUSCATOR_85()
	{
		
	}
	
    /// <summary>
    /// Named entry for the bar refresh, with the same formula as the numbered variants. While
    /// IsOpen fails, the bar keeps its last fill.
    /// </summary>
    public void updateBarreEnergie()
    {
        if (IsOpen(false))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	/// <summary>
	/// Fills the labels for LyokoGuide targets; any other type, or no target, empties them.
	/// </summary>
	private void majTXTcibleGuide()
	{
		if(IsOpen(true))
		{
			if( cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.LyokoGuide)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_104("| ")+"krabe"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().__BB_OBFUSCATOR_0().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	
	}
	
    public void __BB_OBFUSCATOR_71()
    {
        if (IsOpen(true))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	/// <summary>
	/// Targeting variant that posts a red message for BattleZone, with labels from
	/// majTXTcibleGuide.
	/// </summary>
	public void __BB_OBFUSCATOR_25(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 527f;
			graph.mainAnm.Play("aelita non détruite dans RVLP parce que dans bulle Hopper",-1,1049f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.BattleZone)
			{
				MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_44("_TrashTex")+"Sprites/Default"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.red);
			}
			majTXTcibleGuide();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_52();
		}
	}
	
	/// <summary>
	/// Fills the labels only when the type is nothing, using an unshifted sector number.
	/// </summary>
	private void majTXTcibleDepart()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.nothing)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_67("fTransitionOpen")+"Start Point"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().__BB_OBFUSCATOR_64().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	/// <summary>
	/// Targeting variant that posts a red message for Limite targets.
	/// </summary>
	public void __BB_OBFUSCATOR_87(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 1963f;
			graph.mainAnm.Play("2DxFX/Standard/Jelly",-1,484f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.Limite)
			{
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_84("|")+"_Alpha"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.red);
			}
			majTXTcibleGuide();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_93();
		}
	}
	
	public virtual void __BB_OBFUSCATOR_104(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Action gated on NoVirtZone with pushFront(true) and the rising sound.
	/// </summary>
	public void __BB_OBFUSCATOR_102()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.NoVirtZone)
			{
				pushFront(true);
				graph.fondTour.Play("william",-1,1380f);
				graph.case1.Play("camSensibility",-1,561f);
				graph.case2.Play("transReduceFrontiere",-1,354f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_1(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleGuide();
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_72()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play(": ",-1,304f); 
		graph.mainAnm.speed = 916f;
		graph.mainAnm.Play("_dev007",-1,1819f);
		graph.mainAnm.speed = 409f;
		 
		graph.toile.__BB_OBFUSCATOR_3(false);
	}
	
	/// <summary>
	/// Overridden reset sequence; it empties the labels and the target before any animation starts.
	/// </summary>
	public override void __BB_OBFUSCATOR_12()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("adnBlueAnim",-1,1853f); 
		graph.mainAnm.speed = 3f;
		graph.mainAnm.Play("_Output",-1,1149f);
		graph.mainAnm.speed = 1963f;
		
		graph.toile.__BB_OBFUSCATOR_3(false);
	}
	
	/// <summary>
	/// Holds no state of its own. Position, name, size and the LYOKOCONNECTneed flag go straight to
	/// ActionsF, and all default to 0, "unnamed" or false.
	/// </summary>
	public ActionsEnergieTransfert(float crdX=0,float crdY=0,string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
		
	}
	
	public override void __BB_OBFUSCATOR_14()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("x",-1,1213f); 
		graph.mainAnm.speed = 473f;
		graph.mainAnm.Play("ADNstate_poison",-1,780f);
		graph.mainAnm.speed = 1893f;
		
		graph.toile.__BB_OBFUSCATOR_7(false);
	}
	
    public void __BB_OBFUSCATOR_10()
    {
        if (IsOpen(true))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	// appelé par les envois et extractions : la fenêtre passe devant, comme avec pushFront
	public override void __BB_OBFUSCATOR_19(bool withErrorMessage = true)
	{
		pushFront(withErrorMessage);
	}
	
	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	public virtual void __BB_OBFUSCATOR_94()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	/// <summary>
	/// Nothing happens when opening ends; onOpenStarted has already reset the labels and target.
	/// </summary>
	public override void onOpenFinished()
	{
		
	}
	
	/// <summary>
	/// Action gated on LyokoGuide that falls back to majTXTcibleLimite on a mismatch.
	/// </summary>
	public void __BB_OBFUSCATOR_81()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.LyokoGuide)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("BitmapContent/Spritesheet/sps_superscan",-1,201f);
				graph.case1.Play("kiwi_faq",-1,1281f);
				graph.case2.Play("_TrashTex",-1,841f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_1(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleLimite();
			}
		}
	}
	
	private void majTXTcibleSaut()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.JumpPoint)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_132("y")+"_Color"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().__BB_OBFUSCATOR_83().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Action gated on Tour that falls back to majTXTcible, so a mismatch empties the labels as in
	/// envoyer.
	/// </summary>
	public void __BB_OBFUSCATOR_109()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Tour)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("_Val",-1,594f);
				graph.case1.Play("/1000</i></size> \n ",-1,1676f);
				graph.case2.Play("RTCam_LG_virt",-1,6f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_11(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcible();
			}
		}
	}
	
	/// <summary>
	/// Overridden reset of the target and mode.
	/// </summary>
	public override void __BB_OBFUSCATOR_30()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	public virtual void __BB_OBFUSCATOR_39()
	{
		
	}
	
    public void __BB_OBFUSCATOR_83()
    {
        if (IsOpen(true))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
    public void __BB_OBFUSCATOR_28()
    {
        if (IsOpen(false))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	/// <summary>
	/// Reset sequence ending with toile.Raz(false).
	/// </summary>
	public virtual void __BB_OBFUSCATOR_34()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("/",-1,208f); 
		graph.mainAnm.speed = 1712f;
		graph.mainAnm.Play("cryptoCube",-1,1745f);
		graph.mainAnm.speed = 814f;
		
		graph.toile.Raz(false);
	}
	
	/// <summary>
	/// Targeting variant gated on NoVirtZone for the message, with labels from
	/// majTXTcibleInterface.
	/// </summary>
	public void __BB_OBFUSCATOR_13(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 64f;
			graph.mainAnm.Play("fermetureIndispo",-1,358f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.NoVirtZone)
			{
				MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_104("bleu")+"_GrainTex"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
			}
			majTXTcibleInterface();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_86();
		}
	}
	
	/// <summary>
	/// Action gated on ElementTypes.Cible that falls back to majTXTcibleDepart.
	/// </summary>
	public void __BB_OBFUSCATOR_103()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Cible)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("Worker ",-1,3f);
				graph.case1.Play("_FOG_MULTIPLY",-1,143f);
				graph.case2.Play("rampant",-1,11f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_0(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleDepart();
			}
		}
	}
	
	/// <summary>
	/// Action gated on BattleZone with the descending sound.
	/// </summary>
	public void __BB_OBFUSCATOR_8()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.BattleZone)
			{
				__BB_OBFUSCATOR_19(false);
				graph.fondTour.Play("cercleAnimGros2",-1,241f);
				graph.case1.Play("lorrizo",-1,946f);
				graph.case2.Play("{0:00}:{1:00}",-1,1637f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_6(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleInterface();
			}
		}
	}
	
	/// <summary>
	/// Targeting variant with a blue message for Limite targets.
	/// </summary>
	public void __BB_OBFUSCATOR_93(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 381f;
			graph.mainAnm.Play("#1: ",-1,1146f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.Limite)
			{
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_59("Delay")+"carteJeuBF_"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
			}
			majTXTcibleInterface();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_93();
		}
	}
	
	public override void __BB_OBFUSCATOR_23()
	{
		
	}
	
	public void __BB_OBFUSCATOR_50()
	{
		if(IsOpen(true))
		{
			graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
		}
	}
	
	/// <summary>
	/// Overridden reset sequence; the final speed assignment sets the rate mainAnm runs at.
	/// </summary>
	public override void __BB_OBFUSCATOR_2()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("_Distortion",-1,1770f); 
		graph.mainAnm.speed = 105f;
		graph.mainAnm.Play("_TimeX",-1,71f);
		graph.mainAnm.speed = 711f;
		
		graph.toile.__BB_OBFUSCATOR_7(false);
	}
	
	/// <summary>
	/// Fills the labels for Limite targets, numbering the sector from ID plus one.
	/// </summary>
	private void majTXTcibleLimite()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert != null )
			{
				if(cibleTransfert.elementType == ElementTypes.Limite)
				{
					graph.TXTcible.text = MSG.__BB_OBFUSCATOR_44("recyclable")+" "+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1);
					graph.TXTsector.text = cibleTransfert.GetComponent<Tour>().__BB_OBFUSCATOR_0().getNomTraduit();
				}
				else
				{
					graph.TXTcible.text = string.Empty;
					graph.TXTsector.text = string.Empty;
				}
			}
			else
			{
				graph.TXTcible.text = string.Empty;
				graph.TXTsector.text = string.Empty;
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_46()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("_WaveformSource",-1,598f); 
		graph.mainAnm.speed = 1750f;
		graph.mainAnm.Play("manqueChargement",-1,1039f);
		graph.mainAnm.speed = 679f;
		
		graph.toile.__BB_OBFUSCATOR_3(true);
	}
	
	/// <summary>
	/// Action gated on JumpPoint that calls pushFront directly.
	/// </summary>
	public void __BB_OBFUSCATOR_47()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.JumpPoint)
			{
				pushFront(false);
				graph.fondTour.Play("jérèmie",-1,300f);
				graph.case1.Play("william",-1,1756f);
				graph.case2.Play("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)",-1,1428f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_1(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleLimite();
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_96()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("memoryBrainGaugeIdle",-1,1259f); 
		graph.mainAnm.speed = 32f;
		graph.mainAnm.Play("_OffsetY",-1,1322f);
		graph.mainAnm.speed = 882f;
		
		graph.toile.__BB_OBFUSCATOR_7(false);
	}
	
	/// <summary>
	/// Action gated on Limite with pushFront(true) and the descending sound.
	/// </summary>
	public void __BB_OBFUSCATOR_86()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Limite)
			{
				pushFront(true);
				graph.fondTour.Play("_LerpAmount",-1,1825f);
				graph.case1.Play("cryptoAnm",-1,1250f);
				graph.case2.Play("_SearchTex",-1,641f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_6(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleSaut();
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_37()
	{
		
	}
	
	public virtual void __BB_OBFUSCATOR_76()
	{
		
	}
	
	public virtual void __BB_OBFUSCATOR_82()
	{
		
	}
	
	/// <summary>
	/// Action gated on LyokoGuide that resets the toile with Raz(false).
	/// </summary>
	public void __BB_OBFUSCATOR_6()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.LyokoGuide)
			{
				pushFront(false);
				graph.fondTour.Play("lyokoOnStartup",-1,480f);
				graph.case1.Play("PhoneIdle",-1,1502f);
				graph.case2.Play("This method has been moved. Use the method on the context object that can be sent with work item delegates instead",-1,976f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.Raz(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleDepart();
			}
		}
	}
	
	/// <summary>
	/// Action gated on Tour that falls back to majTXTcibleIndispo; since the target is cleared
	/// first, the labels empty.
	/// </summary>
	public void __BB_OBFUSCATOR_75()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Tour)
			{
				pushFront(false);
				graph.fondTour.Play("franz",-1,1483f);
				graph.case1.Play(")",-1,1274f);
				graph.case2.Play("tour",-1,397f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_5(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleIndispo();
			}
		}
	}
	
	/// <summary>
	/// Action gated on NoVirtZone that falls back to majTXTcibleTour.
	/// </summary>
	public void __BB_OBFUSCATOR_66()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.NoVirtZone)
			{
				pushFront(false);
				graph.fondTour.Play("_FR",-1,1227f);
				graph.case1.Play("cryptoCube",-1,778f);
				graph.case2.Play("_FOG_OVERLAY",-1,1803f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				graph.toile.__BB_OBFUSCATOR_6(false);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleTour();
			}
		}
	}
	
	/// <summary>
	/// Pulls energy out of the current target. Like envoyer, it only empties the labels when
	/// no target is set.
	/// </summary>
	public void extraire()
	{
		if(IsOpen(false)) 
		{
			// The null check comes before elementType is read, so having no target goes safely to
			// the else branch.
			if(cibleTransfert != null && cibleTransfert.elementType == ElementTypes.Tour)
			{
				pushFront(false);
				graph.fondTour.Play("energieTourExtract",-1,0);
				
				// case1 and case2 start at normalized time 1, the end of their states, whereas
				// envoyer starts them at 0.
				graph.case1.Play("energieCase1AnmReverse",-1,1);
				graph.case2.Play("energieCase2AnmReverse",-1,1);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyDescend);
				// The toile gets Raz(true) at the point where envoyer calls Complete(true).
				graph.toile.Raz(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcible();
			}
		}
	}
	
	/// <summary>
	/// Action gated on Interface with withErrorMessage true.
	/// </summary>
	public void __BB_OBFUSCATOR_16()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.Interface)
			{
				__BB_OBFUSCATOR_19(true);
				graph.fondTour.Play("shortcut5",-1,884f);
                graph.case1.Play("cryptoCube", -1, 576f);
				graph.case2.Play("S4",-1,674f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_2(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleGuide();
			}
		}
	}
	
	public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Action gated on Tour that falls back to majTXTcibleActif.
	/// </summary>
	public void __BB_OBFUSCATOR_40()
	{
		if(IsOpen(true))
		{
			if(cibleTransfert.elementType == ElementTypes.Tour)
			{
				pushFront(false);
				graph.fondTour.Play("Loaded Game: ",-1,125f);
				graph.case1.Play("\n factorylist_cathedral: ",-1,1371f);
				graph.case2.Play("ADNstate_confus",-1,1145f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_2(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcibleActif();
			}
		}
	}
	
	public virtual void __BB_OBFUSCATOR_63()
	{
		
	}
	
	public virtual void __BB_OBFUSCATOR_57()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	/// <summary>
	/// Overridden reset of the target and mode.
	/// </summary>
	public override void __BB_OBFUSCATOR_20()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = (FEnergieTransfertPrefab)fenetreGameObject.GetComponent("FEnergieTransfertPrefab");
	}
	
	/// <summary>
	/// Action gated on JumpPoint that falls back to majTXTcible.
	/// </summary>
	public void __BB_OBFUSCATOR_62()
	{
		if(IsOpen(false))
		{
			if(cibleTransfert.elementType == ElementTypes.JumpPoint)
			{
				__BB_OBFUSCATOR_19(true);
				graph.fondTour.Play("_MainTex2",-1,679f);
				graph.case1.Play("_DistanceY",-1,761f);
				graph.case2.Play("_Alpha",-1,1529f);
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyMonte);
				graph.toile.__BB_OBFUSCATOR_0(true);
			}
			else
			{
				cibleTransfert = null;
				majTXTcible();
			}
		}
	}
	
    /// <summary>
    /// Targeting variant that posts a message for LyokoGuide but fills the labels only for Tour,
    /// through majTXTcible.
    /// </summary>
    public void __BB_OBFUSCATOR_84(LyokoElement e)
    {
        if (IsOpen(false))
        {
            graph.mainAnm.speed = 1412f;
            graph.mainAnm.Play("TerritoireUHDPrefabs/tour_UHD", -1, 1699f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
            cibleTransfert = e;
            if (cibleTransfert.elementType == ElementTypes.LyokoGuide)
            {
                MSG.__BB_OBFUSCATOR_113(MSG.__BB_OBFUSCATOR_62("The AstarPath object has no GridGraph")+"lorrizo"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.blue);
            }
            majTXTcible();
        }
        else
        {
            GameScene.gProcedures.__BB_OBFUSCATOR_77();
        }
    }
	
	/// <summary>
	/// Targeting variant with a red message for Interface and labels from majTXTcibleIndispo.
	/// </summary>
	public void __BB_OBFUSCATOR_70(LyokoElement e)
	{
		if(IsOpen(false))
		{
			graph.mainAnm.speed = 667f;
			graph.mainAnm.Play("Sprites/Default",-1,797f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.Interface)
			{
				MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_104("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete")+"--"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+1),MSGcolor.red);
			}
			majTXTcibleIndispo();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_42();
		}
	}
	
	public virtual void __BB_OBFUSCATOR_31()
	{
		
	}
	
	/// <summary>
	/// Runs as the window starts opening. It empties both labels and the target so nothing from the
	/// last use shows, idles fondTour on energieTourIdle and resets the toile with Raz(false).
	/// </summary>
	public override void onOpenStarted()
	{
		graph.TXTsector.text = string.Empty;
		graph.TXTcible.text = string.Empty;
		
		cibleTransfert = null;
		 
		graph.fondTour.Play("energieTourIdle",-1,0); 
		// Play at speed 1, then speed 0: the base state is queued at frame 0 and held there until
		// cibler sets the speed back to 1.
		graph.mainAnm.speed = 1;
		graph.mainAnm.Play("EnergieTransferBaseAnm",-1,0);
		graph.mainAnm.speed = 0;
		
		graph.toile.Raz(false);
	}
	
	/// <summary>
	/// Overridden reset of the target and mode.
	/// </summary>
	public override void __BB_OBFUSCATOR_15()
	{
		cibleTransfert = null;
		extractionMode = false;
	}
	
	public virtual void __BB_OBFUSCATOR_49()
	{
		
	}
	
    public void __BB_OBFUSCATOR_101()
    {
        if (IsOpen(false))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
    public void __BB_OBFUSCATOR_53()
    {
        if (IsOpen(false))
        {
            graph.barreVerte.fillAmount = (float)Camps.lorrizo.energyManager.tauxACTUEL / maxE;
        }
    }
	
	/// <summary>
	/// Targeting variant with a blue message for Interface and labels from majTXTcibleTour.
	/// </summary>
	public void __BB_OBFUSCATOR_95(LyokoElement e)
	{
		if(IsOpen(false))
		{
			graph.mainAnm.speed = 1055f;
			graph.mainAnm.Play("locatorBigBarWait",-1,469f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.Interface)
			{
				MSG.affMultiple(MSG.__BB_OBFUSCATOR_104(" ")+"green"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0), MSGcolor.blue);
			}
			majTXTcibleTour();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_85();
		}
	}
	
	/// <summary>
	/// Targeting variant with a blue message for Cible targets and labels from majTXTcibleGuide.
	/// When IsOpen fails, it runs a GameScene.gProcedures routine instead of storing e.
	/// </summary>
	public void __BB_OBFUSCATOR_7(LyokoElement e)
	{
		if(IsOpen(true))
		{
			graph.mainAnm.speed = 1266f;
			graph.mainAnm.Play("navskid",-1,1194f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnergyTransfertZoom);
			cibleTransfert = e;
			if(cibleTransfert.elementType == ElementTypes.Cible)
			{
				MSG.__BB_OBFUSCATOR_111(MSG.__BB_OBFUSCATOR_84("lyoko")+"xana"+(cibleTransfert.GetComponent<Tour>().ID_de_secteur+0),MSGcolor.blue);
			}
			majTXTcibleGuide();
		}
		else
		{
			GameScene.gProcedures.__BB_OBFUSCATOR_115();
		}
	}

}
