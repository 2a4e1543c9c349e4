/*
 * Drives one menu button: pointer enter and click hand the button and a BtnLineAction to MenuBase,
 * while pointer exit calls MenuBase.BackOnBaseDESCR. actionB steps a LevelPreference on Click and
 * then refreshes the label through setText. setText either sends a description to MenuBase on
 * Enter, or rewrites the label, shows or hides the GameObject, and recolours ButtonItem and
 * ButtonBloc visuals from the button's interactable state. initFirst takes id from the object name
 * and resets the label, button and underline.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class MenuButton : MonoBehaviour {

	[HideInInspector]
	public Text texte;
	public int id;
	[HideInInspector]
	public Button bt;
	public Image underline;

	public MenuButton () {
	}

	/// <summary>
	/// Click raises the level before the label is rebuilt, so the text shows the new value. With
	/// doSetText false only that increase happens, and actions other than Init, Enter, Click and
	/// Exit change nothing.
	/// </summary>
	public void actionB(BtnLineAction blAction, LevelPreference level, bool doSetText = true, bool hasDescr = false, bool feminine = false) {
		
		if (blAction == BtnLineAction.Click) {
			level.Increase();}
		if(doSetText){
		if (blAction == BtnLineAction.Init || blAction == BtnLineAction.Enter || blAction == BtnLineAction.Click || blAction == BtnLineAction.Exit) {
			setText(blAction,level.nom, level.toLevelValue(feminine), true, hasDescr, "", level);}
		}
	}

	//DESCR
	public void OnPointerExit() {

		// Exit skips MenuButtonAction and goes straight to MenuBase.BackOnBaseDESCR.
		MenuBase.BackOnBaseDESCR();

	}
	public void SetUnderline(bool onOff){
		// A button without an underline image ignores the call.
		if (underline != null) {
			underline.enabled = onOff;
				}
		}
	//OUT
	
	public void OnPointerEnter() {
		
		MenuBase.MenuButtonAction (this, BtnLineAction.Enter);
	}
	//IN
	
	public void OnPointerClick() {
		MenuBase.MenuButtonAction (this, BtnLineAction.Click);
	}
	//ACTION
	public void setText(BtnLineAction blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelPreference original_Level = null){

		// Enter only updates the description. A missing or disabled button sends an empty one. An
		// enabled button sends replaceDescription if it is set, otherwise wordToTranslate plus
		// "DESCR", and sends nothing when hasDescription is false.
		if (blAction == BtnLineAction.Enter) {
			if (bt == null || !bt.interactable ) {
				MenuBase.SetDescription( "" ,bt != null && bt.interactable, false);
			} else {
					if(hasDescription){
					if(replaceDescription != "")
						MenuBase.SetDescription(replaceDescription,bt.interactable, false);
					else MenuBase.SetDescription(wordToTranslate +"DESCR" ,bt.interactable, false);}
				}
		} else {

			// An empty word clears and hides the button, except a ButtonItem in inventory mode,
			// which stays visible.
			if (wordToTranslate == "" && !(this.GetType () == typeof(ButtonItem) &&  MenuBase.currentMenuMode == MenuBaseModes.inventory)) {
					texte.text = "";
					if (gameObject.activeSelf) {
						gameObject.SetActive (false);
					}
				} else {
					if (!gameObject.activeSelf) {
						gameObject.SetActive (true);
					}
					
					// GetType is compared exactly, so a further subclass of these types matches
					// none of the branches. Example: word "Sound" and value "On" give the
					// translated word followed by ": On_", and an empty value leaves only "_"
					// after the word.
					if (this.GetType () == typeof(ButtonLine)) {
						string tempS = "_";
						if (translatedValue != "")
							tempS = ": " + translatedValue + "_";
						if (translateFirstWord)
							texte.text = MSG.getWord (wordToTranslate) + tempS;
						else
							texte.text = wordToTranslate + tempS;
					}

					if (this.GetType () == typeof(ButtonItem)) {
						ButtonItem bi = this as ButtonItem;
						if (translateFirstWord)
							texte.text = MSG.getWord (wordToTranslate);
						else
							texte.text = wordToTranslate;
					bi.setVisual ();
					if (bt == null || !bt.interactable) {
						bi.baseCouleur.color = MenuBase.Instance.menuItemAlpha;
						bi.texte.color = MenuBase.Instance.menuBlocTextColorGrey;
						bi.visualColor._Saturation = 0;
					} else {
						bi.baseCouleur.color = MenuBase.Instance.menuBlocItemColorGreen;
						bi.texte.color = MenuBase.Instance.menuBlocTextColorBlue;
						bi.visualColor._Saturation = 1 ;
					}
				} 
				
				// For a ButtonBloc, original_Level must be non-null, because its values pick both
				// the colour and the level sprite.
				if (this.GetType () == typeof(ButtonBloc)) {
						ButtonBloc bi = this as ButtonBloc;
						if (translateFirstWord)
							texte.text = MSG.getWord (wordToTranslate);
						else
							texte.text = wordToTranslate;
						bi.setVisual(wordToTranslate);
						if (bt == null || !bt.interactable) {
							bi.baseCouleur.color = MenuBase.Instance.menuBlocGrey;
							bi.texte.color = MenuBase.Instance.menuBlocTextColorGrey;
							bi.visualColor._Saturation = 0;
						} else {
 
						// A level at zero is shown in red and any other value in blue.
						if(original_Level.currentValue == 0){
							bi.baseCouleur.color = MenuBase.Instance.menuBlocRed;
							bi.texte.color = MenuBase.Instance.menuBlocTextColorRed;
						}
						else{
								bi.baseCouleur.color = MenuBase.Instance.menuBlocBlue;
								bi.texte.color = MenuBase.Instance.menuBlocTextColorBlue;
							}
							bi.visualColor._Saturation = 1;
						}
						// Sprite choice: a maximum of 1 uses the on/off sprite for currentValue. A
						// level with a none value uses currentValue as it is. Otherwise
						// currentValue is shifted by one, so 2 gives "blocMenu_level3".
						if (original_Level.maxValue == 1) {
								bi.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_levelonoff" + original_Level.currentValue, true);
						} 
						else if (original_Level.hasNoneValue){
							bi.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_level" + original_Level.currentValue, true);
						}
						else 
						{
							bi.level.sprite = SpriteSheet.getByName(MenuBase.blocMenuBase_sp, "blocMenu_level" + (original_Level.currentValue+1), true);
						}
				} 
			
		}}
	}
	
	//ON-OFF
	public void setOnOff()
	{
		bt.interactable = false;
	}
	public void setToOn()
	{
		bt.interactable = true;
	}
	
	
	/// <summary>
	/// The button is hidden before the Init call, so Init's setText decides whether it shows again.
	/// </summary>
	public void initialiser(){
		texte.text = "";
		if (bt) {
			bt.interactable = true;
		}
		if (gameObject.activeSelf) {
			gameObject.SetActive(false);
		}
		MenuBase.MenuButtonAction(this, BtnLineAction.Init);
	}
	
	public virtual void initFirst(){
		// The id is read after the first four characters, so "btn_12" gives 12. A name of exactly
		// four characters, or a non-numeric rest, leaves id at 0, and a shorter name throws.
		int.TryParse(name.Substring(4), out id);
		texte.text = "";
		if (bt) {
			bt.interactable = true;
		}
		if (underline) {
			underline.enabled = false;
		}
	}

	// Set-up hooks of the buttons (ButtonLine, ButtonBloc override them).
	public virtual void __BB_OBFUSCATOR_0(){
	}
	public virtual void __BB_OBFUSCATOR_1(){
	}
	public virtual void __BB_OBFUSCATOR_2(){
	}
	public virtual void __BB_OBFUSCATOR_3(){
	}
	public virtual void __BB_OBFUSCATOR_7(){
	}
	public virtual void __BB_OBFUSCATOR_9(){
	}
	public virtual void __BB_OBFUSCATOR_10(){
	}
	public virtual void __BB_OBFUSCATOR_11(){
	}
	public virtual void __BB_OBFUSCATOR_12(){
	}
	public virtual void __BB_OBFUSCATOR_13(){
	}
	public virtual void __BB_OBFUSCATOR_15(){
	}
	public virtual void __BB_OBFUSCATOR_17(){
	}
	public virtual void __BB_OBFUSCATOR_28(){
	}

	// Called (also as base.*) where the buttons are first set up: runs initFirst.
	public virtual void __BB_OBFUSCATOR_6(){
		initFirst();
	}
	public virtual void __BB_OBFUSCATOR_8(){
		initFirst();
	}
	public virtual void __BB_OBFUSCATOR_24(){
		initFirst();
	}
	public virtual void __BB_OBFUSCATOR_52(){
		initFirst();
	}
	public virtual void __BB_OBFUSCATOR_55(){
		initFirst();
	}
	public virtual void __BB_OBFUSCATOR_56(){
		initFirst();
	}
}
