/*
 * Turns string keys into localized text drawn from eleven Google2u tables, and writes coloured
 * lines to the in-game terminal. Each get method looks up the key in one table, in the language
 * held in VarG.langage (getNameIN takes the language as an argument instead). It falls back to the
 * English column when that cell is empty, and returns a NOTFOUND text when the lookup throws. The
 * two readme getters also turn colour names and short markers into Unity rich-text tags, calling
 * getReadme_Color once for each colour key. The aff family builds a line from SetColors' opening
 * and closing tags and puts it in front of ActionsF.terminal.graph.aff.text, so the newest line
 * sits at the top. Many further public methods only forward to one of these, and the trailing
 * constants each hold their own identifier as text.
 */
using UnityEngine;
/* ####### MSG.cs ########
 *
 * ##################
 * 		ENGLISH
 * ##################
 * 
 * -------------------------
 * getWord() -> lexique étendu
 * getName() -> noms de personnages/lieux
 * getNameIN(langue) -> version locale
 * getSentence() -> phrases / citations
 * getWName() -> noms de fenetres
 * 
 * getPhoto(id) -> texte des images
 * 
 * affDEJAinit("texte")
 * affDEJAouvert("texte")
 * 
 * --------------------
 * 
 * aff("texte") -> normal, couleur bleue
 * 
 * 	getWord("texte") -> fonctionne, le mot est traduit
 * 
 * affMultiple("texte") -> sans traduction
 * 
 * --------------------
 * 
 * pour afficher un texte avec une couleur spécifique
 * 
 * aff("texte",[couleur])
 * 
 * [couleur] : vert, rouge ou gris
 * 
 * ##################
 * 		VERSION FRANÇAISE
 * ##################
 * 
 * utilisation dans MSG, affiche sur le terminal du jeu
 * 
 * aff("texte") -> normal, couleur bleue
 * 
 * 	getWord("texte") -> le mot est traduit
 * 
 * affMultiple("texte") -> copie de aff sans traduction
 * 
 * --------------------
 * 
 * pour afficher un texte avec une couleur spécifique
 * 
 * aff("texte",[couleur])
 * 
 * [couleur] :
 * 
 * vert
 * rouge
 * grey
 * 
 * */
    

 public class MSG : MonoBehaviour
{
	//=========================================================================================================
	//Database


public static Google2u.WindowsNames windowNamesInstance = Google2u.WindowsNames.Instance;
/// <summary>
/// Each table handle is read from its Instance once, when the class is first initialised. The get
/// methods below always go through these fields, and the fields are public and not readonly, so
/// reassigning one redirects every later lookup on that table.
/// </summary>
public static Google2u.Words wordsInstance = Google2u.Words.Instance;
public static Google2u.Names namesInstance = Google2u.Names.Instance;
public static Google2u.Photos photosInstance = Google2u.Photos.Instance;
public static Google2u.Inventory inventoryInstance = Google2u.Inventory.Instance;
public static Google2u.Readme_Struct readmeStructInstance = Google2u.Readme_Struct.Instance;
public static Google2u.Readme_Cmd readmeCmdInstance = Google2u.Readme_Cmd.Instance;
public static Google2u.Readme_Color readmeColorInstance = Google2u.Readme_Color.Instance;
public static Google2u.Sentences sentencesInstance = Google2u.Sentences.Instance;
public static Google2u.JournalJ journaljInstance = Google2u.JournalJ.Instance;
public static Google2u.Subtitles subtitlesInstance = Google2u.Subtitles.Instance;





	
	
	//=====================================================================================================
	//base de données
	static public string getWord(string mot) {
		

		
		// This default is returned unchanged when the first lookup throws, so the caller sees the
		// key itself. For example, getWord("deja") gives "NOTFOUND : deja" in that case.
		string texte = "NOTFOUND : "+mot;
try{
		


		// GetStringData reads the column named by VarG.langage; "en" is the column the fallback
		// below compares against.
		texte = wordsInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage

		// The stored text marks a line break with "$", which is replaced here. This happens before
		// the empty check, so the English text taken by the fallback below is returned as stored,
		// with any "$" still in it.
		texte = texte.Replace("$","\n");


		// An empty cell counts as untranslated. When the language is already "en", no fallback is
		// tried and the empty string is returned.
		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = wordsInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
	


}
catch{
		// Any exception in the try block lands here. The key is logged, and texte keeps whatever
		// it held when the throw came, which is the NOTFOUND default if the first lookup failed.
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}

	
	/// <summary>
	/// Same steps as getWord (lookup, "$" to newline, English fallback, NOTFOUND on a throw), but
	/// against the names table.
	/// </summary>
	static public string getName(string mot) {
		string texte = "NOTFOUND : "+mot;
try{
		texte = namesInstance.GetRow(mot).GetStringData(VarG.langage);




		texte = texte.Replace("$","\n");

		if(texte == string.Empty && VarG.langage != "en"){
			texte = namesInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}

	
	/// <summary>
	/// Same as getName, but reads the column for langue instead of VarG.langage, so a name can be
	/// shown in a language other than the current one. The English fallback is skipped only when
	/// langue is "en".
	/// </summary>
	static public string getNameIN(string langue,string mot) {
		string texte = "NOTFOUND : "+mot;
try{
		texte = namesInstance.GetRow(mot).GetStringData(langue);



		texte = texte.Replace("$","\n");

		if(texte == string.Empty && langue != "en"){
			texte = namesInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}

	/// <summary>
	/// Same steps as getWord, against the sentences table.
	/// </summary>
	static public string getSentence(string mot) {
		string texte = "NOTFOUND : "+mot;
try{
		texte = sentencesInstance.GetRow(mot).GetStringData(VarG.langage);

	
		texte = texte.Replace("$","\n");
		
		if(texte == string.Empty && VarG.langage != "en"){
			texte = sentencesInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}
	
	static public string getPhoto(string id) {
		// Photo and inventory lookups use their own default prefix, for example "NOTFOUND photo :
		// " plus the id, so a failed entry shows which table it came from.
		string texte = "NOTFOUND photo : "+id;
try{
			texte = photosInstance.GetRow(id).GetStringData(VarG.langage);

			texte = texte.Replace("$","\n");
		if(texte == string.Empty && VarG.langage != "en"){
			texte = photosInstance.GetRow(id)._en; //si non traduit, affichage version anglaise
		}
}catch{
		Debug.Log("NOTFOUND photo : "+id);
}
			return texte;
	}

	/// <summary>
	/// Same steps as getPhoto, against the inventory table, with a "NOTFOUND inventory : " default.
	/// </summary>
	static public string getInventory(string id) {
		string texte = "NOTFOUND inventory : "+id;
try{
			texte = inventoryInstance.GetRow(id).GetStringData(VarG.langage);


			texte = texte.Replace("$","\n");
		if(texte == string.Empty && VarG.langage != "en"){
			texte = inventoryInstance.GetRow(id)._en; //si non traduit, affichage version anglaise
		}
}catch{
		Debug.Log("NOTFOUND inventory : "+id);
}
			return texte;
	}



	/// <summary>
	/// Looks up a readme-structure entry, then converts its markup into Unity rich text. Unlike
	/// getWord, it does not turn "$" into line breaks; doing so first would stop the "/$" closing
	/// marker below from matching.
	/// </summary>
	static public string getReadme_Struct(string mot) {
		

		
		string texte = "NOTFOUND : "+mot;
try{
		

		texte = readmeStructInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage

	

		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = readmeStructInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
	


}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		// This loop runs even after a failed lookup, and makes 24 getReadme_Color calls each time.
		// Each index from 0 to 23 is zero-padded into a key, for example 7 gives "color_07". Every
		// occurrence of that colour's text is wrapped in <cb>...</c>, which becomes cyan below. If
		// one colour's text contains another's, the inner one is wrapped again inside it.
		// String.Replace throws on an empty search string, and this loop is outside the try, so an
		// empty English colour cell would throw out of this method.
		for(int color=0; color<=23; color++){
			string mot_2replace = getReadme_Color("color_" + string.Format("{0:00}", color));
			texte = texte.Replace(mot_2replace, "<cb>"+mot_2replace+"</c>");
		}

		// The short markers become Unity colour tags. Red, grey and green use the same hex values
		// as SetColors. This step must come after the loop, so that the <cb> wraps the loop added
		// are expanded to cyan as well.
		texte = texte.Replace("<cr>","<color=#B93E41FF>");
		texte = texte.Replace("<cb>","<color=cyan>");
		texte = texte.Replace("<cg>","<color=#65727DFF>");
		texte = texte.Replace("<cv>","<color=#28FF00FF>");		
		// Each </c> closes whichever colour tag was opened before it, so the markers must be
		// paired in the stored text.
		texte = texte.Replace("</c>","</color>");


        // "//" opens an italic, light-blue, size-16 span and "/$" closes it, so the two must
        // appear in pairs in the stored text for the tags to balance.
        texte = texte.Replace("//","<i><color=#ABCEE7FF><size=16>").Replace("/$","</size></color></i>");        
        texte = texte.Replace("-/","  "); //indentations

		return texte;
	}



	/// <summary>
	/// Same lookup and markup pass as getReadme_Struct, on the command table. A change to one of
	/// these markup passes has to be repeated in the other for both readme kinds to render alike.
	/// </summary>
	static public string getReadme_Cmd(string mot) {
		

		
		string texte = "NOTFOUND : "+mot;
try{
		

		texte = readmeCmdInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage

	

		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = readmeCmdInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
	


}
catch{
		Debug.Log("NOTFOUND : "+mot);
}

		// Same 24-key colour wrapping as in getReadme_Struct, again run even when the lookup
		// failed.
		for(int color=0; color<=23; color++){
			string mot_2replace = getReadme_Color("color_" + string.Format("{0:00}", color));
			texte = texte.Replace(mot_2replace, "<cb>"+mot_2replace+"</c>");
		}

		// Same marker-to-tag mapping as getReadme_Struct, done after the loop for the same reason.
		texte = texte.Replace("<cr>","<color=#B93E41FF>");
		texte = texte.Replace("<cb>","<color=cyan>");
		texte = texte.Replace("<cg>","<color=#65727DFF>");
		texte = texte.Replace("<cv>","<color=#28FF00FF>");		
		texte = texte.Replace("</c>","</color>");


        // Same italic-span and indentation markers as in getReadme_Struct.
        texte = texte.Replace("//","<i><color=#ABCEE7FF><size=16>").Replace("/$","</size></color></i>");        
        texte = texte.Replace("-/","  "); //indentations

		return texte;
	}

	/// <summary>
	/// Returns the plain text of one colour entry, with no "$" replacement. Its default is
	/// "NOTFOUND" joined straight to the key, for example "NOTFOUNDcolor_07". The readme getters
	/// search their text for that string, so a colour that fails to load only wraps text that
	/// contains it.
	/// </summary>
	static public string getReadme_Color(string mot) {
		

		
		string texte = "NOTFOUND"+mot;
try{
		

		texte = readmeColorInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage

	

		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = readmeColorInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
	


}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}

	/// <summary>
	/// Journal lookup, with the same steps as getWord.
	/// </summary>
	static public string getJournalJ(string mot) {
		

		
		string texte = "NOTFOUND : "+mot;
try{
		

		texte = journaljInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage


		texte = texte.Replace("$","\n");
	

		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = journaljInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
	


}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}
	


	/// <summary>
	/// Window-name lookup. Like getReadme_Color, its default has no separator, so a failed key "x"
	/// returns "NOTFOUNDx".
	/// </summary>
	static public string getWName(string mot) {
		string texte = "NOTFOUND"+mot;
try{


		texte = windowNamesInstance.GetRow(mot).GetStringData(VarG.langage);




		texte = texte.Replace("$","\n");

		if(texte == string.Empty && VarG.langage != "en"){
			texte = windowNamesInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}


	/// <summary>
	/// Subtitle lookup with no "$" replacement, so subtitle text comes back as stored.
	/// </summary>
	static public string getSubtitle(string mot) {
		string texte = "NOTFOUND : "+mot;
try{
		

		texte = subtitlesInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage

	

		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = subtitlesInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}		


}
catch{
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}	
	
	//============================================================
	
	
	//---------------------------------------------
	static public void aff(string msg="",MSGcolor msc=MSGcolor.blue){
	


		// Builds one terminal line from the colour prefix, "- ", the word-table text for msg, the
		// colour suffix, a newline, and then the previous terminal text. For example,
		// aff("indispoVersion", MSGcolor.green) puts "<color=#28FF00FF>- " +
		// getWord("indispoVersion") + "</color>\n" on top. With the default blue, both tags are
		// empty, so the line carries no colour tag.
		string before="";
		string after="";
		
		// SetColors ignores its before and after arguments and builds a new array on each call, so
		// both calls give the same pair. Index 0 is the opening tag and index 1 the closing tag.
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

		

			// Prepending keeps the newest message first. Because msg is treated as a key, a key
			// the lookup cannot find shows up as "NOTFOUND : " plus the key.
			ActionsF.terminal.graph.aff.text = before + "- " + getWord(msg) + after + "\n" + ActionsF.terminal.graph.aff.text;
			





		
	}

	
	//---------------------------------------------
	static public void affMultiple(string msg="",MSGcolor msc=MSGcolor.blue){

		// Same line format as aff, but msg is printed exactly as passed, with no table lookup, so
		// callers pass text that is already built.
		string before="";
		string after="";
		
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

			ActionsF.terminal.graph.aff.text = before + "- " + msg + after + "\n" + ActionsF.terminal.graph.aff.text;


	}


	
	//----------------------------------------------------
	static public void affDEJAinit(string msg="",MSGcolor msc=MSGcolor.blue){

		// msg is printed as given, not looked up, followed by the word-table texts for "deja" and
		// "init", with a single space before each.
		string before="";
		string after="";
		
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

		
		ActionsF.terminal.graph.aff.text = before + "- " + msg + " " + getWord("deja") + " " + getWord("init") +  after + "\n" + ActionsF.terminal.graph.aff.text;
		
	}
	
	//----------------------------------------------
	static public void affDEJAouvert(string msg="",MSGcolor msc=MSGcolor.blue){


		// Same as affDEJAinit, but the second word is the "ouvert" entry instead of "init".
		string before="";
		string after="";
		
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

		
		ActionsF.terminal.graph.aff.text = before + "- " + msg + " " + getWord("deja") + " " + getWord("ouvert") + after + "\n" + ActionsF.terminal.graph.aff.text;
		
	}






	//====================================================================================================================
	
	
	static public void AffIndispoVersion(){
		
		// Prints the "indispoVersion" word entry in green through aff.
		aff("indispoVersion",MSGcolor.green);
		

		
	}



	//===============================================
	//===============================================
	//MESSAGES D'AFFICHAGE COULEUR ECRAN


	static private string[] SetColors(string before, string after, MSGcolor msc = MSGcolor.blue) {


		// Both slots start empty, and that empty pair is the result for blue and for any value the
		// switch does not list.
		string[] retour = new string[2] {string.Empty, string.Empty};	


		// The red, grey and green hexes match the <cr>, <cg> and <cv> markers used in the readme
		// getters.
		switch(msc)
		{
		case MSGcolor.red:
			    retour[0] = "<color=#B93E41FF>"; retour[1] = "</color>";
			break;
		case MSGcolor.grey:
			    retour[0] = "<color=#65727DFF>"; retour[1] = "</color>";
			break;
		case MSGcolor.green:
			    retour[0] = "<color=#28FF00FF>"; retour[1] = "</color>";
			break;
		}
		return retour;
	}
	
	//=====================================================================================================
	//lookups and messages called under other names: each one does what its callers use it for

	static public string __BB_OBFUSCATOR_35(string mot) {return getWord(mot);}
	/// <summary>
	/// Every method in this block only forwards its arguments to getWord, getName, getSentence,
	/// getWName, aff, affMultiple, affDEJAinit, affDEJAouvert or AffIndispoVersion. Each one
	/// therefore shares its target's table, fallback and NOTFOUND behaviour, whatever its name
	/// suggests. The methods from here to getWordD all read the word table.
	/// </summary>
	static public string __BB_OBFUSCATOR_44(string mot) {return getWord(mot);}
	static public string __BB_OBFUSCATOR_59(string mot) {return getWord(mot);}
	static public string __BB_OBFUSCATOR_62(string mot) {return getWord(mot);}
	static public string __BB_OBFUSCATOR_67(string mot) {return getWord(mot);}
	static public string __BB_OBFUSCATOR_84(string mot) {return getWord(mot);}
	static public string __BB_OBFUSCATOR_104(string mot) {return getWord(mot);}
	static public string __BB_OBFUSCATOR_132(string mot) {return getWord(mot);}
	static public string getLabel(string mot) {return getWord(mot);}
	static public string getText(string mot) {return getWord(mot);}
	static public string getPhrase(string mot) {return getWord(mot);}
	static public string getTerm(string mot) {return getWord(mot);}
	static public string getLine(string mot) {return getWord(mot);}
	static public string getShort(string mot) {return getWord(mot);}
	static public string getNotice(string mot) {return getWord(mot);}
	static public string getCredit(string mot) {return getWord(mot);}
	static public string getFormatted(string mot) {return getWord(mot);}
	static public string getTranslation(string mot) {return getWord(mot);}
	static public string getWordA(string mot) {return getWord(mot);}
	static public string getWordB(string mot) {return getWord(mot);}
	static public string getWordC(string mot) {return getWord(mot);}
	static public string getWordD(string mot) {return getWord(mot);}

	/// <summary>
	/// These forward to getName and so read the names table. Similar names do not share a target:
	/// getHint and GetLabel read names, while GetHint and getDescription read sentences.
	/// </summary>
	static public string __BB_OBFUSCATOR_7(string mot) {return getName(mot);}
	static public string __BB_OBFUSCATOR_75(string mot) {return getName(mot);}
	static public string __BB_OBFUSCATOR_80(string mot) {return getName(mot);}
	static public string __BB_OBFUSCATOR_96(string mot) {return getName(mot);}
	static public string __BB_OBFUSCATOR_114(string mot) {return getName(mot);}
	static public string __BB_OBFUSCATOR_124(string mot) {return getName(mot);}
	static public string getTitle(string mot) {return getName(mot);}
	static public string getTooltip(string mot) {return getName(mot);}
	static public string getHint(string mot) {return getName(mot);}
	static public string getMessage(string mot) {return getName(mot);}
	static public string getNameA(string mot) {return getName(mot);}
	static public string getNameB(string mot) {return getName(mot);}
	static public string getNameC(string mot) {return getName(mot);}
	static public string getNameD(string mot) {return getName(mot);}
	static public string Get(string mot) {return getName(mot);}
	static public string GetLabel(string mot) {return getName(mot);}
	static public string GetTitle(string mot) {return getName(mot);}
	static public string GetDescription(string mot) {return getName(mot);}
	static public string GetMessage(string mot) {return getName(mot);}
	static public string GetTooltip(string mot) {return getName(mot);}
	static public string GetShortName(string mot) {return getName(mot);}

	/// <summary>
	/// These forward to getSentence. Translate, getInfo and getDescription therefore read the
	/// sentences table, not the word table.
	/// </summary>
	static public string __BB_OBFUSCATOR_8(string mot) {return getSentence(mot);}
	static public string __BB_OBFUSCATOR_14(string mot) {return getSentence(mot);}
	static public string __BB_OBFUSCATOR_38(string mot) {return getSentence(mot);}
	static public string __BB_OBFUSCATOR_83(string mot) {return getSentence(mot);}
	static public string __BB_OBFUSCATOR_99(string mot) {return getSentence(mot);}
	static public string __BB_OBFUSCATOR_135(string mot) {return getSentence(mot);}
	static public string getInfo(string mot) {return getSentence(mot);}
	static public string getCaption(string mot) {return getSentence(mot);}
	static public string getShortcut(string mot) {return getSentence(mot);}
	static public string getDescription(string mot) {return getSentence(mot);}
	static public string Translate(string mot) {return getSentence(mot);}
	static public string GetHint(string mot) {return getSentence(mot);}
	static public string GetCaption(string mot) {return getSentence(mot);}

	/// <summary>
	/// These forward to getWName and read the window-names table.
	/// </summary>
	static public string __BB_OBFUSCATOR_100(string mot) {return getWName(mot);}
	static public string __BB_OBFUSCATOR_117(string mot) {return getWName(mot);}

	/// <summary>
	/// These forward to aff, so msg is treated as a word-table key. The colour defaults to blue,
	/// which means affWarn, affError and affAlert add no colour of their own unless one is passed.
	/// </summary>
	static public void __BB_OBFUSCATOR_18(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_43(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_56(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_64(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_77(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_82(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_91(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_93(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_97(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_122(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_129(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void __BB_OBFUSCATOR_131(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affHint(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affInfo(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affLine(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affTemp(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affWarn(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affAlert(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affBrief(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affDebug(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affError(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affPopup(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affNotice(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affStatus(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void affIndispo(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}
	static public void Display(string msg="",MSGcolor msc=MSGcolor.blue){aff(msg, msc);}

	/// <summary>
	/// These forward to affMultiple, so msg is printed as given, without a lookup.
	/// </summary>
	static public void __BB_OBFUSCATOR_9(string msg="",MSGcolor msc=MSGcolor.blue){affMultiple(msg, msc);}
	static public void __BB_OBFUSCATOR_37(string msg="",MSGcolor msc=MSGcolor.blue){affMultiple(msg, msc);}
	static public void __BB_OBFUSCATOR_106(string msg="",MSGcolor msc=MSGcolor.blue){affMultiple(msg, msc);}
	static public void __BB_OBFUSCATOR_111(string msg="",MSGcolor msc=MSGcolor.blue){affMultiple(msg, msc);}
	static public void __BB_OBFUSCATOR_113(string msg="",MSGcolor msc=MSGcolor.blue){affMultiple(msg, msc);}
	static public void affSystematic(string msg="",MSGcolor msc=MSGcolor.blue){affMultiple(msg, msc);}

	/// <summary>
	/// These forward to affDEJAinit, printing msg followed by the "deja" and "init" entries.
	/// </summary>
	static public void __BB_OBFUSCATOR_26(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAinit(msg, msc);}
	static public void __BB_OBFUSCATOR_40(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAinit(msg, msc);}
	static public void __BB_OBFUSCATOR_109(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAinit(msg, msc);}
	static public void __BB_OBFUSCATOR_116(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAinit(msg, msc);}

	/// <summary>
	/// These forward to affDEJAouvert. affDejaActif, affDejaLance, affDejaAffiche and
	/// affDejaPresent all print msg followed by the "deja" and "ouvert" entries.
	/// </summary>
	static public void __BB_OBFUSCATOR_0(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void __BB_OBFUSCATOR_13(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void __BB_OBFUSCATOR_25(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void __BB_OBFUSCATOR_92(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void affDejaActif(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void affDejaLance(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void affDejaAffiche(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}
	static public void affDejaPresent(string msg="",MSGcolor msc=MSGcolor.blue){affDEJAouvert(msg, msc);}

	/// <summary>
	/// These take no arguments and forward to AffIndispoVersion.
	/// </summary>
	static public void __BB_OBFUSCATOR_15(){AffIndispoVersion();}
	static public void __BB_OBFUSCATOR_73(){AffIndispoVersion();}
	static public void __BB_OBFUSCATOR_76(){AffIndispoVersion();}

	//=====================================================================================================
	//phrases that CommandsOther recognises and the lines it shows for them: each holds its own name

	public const string en_BGCINFO = nameof(en_BGCINFO);
	/// <summary>
	/// Through nameof, each constant's value is its own identifier; for example, en_crd0 holds
	/// "en_crd0". Renaming a constant therefore changes the string it carries, and any code that
	/// matches on that text. en_Khi18 and en_khi18 differ only in case and are two distinct values.
	/// </summary>
	public const string en_BobbyBroke_1 = nameof(en_BobbyBroke_1);
	public const string en_InputField_ArcIndex = nameof(en_InputField_ArcIndex);
	public const string en_InputField_ArcIndex_1 = nameof(en_InputField_ArcIndex_1);
	public const string en_InputField_BB = nameof(en_InputField_BB);
	public const string en_InputField_BB_1 = nameof(en_InputField_BB_1);
	public const string en_InputField_BB_2 = nameof(en_InputField_BB_2);
	public const string en_InputField_FileQ = nameof(en_InputField_FileQ);
	public const string en_InputField_GrandTheftA = nameof(en_InputField_GrandTheftA);
	public const string en_InputField_cyber = nameof(en_InputField_cyber);
	public const string en_InputField_cyber_1 = nameof(en_InputField_cyber_1);
	public const string en_InputField_earthsDawn = nameof(en_InputField_earthsDawn);
	public const string en_InputField_easterEgg_1 = nameof(en_InputField_easterEgg_1);
	public const string en_InputField_ejuice = nameof(en_InputField_ejuice);
	public const string en_InputField_timeOut = nameof(en_InputField_timeOut);
	public const string en_Khi18 = nameof(en_Khi18);
	public const string en_bb_bbsd = nameof(en_bb_bbsd);
	public const string en_bb_blueEjuice = nameof(en_bb_blueEjuice);
	public const string en_camera_11 = nameof(en_camera_11);
	public const string en_childBB3 = nameof(en_childBB3);
	public const string en_crd0 = nameof(en_crd0);
	public const string en_crd1 = nameof(en_crd1);
	public const string en_crd2 = nameof(en_crd2);
	public const string en_crd3 = nameof(en_crd3);
	public const string en_crd4 = nameof(en_crd4);
	public const string en_credits = nameof(en_credits);
	public const string en_informations_1 = nameof(en_informations_1);
	public const string en_khi18 = nameof(en_khi18);
	public const string en_phrase_BB = nameof(en_phrase_BB);
	public const string en_phrase_BGC = nameof(en_phrase_BGC);
	public const string en_shower_1 = nameof(en_shower_1);
	public const string en_shower_2 = nameof(en_shower_2);
	public const string en_shower_3 = nameof(en_shower_3);
	public const string en_shower_4 = nameof(en_shower_4);
	public const string en_skull_1 = nameof(en_skull_1);
	/// <summary>
	/// The fr_ set only partly mirrors the en_ set. en_InputField_BB and en_khi18 have no fr_ twin,
	/// while fr_phrase_BB_1 has no en_ twin.
	/// </summary>
	public const string fr_BGCINFO = nameof(fr_BGCINFO);
	public const string fr_BobbyBroke_1 = nameof(fr_BobbyBroke_1);
	public const string fr_InputField_ArcIndex_1 = nameof(fr_InputField_ArcIndex_1);
	public const string fr_InputField_FileQ = nameof(fr_InputField_FileQ);
	public const string fr_InputField_cyber_1 = nameof(fr_InputField_cyber_1);
	public const string fr_Khi18 = nameof(fr_Khi18);
	public const string fr_bb_bbsd = nameof(fr_bb_bbsd);
	public const string fr_bb_blueEjuice = nameof(fr_bb_blueEjuice);
	public const string fr_camera_11 = nameof(fr_camera_11);
	public const string fr_crd0 = nameof(fr_crd0);
	public const string fr_crd1 = nameof(fr_crd1);
	public const string fr_crd2 = nameof(fr_crd2);
	public const string fr_crd3 = nameof(fr_crd3);
	public const string fr_crd4 = nameof(fr_crd4);
	public const string fr_credits = nameof(fr_credits);
	public const string fr_informations_1 = nameof(fr_informations_1);
	public const string fr_phrase_BB = nameof(fr_phrase_BB);
	public const string fr_phrase_BB_1 = nameof(fr_phrase_BB_1);
	public const string fr_phrase_BGC = nameof(fr_phrase_BGC);
	public const string fr_shower_1 = nameof(fr_shower_1);
	public const string fr_shower_2 = nameof(fr_shower_2);
	public const string fr_shower_3 = nameof(fr_shower_3);
	public const string fr_shower_4 = nameof(fr_shower_4);
	public const string fr_skull_1 = nameof(fr_skull_1);

	/// <summary>
	/// These constants carry no language prefix. blueEjuice_1 to blueEjuice_23 run without gaps,
	/// and each likewise holds its own name.
	/// </summary>
	public const string bgcphrase_1 = nameof(bgcphrase_1);
	public const string blueEjuice_1 = nameof(blueEjuice_1);
	public const string blueEjuice_2 = nameof(blueEjuice_2);
	public const string blueEjuice_3 = nameof(blueEjuice_3);
	public const string blueEjuice_4 = nameof(blueEjuice_4);
	public const string blueEjuice_5 = nameof(blueEjuice_5);
	public const string blueEjuice_6 = nameof(blueEjuice_6);
	public const string blueEjuice_7 = nameof(blueEjuice_7);
	public const string blueEjuice_8 = nameof(blueEjuice_8);
	public const string blueEjuice_9 = nameof(blueEjuice_9);
	public const string blueEjuice_10 = nameof(blueEjuice_10);
	public const string blueEjuice_11 = nameof(blueEjuice_11);
	public const string blueEjuice_12 = nameof(blueEjuice_12);
	public const string blueEjuice_13 = nameof(blueEjuice_13);
	public const string blueEjuice_14 = nameof(blueEjuice_14);
	public const string blueEjuice_15 = nameof(blueEjuice_15);
	public const string blueEjuice_16 = nameof(blueEjuice_16);
	public const string blueEjuice_17 = nameof(blueEjuice_17);
	public const string blueEjuice_18 = nameof(blueEjuice_18);
	public const string blueEjuice_19 = nameof(blueEjuice_19);
	public const string blueEjuice_20 = nameof(blueEjuice_20);
	public const string blueEjuice_21 = nameof(blueEjuice_21);
	public const string blueEjuice_22 = nameof(blueEjuice_22);
	public const string blueEjuice_23 = nameof(blueEjuice_23);
	public const string hashasinDLC_1 = nameof(hashasinDLC_1);
	public const string programmer_22 = nameof(programmer_22);

}
