/*
 * Fills one legend entry with a card sprite, a symbol sprite and a label for a color name and an
 * entry name. setValues first derives the symbol key from the name, then builds the label through
 * MSG according to the color and LyokoGuerrier.isLyokoGuerrier, and finally loads both sprites
 * from GameScene.miniCartes_sp with SpriteSheet.getByName. The four numbered methods forward their
 * arguments to setValues unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Objet qui permet, selon la situation , d'afficher des legendBlocs différents.
/// </summary>
public class LegendBloc : MonoBehaviour {
	
	//references du prefab
    public Image spCarte;
	public Image spSymbole;
	public Text txt;

	public string nomRef;
	public string nomSymbole;

	public void setValues(string colorName, string nom){
		nomRef = nom;
		nomSymbole = nomRef;

			// "lorrizo" has no symbol of its own and borrows the "franz" one.
			if (nomRef == "lorrizo"){
				nomSymbole = "franz";
		}
			
		// purple_1 and red_1 change the label only for names that pass isLyokoGuerrier; e.g.
		// ("red_1", n) gives the "polymorphe" name, a newline, then n.
		if(colorName=="purple_1" && LyokoGuerrier.isLyokoGuerrier(nom)){
			txt.text = nomRef+" "+MSG.getWord ("xanatified");
		} else if(colorName=="red_1"&& LyokoGuerrier.isLyokoGuerrier(nom)){
			txt.text = MSG.getName ("polymorphe")+"\n"+nomRef;
		} else {
			txt.text = MSG.getName(nomRef);
		}
			if(colorName=="yellow_1" && nom=="clone"){
			nomSymbole = "clone";
		}
			// These checks run after the label is set, so they change only the symbol.
			if(nom=="rampant_franz"){
			nomSymbole = "rampant";
		}
			if(nom=="manta_franz"){
			nomSymbole = "manta";
		}


		spCarte.sprite =SpriteSheet.getByName (GameScene.miniCartes_sp, colorName, true);
		// The symbol key is "symbole_" plus nomSymbole, so "manta_franz" loads "symbole_manta".
		spSymbole.sprite =SpriteSheet.getByName (GameScene.miniCartes_sp, "symbole_"+nomSymbole, true);
	}
	
	

	public void __BB_OBFUSCATOR_25(string colorName, string nom){
		setValues(colorName, nom);
	}

	public void __BB_OBFUSCATOR_30(string colorName, string nom){
		setValues(colorName, nom);
	}

	public void __BB_OBFUSCATOR_31(string colorName, string nom){
		setValues(colorName, nom);
	}

	public void __BB_OBFUSCATOR_36(string colorName, string nom){
		setValues(colorName, nom);
	}
}
