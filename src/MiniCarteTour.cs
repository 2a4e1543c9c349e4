/*
 * Drives the minimap marker for one Tour. A set* method stores the Tour in linkedPoint, writes a
 * caption into TXTWord and a sector number into TXTNum, then calls one update* method to colour
 * it. Every update* method runs four separate IsActivatedBy tests, each choosing baseColor and a
 * sprite from miniCartes_sp, and then lets a KO state override them. The line colours are set
 * last. linkedPoint and baseColor are inherited state that every method shares, so a set* call
 * must come before any update* call.
 */
using UnityEngine;
using Pathfinding;
using DG.Tweening;

public class MiniCarteTour : MiniCarte {
	

	
	/// <summary>
	/// Receives the caption each set* method looks up through MSG. Depending on the method this is
	/// getMessage, getWord, getTranslation or getLabel.
	/// </summary>
	public TextMesh TXTWord;
	/// <summary>
	/// Receives the number built from the Tour's ID_de_secteur. Each set* method decides
	/// differently whether the number is raw or plus one and whether it gets a prefix.
	/// </summary>
	public TextMesh TXTNum;












	/// <summary>
	/// Binds newTour and colours it through updateLine. It shows the raw ID_de_secteur rather than
	/// ID+1, and it leaves the object active.
	/// </summary>
	public void setTourCoord(Tour newTour){
		gameObject.SetActive (false);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getMessage ("erreurCoord");
		// The test ID+1<4 means that IDs below 3 get a prefix. For example, ID 2 gives the prefix
		// followed by 2, while ID 5 gives a plain "5".
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+1<4)TXTNum.text = "startRegenerateCore"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+0);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+0)+"";
		
		// updateLine dereferences linkedPoint, so it has to run after the assignment above.
		updateLine();
		
		// Switching the object off at the start and back on here lets Unity run OnDisable and
		// OnEnable on its components, provided it was active before the call.
		gameObject.SetActive (true);
		
		
	}//------------------------------------------
	/// <summary>
	/// Recolours the marker from the Tour's activation state; both setTourCoord and
	/// setMoveMiniCarte call it. It returns nothing, and its only effects are on baseColor, the
	/// SpriteRenderer's sprite and the start and end colours of line.
	/// </summary>
	public void updateLine(){
		
		
		
		// The four tests are plain ifs, not else-ifs. When several are true, the later one
		// overwrites baseColor and the sprite. When none is true, both keep whatever the previous
		// refresh left.
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("aelita")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_Alpha");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("New SaveGame")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_ColorG");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("costumes")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"GameScene");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("velocity")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"left");
		}
		
		// The KO check runs after the four activation tests, so a knocked-out Tour always shows
		// the towerKo colour and sprite, whoever activated it.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			// These two colours are overwritten a few statements below. The line therefore ends up
			// running from towerKoLine to sameWithAlpha.
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"calledLevels[", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			// When the Tour is not KO, the line starts in the colour picked above (or the colour
			// kept from an earlier call) and ends in sameWithAlpha.
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// Binds newTour, captions it with a word from MSG.getWord, shows a one-based sector number and
	/// colours the marker through updateArt. Unlike setTourCoord, it leaves the object inactive.
	/// </summary>
	public void SetTour(Tour newTour){
		gameObject.SetActive (true);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getWord ("tour");
		// The number is one-based and zero-padded below 10. ID 4 gives 4+1=5, which is below 10,
		// so "05". ID 9 gives 10, so "10".
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+1<10)TXTNum.text = "0"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+1);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+1)+"";
		
		updateArt();
		
		// The marker ends inactive, so the refresh above only prepares its look for a later
		// activation.
		gameObject.SetActive (false);
		
		
	}//------------------------------------------
	/// <summary>
	/// Follows the same pattern as updateLine, but with its own keys and sprites. linkedPoint must
	/// already be bound by a set* call.
	/// </summary>
	public void updateTour(){
		
		
		
		// For each test, the colour and the sprite are set together, so the two stay consistent
		// with whichever test matched last.
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("virtV")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_TrashTex");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("programNotCompiledBefore")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_Alpha", true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("SetMazeMove ")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"kankrelat");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("terrainSurvol")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp," ", true);
		}
		
		// KO again takes priority. Its sprite is fetched with the extra true argument, as in
		// updateLine.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"tour_optimGenerativ", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// Another variant of the pattern. Here the blue test runs last, so a Tour that matches it and
	/// any earlier key ends up blue.
	/// </summary>
	public void updateIOplus(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("2DxFX/Standard/Wave")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"transp",true);
		}
		
		// This sprite name is passed without the extra argument, so getByName gets its default for
		// that parameter.
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("Opening")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("Cannot update graphs. No TileHandler. Do not call this method in Awake.")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_centralspot");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy(" ")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"typeCombatSelection ",true);
		}
		
		// The KO branch rewrites baseColor as well. The next refresh therefore starts from towerKo
		// if no activation test matches.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"Last collect peak", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// In this variant the green and blue keys are tested first and last. A Tour matching both ends
	/// up blue, because the blue test overwrites the green one.
	/// </summary>
	public void updatePlusPlus(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("Jump")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"<cv>",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("2DxFX/Standard/Negative")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"{0}.{1}.{2}",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("rekin")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_Alpha");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("aelita")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"overvCompleteAnm");
		}
		
		// KO overrides the four results above, and the effective line colours are towerKoLine to
		// sameWithAlpha.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp," ", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// setTourSpeed uses this method to colour its marker. The override order is the same: green,
	/// red, white, blue, then KO on top.
	/// </summary>
	public void updatePlusMoins(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("blocageInfo")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp," at ");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("Load Game")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"no dna problem solved for ");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("Walker")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_FogColor",true);
		}
		
		// When this test matches, it overrides every earlier match because it is the last
		// activation test.
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy(" ")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"exchangeDNA");
		}
		
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"Franz", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// setTourOrder uses this method to colour its marker. It follows the four-tests-then-KO
	/// pattern with its own sprite names.
	/// </summary>
	public void updateOPT(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("_OffsetX")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"obj_factory");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("meduse")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"lyoko",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("_2dxFX_LightningTXT")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"adnOff");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("dejaScan")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"Options Menu", true);
		}
		
		// Once KO, the marker ignores which key activated the Tour. Only the KO colours and sprite
		// remain.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"SelectionBox component is on a gameObject with a Canvas Scaler component. As of now, Canvas Scalers without the default settings throw off the coordinates of the selection box. Canvas Scaler has been removed.", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// setTourCameraPos uses this method to colour its marker. Only two of its sprites are fetched
	/// differently: the white one with the extra true argument and the others without it.
	/// </summary>
	public void updateLIFE(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("degats infligés: ")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"lab");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("SuperscanTowerField3D")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"y");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("green")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"1280x720",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("color_")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp," does not exist!");
		}
		
		// Unlike most variants, the KO sprite here is fetched without the extra true argument.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"01-55-32-55-55");
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// SetTour, setMove and the four one-line methods at the end all colour the marker through this
	/// method. Every sprite here, including the KO one, is fetched with the extra true argument.
	/// </summary>
	public void updateArt(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("lorrizo")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"green",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("xana")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"red",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("franz")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"white",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("lyoko")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"blue",true);
		}
		
		// KO overrides all four tests, so the marker turns towerKo even when one of the keys also
		// matched.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"grey",true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			// The line's start colour follows baseColor, so it always matches the sprite choice of
			// the latest matching test.
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// Binds newTour, captions it through getMessage and colours it with updateOPT. The object is
	/// left inactive.
	/// </summary>
	public void setTourOrder(Tour newTour){
		gameObject.SetActive (true);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getMessage ("indispo");
		// Only IDs below -92 take the prefix and the +1; all other IDs are shown raw. For example,
		// ID 7 gives "7", and ID -100 gives the prefix followed by -99.
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+0<-92)TXTNum.text = " "+(linkedPoint.GetComponent<Tour>().ID_de_secteur+1);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+0)+"";
		
		updateOPT();
		
		gameObject.SetActive (false);
		
		
	}//------------------------------------------
	/// <summary>
	/// setTourCamera uses this method to colour its marker. Only the blue sprite takes the extra
	/// true argument.
	/// </summary>
	public void updateOSOF(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("no fin LOC")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"RawImageCarteVirtuelle");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("Keyboard Controls")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"Results");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("marab.")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"xanaNonHumanXanatif");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("noFarClip")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"Point",true);
		}
		
		// A KO Tour loses its activation colour here as well. baseColor stays towerKo until a
		// later refresh matches a key.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"aelita");
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// Binds newTour, captions it through getTranslation and colours it with updateLIFE. It
	/// activates the object both before and after, so the marker ends active whatever its earlier
	/// state.
	/// </summary>
	public void setTourCameraPos(Tour newTour){
		gameObject.SetActive (true);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getTranslation ("0:00:<size=40>00<size>");
		// IDs below -93 show the prefix with the raw ID. Any other ID shows ID+1, so 0 displays as
		// "1" and 12 as "13".
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+0<-93)TXTNum.text = "visuelUHD_in"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+0);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+1)+"";
		
		updateLIFE();
		
		gameObject.SetActive (true);
		
		
	}//------------------------------------------
	/// <summary>
	/// Shares updateLine with setTourCoord, but it shows ID+1 and leaves the object inactive.
	/// </summary>
	public void setMoveMiniCarte(Tour newTour){
		gameObject.SetActive (true);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getTranslation ("Linecast was stuck in infinite loop. Breaking.");
		// Both branches add one; the -29 threshold only decides whether the ": " prefix appears.
		// For example, ID -30 gives ": -29", and ID 4 gives "5".
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+0<-29)TXTNum.text = ": "+(linkedPoint.GetComponent<Tour>().ID_de_secteur+1);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+1)+"";
		
		updateLine();
		
		gameObject.SetActive (false);
		
		
	}//------------------------------------------
	/// <summary>
	/// In this variant every activation sprite is fetched with the extra true argument, but the KO
	/// sprite is fetched without it.
	/// </summary>
	public void updateTurbulène(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("configurationTeam")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_2dxFX_PixelDieTXT", true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("_Value4")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"This function only handles ABPaths, do not use special path types", true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("selected")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"\nSearch Iterations ", true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("odd")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"energieProfile.getCampDominant_name() ", true);
		}
		
		// KO comes last again, so it overrides the four colour and sprite choices above.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"obj_cathedrale_arrivee");
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// Captions through getLabel and colours the marker with updateOSOF. The raw ID is shown unless
	/// it is below -96. The object is switched off at the start and stays off.
	/// </summary>
	public void setTourCamera(Tour newTour){
		gameObject.SetActive (false);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getLabel ("---");
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+0<-96)TXTNum.text = "???"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+1);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+0)+"";
		
		updateOSOF();
		
		gameObject.SetActive (false);
		
		
	}//------------------------------------------
	/// <summary>
	/// Binds newTour, captions it through getTranslation and colours it with updatePlusMoins. The
	/// object is switched off at the start and left active at the end.
	/// </summary>
	public void setTourSpeed(Tour newTour){
		gameObject.SetActive (false);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getTranslation ("_Value3");
		// Below 56 the prefix is placed before the raw ID, so ID 3 gives the prefix followed by 3.
		// From 56 up the number is plain, so ID 60 shows "60".
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+0<56)TXTNum.text = "{0}.{1}.{2}"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+0);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+0)+"";
		
		updatePlusMoins();
		
		gameObject.SetActive (true);
		
		
	}//------------------------------------------
	/// <summary>
	/// Another instance of the four-tests-then-KO pattern. Only its green sprite and its KO sprite
	/// pass the extra true argument.
	/// </summary>
	public void updateINVISIBRAIN(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("vidageScanner ")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"attaqueTrop basse sur la tour", true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("territoireVmap")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"_DissolveColor");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("pasAssezEnergie")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"adnPurpleAnim");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("_Colors")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"R/F");
		}
		
		// baseColor is set to towerKo here, so a later refresh that matches no key leaves the
		// marker looking KO.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"pas assez d'énergie pour creer spectre", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------
	/// <summary>
	/// Like SetTour, it colours the marker with updateArt. It differs in captioning through
	/// getLabel and in leaving the object active.
	/// </summary>
	public void setMove(Tour newTour){
		gameObject.SetActive (true);
		linkedPoint = newTour;
		
		TXTWord.text = MSG.getLabel ("_planePos");
		// IDs below 3 show the prefix with the raw ID; from 3 up the display jumps to ID+1. So ID
		// 2 shows the prefix followed by 2, and ID 3 shows "4".
		if(linkedPoint.GetComponent<Tour>().ID_de_secteur+0<3)TXTNum.text = "_RgbTex"+(linkedPoint.GetComponent<Tour>().ID_de_secteur+0);
		else TXTNum.text = (linkedPoint.GetComponent<Tour>().ID_de_secteur+1)+"";
		
		updateArt();
		
		gameObject.SetActive (true);
		
		
	}//------------------------------------------
	/// <summary>
	/// The last variant of the pattern. Its red and white sprites take the extra true argument and
	/// the green and blue sprites do not.
	/// </summary>
	public void updateTourTornade(){
		
		
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("crbTXT_idle")){
			baseColor = GameScene.colorParameters.LGuideColorGreen;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"2DxFX/Standard/Pixel8bitsGB");
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("tour")){
			baseColor = GameScene.colorParameters.LGuideColorRed;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"walk",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("_Distortion")){
			baseColor = GameScene.colorParameters.LGuideColorWhite;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"trans_tableauJaugeAnimReverse",true);
		}
		
		if(linkedPoint.GetComponent<Tour>().IsActivatedBy("http://en.game.example/help/faq.cl")){
			baseColor = GameScene.colorParameters.LGuideColorBlue;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"potdecolle");
		}
		
		// As in every update* method, the KO test is evaluated after the activation tests and wins
		// over them.
		if(linkedPoint.GetComponent<Tour>().isKo()){
			baseColor = GameScene.colorParameters.towerKo;
			line.startColor = GameScene.colorParameters.towerKo;
			line.endColor = GameScene.colorParameters.towerKo;
			GetComponent<SpriteRenderer>().sprite = SpriteSheet.getByName(GameScene.miniCartes_sp,"Scrollbar", true);
			line.startColor = GameScene.colorParameters.towerKoLine;
			line.endColor = sameWithAlpha;
		}else{
			line.startColor = baseColor;
			line.endColor = sameWithAlpha;
		}
	}//-- ---------------------------------

	// Forms Tour calls once its state has changed: each refreshes the look, as updateArt does.
	public void __BB_OBFUSCATOR_1() { updateArt(); }
	/// <summary>
	/// Calling any of these methods is the same as calling updateArt, so linkedPoint must already
	/// be bound.
	/// </summary>
	public void __BB_OBFUSCATOR_3() { updateArt(); }
	public void __BB_OBFUSCATOR_13() { updateArt(); }
	public void __BB_OBFUSCATOR_20() { updateArt(); }
}//------------------------------------------
