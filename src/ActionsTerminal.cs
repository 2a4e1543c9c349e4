using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class ActionsTerminal : ActionsF
{
	public FTerminalPrefab graph;
	
	public int niveauCmd=0;
	
	public ActionsTerminal(float crdX=0.0f, float crdY=0.0f, string Nfenetre="unnamed", bool LYOKOCONNECTneed=false, int sizeX=0, int sizeY=0) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{

	}
	
	public void activerEnergieStat()
	{
		ActionsF.energieStat.__BB_OBFUSCATOR_13(true);
	}
	
	public override void initialisation( FContentPrefab fenetreGameObject )
	{
		// pour faire comme ds ActionsF.cs.
		base.initialisation( fenetreGameObject );
		
		Debug.Log("INITIALISATION COMMANDS WINDOW");
		
		graph = fenetreGameObject.GetComponent<FTerminalPrefab>();
		
		// The command line starts empty, and the introduction ends with the game version.
		graph.commandes.text = string.Empty;
		
		graph.explication.text = MSG.getSentence("commandesintro")+"\nVersion "+VarG.followTxtVersion;
		
	}
	
	public void relacherFocus()
	{
		// Making the field read-only and clearing GameScene.focusOn together keeps typed keys from
		// reaching the terminal until focus is given back.
		graph.commandes.readOnly = true;
		graph.commandes.DeactivateInputField();
		GameScene.focusOn = null; 
	}
	
	public override void __BB_OBFUSCATOR_6()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_47("scancard");
	}
	
	static Dictionary <  string, int >	paramE = new Dictionary<string, int>{
		{"all",0},
		{"available",1},
		{"unavailable",2},
		{"aolink",3},
		{"x",4},
		{"t",5},
		{"y",6},
		{"r",7},
		{"active",8},
		{"inactive",9}
		};

	static Dictionary <  string, int >	paramSAB = new Dictionary<string, int>{
		{"x",0},
		{"y",1},
		{"unsafe",2},
		{"safe",3},
		{"access",4},
		{"all",5},
		{"available",6},
		{"unavailable",7}

		};
	static Dictionary <  string, int >	paramRG = new Dictionary<string, int>{
		{"x",0},
		{"y",1},
		{"unsafe",2},
		{"safe",3},
		{"unhackable",4},
		{"hackable",5},
		{"access",6},
		{"all",7},
		{"bank",8},
		{"available",9},
		{"unavailable",10}
		};

	static Dictionary <  string, int >	paramRGM = new Dictionary<string, int>{
		{"x",0},
		{"y",1},
		{"unsafe",2},
		{"safe",3},
		{"access",4},
		{"all",5},
		{"available",6},
		{"unavailable",7},
		{"strongconserve",8}
		};
	
	/// <summary>
	/// These values start at 11, above every value in the x/y filter tables.
	/// </summary>
	static Dictionary <  string, int >	paramS = new Dictionary<string, int>{
		{"strong",11},
		{"medium",12},
		{"weak",13}
		};

	static Dictionary <  string, int >	paramT = new Dictionary<string, int>{
	{"x",0},
	{"y",1},
	{"unsafe",2},
	{"safe",3},
	{"unhackable",4},
	{"hackable",5},
	{"unlucky",6},
	{"unstable",7},
	{"access",8},
	{"all",9},
	{"available",10},
	{"unavailable",11},
	{"viruswatch",12}

	};

	static Dictionary <  string, int >	paramObjet = new Dictionary<string, int>{

	{"password",0},
	{"virus",1},
	{"acces",2},
	{"niveau",3},
	{"dossier",4},
	{"all",5},
	{"zap",6},
	{"registreRAMpile",7},
	{"puits",8},
	{"bureau",9},
	{"lockicon",10},
	{"cadena",11},
	{"intake",12},
	{"DNS",13}
};
	static Dictionary <  string, int >	paramlist = new Dictionary<string, int>{
	{"password",0},
	{"file",4}
};

	/// <summary>
	/// Declared without a value, so it stays null until something assigns it.
	/// </summary>
	static Dictionary <  string, int >	paramAutre;

	public void KillFocus()
	{
		graph.commandes.readOnly = true;
		graph.commandes.DeactivateInputField();
		GameScene.focusOn = null; 
	}

	/// <summary>
	/// Holds the command history list.
	/// </summary>
	public List<string> dernieresCommandes = new List<string>();
	
	public void callEnter()
	{
		// Input is accepted only while this terminal holds focus, the game is not paused and etat
		// is 1.
		if( ( GameScene.focusOn == ActionsF.terminal ) && !VarG.modePause && etat == eFenetre.ouvert )
		{
			string randomSaisie = graph.commandes.text;
			
			audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonEnter );
			
			
			// Lower-casing runs before the accent replacements, so only lower-case accented
			// letters need mapping; a capital É becomes é first and is then caught.
			randomSaisie = randomSaisie.ToLower();
			// Whitespace is stripped before the emptiness test, so a line of only spaces counts as
			// empty and does not reach the handlers.
			randomSaisie = RemoveWhitespace(randomSaisie);
			randomSaisie = randomSaisie.Replace("é", "e");
			randomSaisie = randomSaisie.Replace("è", "e");
			randomSaisie = randomSaisie.Replace("ê", "e");
			randomSaisie = randomSaisie.Replace("ë", "e");
			// Punctuation the player may use as a separator is folded to '.', so the handlers only
			// have to split on one character.
			randomSaisie = randomSaisie.Replace("$", ".");
			randomSaisie = randomSaisie.Replace(";", ".");
			randomSaisie = randomSaisie.Replace(":", ".");
			randomSaisie = randomSaisie.Replace(",", ".");
			randomSaisie = randomSaisie.Replace("/", ".");
			randomSaisie = randomSaisie.Replace("|", ".");
			randomSaisie = randomSaisie.Replace("'", ".");

			// The input field is cleared before the handlers run, so anything they write back into
			// it is not wiped afterwards.
			graph.commandes.text = string.Empty;
			
			if (randomSaisie != string.Empty)
			{
				// The keyboard handler runs first, then the system check, both with the same
				// cleaned string.
				clavierCMD(randomSaisie);
				systemCheck(randomSaisie);
			}
			else
			{
				// An empty entry runs no command and only refreshes focus.
				GameScene.UpdateFocus();
			}
		}
	}

	public void callEnterAlternatif()
	{
		if( ( GameScene.focusOn == ActionsF.terminal ) && !VarG.modePause && etat == eFenetre.ouvert )
		{
			string randomSaisie = graph.commandes.text;
			
			audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonEnter );
			
			
			randomSaisie = randomSaisie.ToLower();
			randomSaisie = RemoveWhitespace(randomSaisie);
			
			randomSaisie = randomSaisie.Replace("state_inconscient", "Text");
			randomSaisie = randomSaisie.Replace("energieProfile.getCampDominant_energie() ", "Copy of ");
			randomSaisie = randomSaisie.Replace("yumi", "\n");
			randomSaisie = randomSaisie.Replace("{0:00}", "climScOn");
			randomSaisie = randomSaisie.Replace("_DissolveInverseOne", "att_normale_");
			// Lower-casing happens first, so only a lower-case x matches here; replacements
			// containing capitals never match lower-cased input.
			randomSaisie = randomSaisie.Replace("x", "\nPath Number ");
			randomSaisie = randomSaisie.Replace("strategies", "johnny");
			randomSaisie = randomSaisie.Replace("anisotropicLevelSlider", ">>>>>>>targetEverybody");
			randomSaisie = randomSaisie.Replace("NOTFOUND : ", "elementTerritoire");
			randomSaisie = randomSaisie.Replace("_Alpha", "00-00-00-00-00");
			randomSaisie = randomSaisie.Replace("lorrizo", "overvCompleteAnmStand");
			
			graph.commandes.text = string.Empty;
			
			if (randomSaisie != string.Empty)
			{
				clavierCMD(randomSaisie);
				__BB_OBFUSCATOR_3(randomSaisie);
			}
			else
			{
				GameScene.UpdateFocus();
			}
		}
	}

	public override void __BB_OBFUSCATOR_13()
	{
		UpperButton.__BB_OBFUSCATOR_23(true);
	}

	// appelé à chaque image par GameScene : la touche Entrée valide la commande tapée
	public override void UpdateTimersFast()
	{
		if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter)) callEnter();
	}

	// donne le focus clavier au terminal ouvert, inverse de KillFocus
	public void GiveFocus()
	{
		if (!IsOpen(true)) return;
		graph.commandes.readOnly = false;
		graph.commandes.ActivateInputField();
		graph.commandes.Select();
		GameScene.focusOn = this;
	}

	// lance la commande d'un raccourci (touches F, cartes de transfert) comme si elle était tapée
	public void CallFShortcut(string commande)
	{
		if (string.IsNullOrEmpty(commande)) return;
		string saisie = RemoveWhitespace(commande.ToLower());
		clavierCMD(saisie);
		systemCheck(saisie);
	}

	// boutons tactiles : affichent ou masquent les panneaux énergie et adn du terminal
	public void openEnergie()
	{
		graph.energie.SetActive(!graph.energie.activeSelf);
	}

	public void openAdn()
	{
		graph.adn.SetActive(!graph.adn.activeSelf);
	}

	// l'énergie a changé : le panneau énergie du terminal ouvert est affiché
	public void affEnergie()
	{
		if (IsOpen(true)) graph.energie.SetActive(true);
	}

	// appelé par ActionsClimSc là où ses variantes appellent affEnergie
	public override void __BB_OBFUSCATOR_5()
	{
		affEnergie();
	}

	static string RemoveWhitespace(string saisie)
	{
		return new string(saisie.Where(c => !char.IsWhiteSpace(c)).ToArray());
	}

	// nom de fenêtre tel qu'il se tape : minuscules, sans espaces, sans accents ni séparateurs (que callEnter change en points)
	static string nomCommande(string nom)
	{
		nom = RemoveWhitespace(nom.ToLower()).Replace("é", "e").Replace("è", "e").Replace("ê", "e").Replace("ë", "e");
		foreach (char separateur in "$;:,/|'.") nom = nom.Replace(separateur.ToString(), string.Empty);
		return nom;
	}

	// fenêtres que le jeu n'ouvre que pour ce qu'elles montrent (un guerrier, une tour, les météores que vise le satellite,
	// l'attaque de xana qu'elles annoncent ou suivent) : leur ouverture le lit sans qu'un nom tapé le donne (le code de xana
	// fermé lance l'attaque), le terminal ne les ouvre pas ; l'état de franz, comme sa carte com, seulement quand il est sur lyoko
	static bool pourUnSujet(ActionsF a)
	{
		return (a is ActionsCarteScann && ((ActionsCarteScann)a).typeDevirtSansTransition) || a is ActionsReloadLw || (a is ActionsFranzState && !VarG.franz.isVirt())
			|| a is ActionsInhibiteurs || a is ActionsSatControl || a is ActionsXanaCode || a is ActionsXanaTerrestre;
	}

	// commande clavier : le nom complet ou court d'une fenêtre, suivi ou non d'un paramètre après un point, exécute cette fenêtre
	public void clavierCMD(string saisie)
	{
		// fN.commande : le raccourci N de la barre haute lancera la commande (FKeyCommandes.SetValue la sauve)
		string[] cutValeur = saisie.Split('.');
		int cutValeurX0;
		if (cutValeur.Length > 1 && cutValeur[0].StartsWith("f") && int.TryParse(cutValeur[0].Substring(1), out cutValeurX0)
			&& cutValeurX0 >= 1 && cutValeurX0 <= FKeyCommandes.liste.Count)
		{
			FKeyCommandes.SetValue(cutValeurX0, saisie.Substring(cutValeur[0].Length + 1));
			GameScene.interfaceHaute.MajNames();
			MSG.aff("toucheConfig");
			return;
		}
		string commande = saisie.Replace(".", string.Empty);
		Fenetre choisie = null;
		int longueur = 0;
		foreach (GameObject g in Fenetre.liste)
		{
			Fenetre f = g.GetComponent<Fenetre>();
			string cle = g.name.Substring("Fenetre_".Length);
			// le nom court n'existe que pour certaines fenêtres (sa ligne suit celle du nom)
			bool court = System.Array.IndexOf(MSG.windowNamesInstance.rowNames, cle + "MIN") >= 0;
			foreach (string nom in new string[] { nomCommande(MSG.getWName(cle)), court ? nomCommande(MSG.getWName(cle + "MIN")) : string.Empty })
			{
				// le nom le plus long qui commence la commande l'emporte (com / combat)
				if (nom.Length > longueur && commande.StartsWith(nom))
				{
					choisie = f;
					longueur = nom.Length;
				}
			}
		}
		if (choisie != null && pourUnSujet(choisie.actionLink)) choisie = null;
		// le paramètre (après le nom) : le lyoko guerrier pour qui un véhicule est matérialisé
		string parametre = commande.Substring(longueur);
		// un mot qui ne nomme aucun guerrier : la commande est inconnue
		if (choisie != null && choisie.actionLink is ActionsOvervehicule && parametre != string.Empty && LyokoGuerrier.getByName(parametre) == null) choisie = null;
		if (choisie != null && choisie.actionLink is ActionsOvervehicule && parametre != string.Empty) ((ActionsOvervehicule)choisie.actionLink).Execution(parametre, true);
		// superscan.inhib (l'indice hintAelita_0) : les inhibiteurs de la tour que le superscan montre
		else if (choisie != null && choisie.actionLink is ActionsSuperscan && parametre == "inhib" && ActionsF.superscan.IDUniv_tour_aff != -1) ActionsF.inhibiteurs.setTowerAndExecute(ActionsF.superscan.GetAffTower());
		// une fenêtre com s'ouvre pour le guerrier nommé après le point (com.aelita), comme CarteGraph nomme le sien après vmap.
		else if (choisie != null && choisie.actionLink is ActionsComCarte) ActionsComCarte.openFor(saisie.Substring(saisie.IndexOf('.') + 1));
		else if (choisie != null) choisie.actionLink.Execution(true);
		else MSG.affMultiple(saisie + " : " + MSG.getWord("indispo"), MSGcolor.grey);
	}

	// garde la commande dans l'historique, l'affiche comme dernière commande et redonne le focus
	public void systemCheck(string saisie)
	{
		dernieresCommandes.Add(saisie);
		graph.dernierecmd.text = saisie;
		GameScene.UpdateFocus();
	}

	public void __BB_OBFUSCATOR_3(string saisie)
	{
		systemCheck(saisie);
	}

	public void activerEnergieStatBis()
	{
		ActionsF.energieStat.__BB_OBFUSCATOR_13(true);
	}

}
