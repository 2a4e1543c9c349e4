/*
 * Sets up the help panel's buttons and handles their clicks. The static entry points run init on
 * every button in ActionsF.kiwi.graph.listeBTN, and init picks a link and a caption from the
 * GameObject's name. On click, the stored link either toggles the help view with a sound or is
 * passed to GameScene.clicToURL. Initialisation must run before clicks, because until then lien
 * holds whatever value it already had.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonHelp : MonoBehaviour {

	public Text texte;

	[HideInInspector]
	public string lien;

	public void OnHelpButtonClick(){
		// Only the exact value "help" toggles the help view; any other value, including an unset
		// one, is handed on as a URL.
		if(lien == "help") {
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
			GameScene.SwitchHelp();
		} else {
			GameScene.clicToURL(lien);
		}
	}
	
	// initialise tous les boutons
	public static void initialisation(){
		// Buttons that are not in this list are never set up.
		foreach(ButtonHelp btn in ActionsF.kiwi.graph.listeBTN){
			btn.init();
		}
	}
	
	// Called by the help window under other names; each sets up the buttons as initialisation does.
	public static void __BB_OBFUSCATOR_2(){ initialisation(); }
	public static void __BB_OBFUSCATOR_4(){ initialisation(); }
	public static void __BB_OBFUSCATOR_16(){ initialisation(); }
	public static void __BB_OBFUSCATOR_26(){ initialisation(); }
	public static void __BB_OBFUSCATOR_28(){ initialisation(); }
	public static void __BB_OBFUSCATOR_30(){ initialisation(); }
	public static void __BB_OBFUSCATOR_44(){ initialisation(); }
	public static void __BB_OBFUSCATOR_54(){ initialisation(); }
	public static void __BB_OBFUSCATOR_55(){ initialisation(); }
	
	private void init(){
		// A name that matches no case leaves both lien and the caption as they were.
		switch (gameObject.name) {
		case "help":
			lien = "help";
			texte.text = MSG.getWord("kiwi_help");
			break;
			
		case "news":
			if ( VarG.langage == "fr" )
				lien = "http://www.game-site.example/fr";
			else
				lien = "http://www.game-site.example/news";
			texte.text = MSG.getWord("kiwi_news");
			break;
			
		case "progressionlog":
			lien = "http://docs.example/progression-log";
			// This caption is fixed rather than looked up through MSG, so it does not change with
			// the language.
			texte.text = "progression log";
			break;
			
		case "forumfr":
			lien = "http://forum.game-site.example/topic";
			texte.text = MSG.getWord("kiwi_forumfr");
			break;
			
		case "fb":
			lien = "http://social.example/game-page";
			texte.text = MSG.getWord("kiwi_fb");
			break;
			
		case "ask":
			lien = "http://ask.example/game-author";
			texte.text = MSG.getWord("kiwi_ask");
			break;
			
		case "bugreport":
			// A language not listed here leaves lien unchanged, and "pt" shares the "en" form.
			switch (VarG.langage) {
			case "fr":
				lien = "http://forms.example/bugreport-fr/";
				break;
			case "en":
				lien = "http://forms.example/bugreport-en/";
				break;
			case "es":
				lien = "http://forms.example/bugreport-es/";
				break;
			case "it":
				lien = "http://forms.example/bugreport-it/";
				break;
			case "pl":
				lien = "http://forms.example/bugreport-pl/";
				break;
			case "pt":
				lien = "http://forms.example/bugreport-en/";
				break;
			}
			texte.text = MSG.getWord("kiwi_bugreport");
			break;
			
		case "videos":
			lien = "http://video.example/playlist";
			texte.text = MSG.getWord("kiwi_videos");
			break;
			
		case "faq":
			// Only "fr" gets its own page; every other language falls back to the default link.
			if ( VarG.langage == "fr" )
				lien = "http://www.game-site.example/fr/faq";
			else
				lien = "http://en.game-site.example/faq";
			texte.text = MSG.getWord("kiwi_faq");
			break;
			
		}
	}
}
