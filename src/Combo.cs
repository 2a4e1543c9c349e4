/*
 * Builds a combo description from three names. Each init method copies NOM1, NOM2 and NOM_MONSTRE
 * into the fields unchanged. It then sets descr to the result of one MSG call on a fixed key,
 * followed by a fixed literal, followed by the result of a second MSG call on nomMonstre with a
 * fixed suffix appended. The methods differ only in which MSG members, key, literal and suffix
 * they use. No method merges with earlier values, so the last init called decides all four fields,
 * and all of them stay null until one runs.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A plain class rather than a MonoBehaviour, so instances are created with new and then set up by
/// an init call.
/// </summary>
public class Combo
{

	/// <summary>
	/// First name as passed in; no init uses it when building descr, so changing it never changes
	/// the text.
	/// </summary>
	public string nom1;
	/// <summary>
	/// Second name, kept as passed in and, like nom1, not part of descr.
	/// </summary>
	public string nom2;
	/// <summary>
	/// Text built by the most recent init call; null after construction until some init runs.
	/// </summary>
	public string descr;
	/// <summary>
	/// Stored as given and then used as the prefix of the key handed to the second MSG call. A null
	/// name makes that key just the suffix, since C# string concatenation treats null as empty.
	/// </summary>
	public string nomMonstre;
	public void initVarianteA(string NOM1,string NOM2, string NOM_MONSTRE){

		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// descr reads the field, not the parameter, so nomMonstre has to be assigned first. Moving
		// this line above that assignment would build the key from the previous call's name, or
		// from null on a first call.
		descr = MSG.__BB_OBFUSCATOR_67 ("sphereGuardian_Disappear")+"aelita"+MSG.getName(nomMonstre+"obj_ascenseur_cathedrale");
	}
	public void initVarianteB(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// No separator is inserted between the three parts, so any spacing in descr must come from
		// the MSG results or the middle literal itself.
		descr = MSG.__BB_OBFUSCATOR_35 ("DO FOLLOW ")+"clone"+MSG.__BB_OBFUSCATOR_80(nomMonstre+"maxportraits PHONE reached");
	}
	public void initVarianteC(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_44 ("xanaReplikaQuantity")+"activ"+MSG.__BB_OBFUSCATOR_114(nomMonstre+"_OffsetX");
	
	}
	public void initRoleCible(string NOM1,string NOM2, string NOM_MONSTRE){
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// Built the same way as the variant methods; only the keys, literal and MSG members
		// differ.
		descr = MSG.__BB_OBFUSCATOR_104 ("countdownDiffVirtImpo")+"Path traverses no nodes"+MSG.__BB_OBFUSCATOR_96(nomMonstre+"overwing");
		
		
	}
	public void initVarianteD(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_104 ("jeremif.")+"VolumeFenetres"+MSG.__BB_OBFUSCATOR_114(nomMonstre+"E");
		
		
	}
	public void initVarianteE(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_67 ("3D_")+"miniature_lw"+MSG.getName(nomMonstre+" : ");
		
	}
	public void initTransfertMondeReel(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_35 ("changementTerritoirepart1 tunnel vers ")+"w"+MSG.__BB_OBFUSCATOR_114(nomMonstre+"carthageVirtLimit");
		
	}
	public void initRemisTorpeur(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// Like init, this joins a getWord result and a getName result with a single space as the
		// middle part, rather than a longer literal.
		descr = MSG.getWord("tamiya")+" "+MSG.getName(nomMonstre+"n'est plus paralysé!");
	}
	public void initDecryptagePortail(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_67 ("2D_doorShutterUnlock")+"superscan"+MSG.__BB_OBFUSCATOR_7(nomMonstre+"decrypt.");
	}
	public void initTransfertTour(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_67 ("120Hz")+"transfsave"+MSG.__BB_OBFUSCATOR_114(nomMonstre+"xanat");
	}
	
	
	public void initRepulsion(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_132 (") twice?")+"tutoVmap1"+MSG.__BB_OBFUSCATOR_96(nomMonstre+"] to be droppable");
	}
	
	public void initOndeLongueDistance(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_44 ("miniature_lv")+"CamRebootAnm"+MSG.__BB_OBFUSCATOR_124(nomMonstre+"Classic");
	}
	
	public void initRechercheTravail(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_84 ("GammaHistogram")+"Fullscreen Triangle"+MSG.__BB_OBFUSCATOR_96(nomMonstre+"reboot");
	}
	
	public void initTransportMorale(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// The first argument is a long literal with embedded \n escapes; it is passed to the MSG
		// call unchanged, exactly as the short keys are.
		descr = MSG.__BB_OBFUSCATOR_104 ("\nThis is usually fine as the stored data is usually backwards and forwards compatible.\nHowever node data (not settings) can get corrupted between versions, so it is recommended to recalculate any caches (those for faster startup) and resave any files. Even if it seems to load fine, it might cause subtle bugs.\n")+"_Alpha"+MSG.__BB_OBFUSCATOR_124(nomMonstre+"shortcut7");
	}
	
	public void init(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// Example: with nomMonstre "Golem", descr becomes MSG.getWord("comboDegats") + " " +
		// MSG.getName("GolemPluriel"); with an empty name the second call gets just "Pluriel".
		descr = MSG.getWord("comboDegats")+" "+MSG.getName(nomMonstre+"Pluriel");
	}
	
	
	public void initTestVitesse(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// The suffix here contains slashes, but it is treated as plain text: the code only
		// concatenates it onto nomMonstre.
		descr = MSG.__BB_OBFUSCATOR_132 ("Speed")+"Open phone for this LG"+MSG.__BB_OBFUSCATOR_75(nomMonstre+"BitmapContent/Spritesheet/carteJeuPortrait");
	}
	
	
	public void initTestVerite(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_59 ("delmas")+" and confirmed"+MSG.__BB_OBFUSCATOR_124(nomMonstre+"obj_city");
	}
	
	
	public void initDecryptageConfrontation(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_132 ("decryptage")+"yumi"+MSG.getName(nomMonstre+"_Distortion");
	}
	
	
	public void initPerturbationCommunication(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("Layered Grid Nodes do not have support for adding manual connections")+"Buffering"+MSG.__BB_OBFUSCATOR_7(nomMonstre+" 10 & 180 ");
	}
	
	
	public void initContrainteZone(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("cmdList")+"VolumeSfx"+MSG.__BB_OBFUSCATOR_75(nomMonstre+"sortirC");
	}
	
	
	public void initLivraisonSac(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("franz")+"indispo"+MSG.getName(nomMonstre+"!!!");
	}
	
	
	public void initReinstallation(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_84 ("manta_franz")+"inhibitorLink"+MSG.__BB_OBFUSCATOR_7(nomMonstre+"- ");
	}
	
	public void initGeneVisuel(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_35 ("envoyerVisuel_description")+"carthageBridge_tower"+MSG.__BB_OBFUSCATOR_80(nomMonstre+"Shaders/Dissolve/SpriteColorDissolveBorderTextureScreen");
	}
	
	
	public void initEchecSort(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("_TintColor")+"en"+MSG.__BB_OBFUSCATOR_96(nomMonstre+"odd");
	}
	
	
	/// <summary>
	/// Sets nothing, so nom1, nom2, nomMonstre and descr are null until an init method is called;
	/// reading descr before that gives null.
	/// </summary>
	public Combo ()
	{
	}
	public void initSelectionSort(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("_Alpha")+"BattleGuide recyclable"+MSG.__BB_OBFUSCATOR_124(nomMonstre+"ScipioConfirm");
	}
	public void initCheminIndirect(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_59 ("_WaveTimeY")+"2DxFX/Standard/PlasmaRainbow"+MSG.getName(nomMonstre+"Prefab does not have an RVOExampleAgent component attached");
	}
	public void initEnvoiMessage(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_104 ("clonageLoadTarget")+"NOTFOUND inventory : "+MSG.getName(nomMonstre+"erreurCoord");
	}
	public void initDecryptageDeplacement(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_44 ("<<début destruction territoire ")+"_OffsetY"+MSG.__BB_OBFUSCATOR_80(nomMonstre+"_2dxFX_Gradient");
	}
	public void initParalyse(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// The middle literal looks like a composite-format placeholder, but it is only
		// concatenated and never passed to string.Format, so those characters appear in descr as
		// written.
		descr = MSG.__BB_OBFUSCATOR_44 ("tourNumUnv ")+"{0:000000}"+MSG.__BB_OBFUSCATOR_124(nomMonstre+"END_SETinDEVIRT + eventualRebirth ");
	}
	public void initRegeneration(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_62 ("keyboardInput_Up")+"keyboardInput_Right"+MSG.getName(nomMonstre+"xana");
	}
	public void initVarianteF(string NOM1,string NOM2, string NOM_MONSTRE){
		
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// Shares its middle literal with initSelectionSort; the two still differ in the first key,
		// the second MSG member called and the suffix.
		descr = MSG.getWord("DatabaseRef")+"BattleGuide recyclable"+MSG.__BB_OBFUSCATOR_7(nomMonstre+": ");
	}
	public void initDegatsDirects(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("clone")+"blocXanaControl"+MSG.__BB_OBFUSCATOR_124(nomMonstre+"Lyoko");
	}
	
	public void initBouclierConfiance(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord(" : ")+"visuelAelita"+MSG.__BB_OBFUSCATOR_7(nomMonstre+"Joystick_X");
	}
	
	
	public void initConfus(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_84 (" ne peut s'engager en combat avec meduse car est confus")+"marabounta"+MSG.__BB_OBFUSCATOR_7(nomMonstre+"satweb");
	}
	public void initDematerialisation(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_67 ("5000")+"saveTransf"+MSG.__BB_OBFUSCATOR_96(nomMonstre+"F1command");
	}
	public void initAttaqueServeur(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_67 ("Path Failed : ")+"_MainTex2"+MSG.__BB_OBFUSCATOR_7(nomMonstre+"yumi");
	}
	public void initFuite(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.getWord("aelita")+"PauseMode"+MSG.getName(nomMonstre+"_DistanceY");
	}
	public void initMalvoyant(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_35 ("odd")+"Renderer"+MSG.getName(nomMonstre+"dejaScan");
	}
	public void initSousEmprise(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// The middle literal contains a \n escape, so descr spans at least two lines whatever the
		// MSG calls return.
		descr = MSG.__BB_OBFUSCATOR_104 ("_ColorX")+"Trying to load data from a newer version of the A* Pathfinding Project\nCurrent version: "+MSG.__BB_OBFUSCATOR_80(nomMonstre+"franz");
	}
	public void initLiberationMemes(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		descr = MSG.__BB_OBFUSCATOR_62 ("keyboardInput_Inventory")+" "+MSG.__BB_OBFUSCATOR_75(nomMonstre+"_Exposure");
	}
	public void initSortieCocon(string NOM1,string NOM2, string NOM_MONSTRE){
		
		nom1=NOM1;
		nom2=NOM2;
		nomMonstre=NOM_MONSTRE;
		// Like every other init, calling this after a different variant replaces all four fields
		// instead of combining descriptions.
		descr = MSG.__BB_OBFUSCATOR_44 ("jimmorales")+"camCity_district"+MSG.__BB_OBFUSCATOR_96(nomMonstre+"keyboardInput_Up");
	}
}
