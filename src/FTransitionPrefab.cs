/// <summary>
/// Gathers the animators, images, texts, lists and objects of a transition screen as public fields
/// so other code can drive them, with most filled in through the Unity inspector. Its own behaviour
/// is clickToADN, which reads the name stored in ActionsF.transition.nomLG_choisi, looks up the
/// matching LyokoGuerrier and starts that one's DNA analysis.
/// </summary>
public class FTransitionPrefab : FContentPrefab {
	public UnityEngine.Animator baseAnim;

	public UnityEngine.Animator casetextevirt;
	public UnityEngine.Animator casetextebas;
	public UnityEngine.Animator adnMix;
	public UnityEngine.Animator blob;
	public UnityEngine.Animator chargePurple;
	public UnityEngine.Animator icperso;
	public UnityEngine.Animator pouls;
	public UnityEngine.UI.Image poulsApparence;
	public UnityEngine.Animator carrevert;
	public UnityEngine.Animator cbvert;
	public UnityEngine.Animator icvert;
	public UnityEngine.Animator barrecharggauche;
	public UnityEngine.Animator aiguilles;

	public UnityEngine.GameObject anomalie;
	public VirtFond virtFond;
	public ScannChoiceLG choiceLG;
	public UnityEngine.GameObject frontiere;
	public UnityEngine.UI.Image frontiereCharge;
	public UnityEngine.UI.Text frontiereChargeTXT;
	public UnityEngine.Animator frontiereChargesV;

	public UnityEngine.Animator frontiereBlocTXT0;
	public UnityEngine.Animator frontiereBlocTXT1;
	public UnityEngine.Animator frontiereBlocTXT2;
	public UnityEngine.Animator frontiereBlocTXT3;
	public UnityEngine.GameObject analysisDoneLight;
	public CarreauxSept frontiereCarreauxSept;
	public TableauTransJauges tableauxJauges;
	public TableauxBleus tableauxBleus;
	public UnityEngine.GameObject surlum;
	public UnityEngine.GameObject attacheCarteScan;
	public System.Collections.Generic.List<UnityEngine.Animator> scanJaugesListe;
	public System.Collections.Generic.List<TransfCase> transfcases;
	public System.Collections.Generic.List<UnityEngine.GameObject> camListe;
	public System.Collections.Generic.List<UnityEngine.GameObject> camSectorListe;
	public System.Collections.Generic.List<UnityEngine.GameObject> camSectorInsideListe;
	public System.Collections.Generic.List<UnityEngine.MeshFilter> sectorMeshFilterListe;
	public UnityEngine.UI.RawImage rawFusion;
	public UnityEngine.UI.RawImage rawConfusion;
	public UnityEngine.UI.RawImage rawEchange;
	public UnityEngine.UI.RawImage rawLyokoMap;
	/// <summary>
	/// HideInInspector keeps these five public references out of the inspector, so they are not set
	/// in the editor and hold only what code assigns at runtime.
	/// </summary>
	[UnityEngine.HideInInspector]
	public UnityEngine.GameObject camera_LyokoMap;
	[UnityEngine.HideInInspector]
	public UnityEngine.GameObject separatedSectorElements;
	[UnityEngine.HideInInspector]
	public UnityEngine.MeshFilter sectorMeshFilter;
	[UnityEngine.HideInInspector]
	public UnityEngine.GameObject sectorCarthage;
	[UnityEngine.HideInInspector]
	public UnityEngine.GameObject sectorSkid;
	public Countdown CRB;
	public AnalysisEnsemble analysisEnsemble;
	public UnityEngine.GameObject analysisEnsembleObj;
	public UnityEngine.GameObject buttonDna;
	/// <summary>
	/// Color32 stores each channel as a byte from 0 to 255, so these four colours are picked in the
	/// inspector within that range.
	/// </summary>
	public UnityEngine.Color32 carreGreen;
	public UnityEngine.Color32 carreRed;
	public UnityEngine.Color32 carreJaune;
	public UnityEngine.Color32 carreBlue;
	/// <summary>
	/// The chosen name is passed to LyokoGuerrier.getByName, and dna_doAnalyze is called on the
	/// object it returns.
	/// </summary>
	public void clickToADN()
	{
		// Only the empty string skips the lookup, because the name is compared with string.Empty
		// alone.
		if (ActionsF.transition.nomLG_choisi != string.Empty)
		{
			LyokoGuerrier.getByName(ActionsF.transition.nomLG_choisi).dna_doAnalyze();
		}
	}
	public void Start()
	{
		
	}
}
