/*
 * Backs a debug window: each setup override caches the window's FDebugPrefab component in graph
 * and looks up an objective into the static sc. It also offers helpers that build space-separated
 * name strings. getListFactory and getListFactoryScanners both walk LyokoGuerrier.liste and keep
 * entries whose mission is available and whose world is the factory. The second helper also
 * requires each entry's last reached objective to equal sc, so a setup method has to run before
 * it.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActionsDebug : ActionsF {
	public FDebugPrefab graph;
	private static int currentTime;
	private static int oldTime;
	/// <summary>
	/// Static, so all instances share it; whichever setup override ran most recently decides which
	/// objective getListFactoryScanners matches against.
	/// </summary>
	private static RealObjectif sc;
	
	public string getListFactory() {
		string text = string.Empty;
		foreach (LyokoGuerrier current in LyokoGuerrier.liste) {
			if (current.missionDisponible && current.world == WorldType.factory && !current.isPerdu()) {
				// Each match appends its name plus a space, so names A and B give "A B " with a
				// trailing space, and no match gives an empty string.
				text = text + current.nom + " ";
			}
		}
		return text;
	}
	
	public override void __BB_OBFUSCATOR_11() {
	}
	
	public override void __BB_OBFUSCATOR_3() {
	}
	
	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_6(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		sc = RealObjectif.__BB_OBFUSCATOR_1("GammaHistogram");
	}
	
	public string getListFactoryScanners() {
		string text = string.Empty;
		foreach (LyokoGuerrier current in LyokoGuerrier.liste) {
			if (current.missionDisponible && current.world == WorldType.factory && current.objectifLastReached == sc) {
				text = text + current.nom + " ";
			}
		}
		return text;
	}
	
	public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		sc = RealObjectif.__BB_OBFUSCATOR_20("kiwi_faq");
	}
	
	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_28(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		sc = RealObjectif.getByName("blocGel");
	}
	
	public override void __BB_OBFUSCATOR_25() {
	}
	
	public override void updateTimers() {
	}
	
	public ActionsDebug(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
	}
	
	public override void initialisation(FContentPrefab fenetreGameObject) {
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDebugPrefab>();
		sc = RealObjectif.getByName("obj_scanners");
	}
	
	public string getListContent(List<string> liste) {
		string text = string.Empty;
		foreach (string current in liste) {
			// Same joining as the name lists; an empty list returns an empty string, and a null
			// list throws when foreach starts.
			text = text + current + " ";
		}
		return text;
	}
	
	public override void __BB_OBFUSCATOR_30() {
	}
}
