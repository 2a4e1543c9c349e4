/*
 * Shows the lorrizo camp's current energy level as a percentage of its initial level, spread over
 * several gauge blocks, plus lists of expenses and energy consumers. initialisation must run
 * first: it binds the blocks from the window prefab and starts the timer. onOpenStarted resets the
 * gauges and fills the expense list. updateTimers refreshes the display on each timer tick while
 * the window is open and no restart is under way.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;



public class ActionsEnergieStat : ActionsF {
	
	//==== access a menu gameObject parameters, (links, components...)
	public FEnergieStatPrefab graph;

	public List<BlocEnergie> listeBlocs		= new List<BlocEnergie>();
	
	string listeNomsRef					= ""; 
	string listeNoms					= "";
	public List<int> separationTAUXenergie	= new List<int>();

	public MainTimer T_Update = new MainTimer (0.01f);
	
	public ActionsEnergieStat(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {}
	
	public override void initialisation(FContentPrefab fenetreGameObject) {
		
		base.initialisation(fenetreGameObject);
		
		//==== objets de la fenetre
		graph = fenetreGameObject.GetComponent<FEnergieStatPrefab>();
		
		
		listeBlocs.Clear();
		listeBlocs.AddMany(graph.blocEnergie0, graph.blocEnergie1, graph.blocEnergie2, graph.blocEnergieUse);
		
		separationTAUXenergie.Clear();
		separationTAUXenergie.AddMany(150, 100, 0);
		
		// Only the first three blocks get ranges here; blocEnergieUse, the fourth entry, is left
		// as it is.
		listeBlocs[0].initialiser(40, 300);
		listeBlocs[1].initialiser(25, 100);
		listeBlocs[2].initialiser(10, 50);
		
		
		listeNomsRef = "";
		
		graph.txtDisplay.text
						= MSG.getWord("displayValues");
		T_Update.Start();
		
	}
	
	
	
	// appelé par ActionsTerminal.activerEnergieStat : ouvre la fenêtre
	public override void __BB_OBFUSCATOR_13(bool withErrorMessage = true) {
		Execution(withErrorMessage);
	}
	
	public override void onOpenStarted() {
		
		foreach(BlocEnergie bloc in listeBlocs) {
			bloc.jauges.raz();
		}
		
		listeNomsRef = "";
		foreach(Depense depense in Depense.liste) {
			// Inserting at position 0 reverses the order, so with expenses A then B the text reads
			// "B …" above "A …".
			listeNomsRef = listeNomsRef.Insert(0, depense.nom+" "+depense.maintien+"\n");
		}
		
		graph.overblock.nomsLISTEtxt.text = listeNomsRef;
		
		foreach(BlocEnergie bloc in listeBlocs) {
			bloc.affEnergieNames(false);
		}
		
		graph.overblock.affEnergieNames(false);
	}
	
	public override void onCloseStarted() {
	}
	
	public override void onCloseFinished() {
	}
	
	public override void updateTimers() {
		
		if(IsOpen(false)  &&  !RAZ.restarting  &&  T_Update.incrementReach()) {
			
			// The float cast forces a fractional division: a current level of 75 against an
			// initial 150 gives 50.0, floored to 50.
			float quotiblabla	= (float)Camps.lorrizo.energyManager.tauxACTUEL / Camps.lorrizo.tauxEnergieInitial * 100;
			int valAFF			= Mathf.FloorToInt(quotiblabla);
			
			
			// Only negatives are clamped, so the value can go above 100.
			if(valAFF < 0) valAFF = 0;
			
			foreach(BlocEnergie blocEnergie in listeBlocs) {
				// Each block subtracts its own decalageBarres from the shared percentage.
				blocEnergie.jauges.UpdateJaugesValue(valAFF-blocEnergie.decalageBarres);
			}
			
			
			// The consumer list is rebuilt only while it is visible.
			if(  graph.blocEnergieUse.nomsLISTEtxt.gameObject.activeInHierarchy  )
			{
				listeNoms = "";
				foreach(EnergieNeeder energieNeeder in EnergieNeeder.liste) {
					if(energieNeeder.getCampDominant_name() == "lorrizo"  &&  energieNeeder.typeNeeder != EnergieNeeder.Types.climsc.ToString()) {
						
							listeNoms = listeNoms.Insert(0, energieNeeder.getName() +"\n");
					}
				}
				
				// The cooldown bonus line goes on top, above every consumer name.
				if(ActionsF.climSc.etatclim) {
					listeNoms = listeNoms.Insert(0, MSG.getWord("cooldownBonus") +"\n");
				}
				
				graph.blocEnergieUse.nomsLISTEtxt.text = listeNoms;
			
			}
			
			
			foreach(BlocEnergie bloc in listeBlocs) {
				bloc.MAJaffCroixVerif();
			}

		}
		
		
		
	}
	
	
}
