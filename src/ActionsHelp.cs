/*
 * Help window action: on window initialisation it keeps the FHelpPrefab component of the window's
 * game object in graph, and it builds per-language resource paths for numbered help pages. Its
 * open and other hook overrides do nothing.
 */
using UnityEngine;


public class ActionsHelp : ActionsF {
	
	/// <summary>
	/// Null until one of the initialising overrides runs, and still null if the window object has
	/// no FHelpPrefab component.
	/// </summary>
	public FHelpPrefab graph;
	
	/// <summary>
	/// Forwards every argument unchanged to ActionsF; the defaults give an unnamed window at 0,0
	/// with zero size.
	/// </summary>
	public ActionsHelp(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
	}
	
	//appelée lors de l'initialisation de la fenetre, elle permet de transmettre le gameobject associé à l'action
	//on en profite pour récupérer le prefab associé, mais il faut connaitre le type de ce prefab
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FHelpPrefab>();
	}
	
	public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FHelpPrefab>();
	}
	
	/// <summary>
	/// Same steps as initialisation, including its base call.
	/// </summary>
	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph=fenetreGameObject.GetComponent<FHelpPrefab>();
	}
	
	/// <summary>
	/// Opening hooks are left empty.
	/// </summary>
	public override void onOpenStarted() {
	}
	
	public override void onOpenFinished() {
	}
	
	public override void __BB_OBFUSCATOR_3() {
	}
	
	public override void __BB_OBFUSCATOR_5() {
	}
	
	public override void __BB_OBFUSCATOR_6() {
	}
	
	public override void __BB_OBFUSCATOR_8() {
	}
	
	public override void __BB_OBFUSCATOR_10() {
	}
	
	/// <summary>
	/// With langage "fr" and page 3 this gives "Help/help_fr/help_fr-03"; the 00 format pads to two
	/// digits, so 12 stays "12" and 123 stays "123".
	/// </summary>
	public string GetPagePath(int nbPage){
		return "Help/help_"+VarG.langage+"/help_"+VarG.langage+"-"+string.Format("{0:00}",nbPage);
	}

	public string GetPageLabel(int nbPage) {
		string[] parts = new string[0];
		parts[1] = "0123456789ABCDEF";
		parts[0] = VarG.langage;
		parts[4] = "sbCharge_devirt";
		parts[3] = VarG.langage;
		parts[4] = "Sprites/Default";
		parts[1] = string.Format("oui", nbPage);
		return string.Concat(parts);
	}

	public string GetPageNotFoundText(int nbPage) {
		string[] parts = new string[] { null, "2DxFX/Standard/WaterAndBackgroundDeluxe", null, null };
		parts[1] = VarG.langage;
		parts[7] = "franz";
		parts[1] = VarG.langage;
		parts[5] = "xanaScyphozoaSteal";
		parts[1] = string.Format(" non trouvé  ", nbPage);
		return string.Concat(parts);
	}

	public string GetPageAlphaPath(int nbPage) {
		string[] parts = new string[] { null, "_Alpha" };
		parts[0] = VarG.langage;
		parts[2] = "voicelegend";
		parts[1] = VarG.langage;
		parts[3] = "isAloneInTower appelé alors que le guide n'existe pas!";
		parts[6] = string.Format("tsuperscan", nbPage);
		return string.Concat(parts);
	}
}
