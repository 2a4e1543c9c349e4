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
		

		
		// Starts as the not-found text, which is what is returned when the row lookup throws.
		string texte = "NOTFOUND : "+mot;
try{
		


		texte = wordsInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage

		// "$" in the sheet marks a line break, so "a$b" is displayed as two lines.
		texte = texte.Replace("$","\n");


		// An empty cell falls back to the English column; when the current language is already
		// English the empty string is returned as is.
		if(texte == string.Empty && VarG.langage != "en")
		{
			texte = wordsInstance.GetRow(mot)._en; //si non traduit, affichage version anglaise
		}
		
	


}
catch{
		// A missing key is logged rather than rethrown, so callers always get a string back.
		Debug.Log("NOTFOUND : "+mot);
}
		return texte;
	}

	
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
	/// Same as getName but reads the column named by langue instead of VarG.langage, so a name can
	/// be shown in another language than the current one.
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
	/// Unlike the other getters, readme text keeps "$" as it is, since "/$" is a closing marker
	/// further down.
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
		// Every color_00..color_23 value from Readme_Color is wrapped in <cb>...</c> here, before
		// the tag expansion below turns <cb> into cyan; this loop must stay ahead of that
		// expansion or the wrappers would be left raw.
		for(int color=0; color<=23; color++){
			string mot_2replace = getReadme_Color("color_" + string.Format("{0:00}", color));
			texte = texte.Replace(mot_2replace, "<cb>"+mot_2replace+"</c>");
		}

		texte = texte.Replace("<cr>","<color=#B93E41FF>");
		texte = texte.Replace("<cb>","<color=cyan>");
		texte = texte.Replace("<cg>","<color=#65727DFF>");
		texte = texte.Replace("<cv>","<color=#28FF00FF>");		
		texte = texte.Replace("</c>","</color>");


        // Every "//" opens an italic, pale blue, size 16 span and every "/$" closes it, so "$"
        // must not be turned into a newline before this line or "/$" would no longer match.
        texte = texte.Replace("//","<i><color=#ABCEE7FF><size=16>").Replace("/$","</size></color></i>");        
        texte = texte.Replace("-/","  "); //indentations

		return texte;
	}



	/// <summary>
	/// Same pipeline as getReadme_Struct: lookup with English fallback, colour word highlighting,
	/// tag expansion, then italic spans and indentation.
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

		// Makes 24 getReadme_Color lookups on every call, and a missing colour key also adds a log
		// line each time.
		for(int color=0; color<=23; color++){
			string mot_2replace = getReadme_Color("color_" + string.Format("{0:00}", color));
			texte = texte.Replace(mot_2replace, "<cb>"+mot_2replace+"</c>");
		}

		texte = texte.Replace("<cr>","<color=#B93E41FF>");
		texte = texte.Replace("<cb>","<color=cyan>");
		texte = texte.Replace("<cg>","<color=#65727DFF>");
		texte = texte.Replace("<cv>","<color=#28FF00FF>");		
		texte = texte.Replace("</c>","</color>");


        texte = texte.Replace("//","<i><color=#ABCEE7FF><size=16>").Replace("/$","</size></color></i>");        
        texte = texte.Replace("-/","  "); //indentations

		return texte;
	}

	static public string getReadme_Color(string mot) {
		

		
		// No separator after NOTFOUND here, so a missing colour key returns "NOTFOUNDcolor_05",
		// which the readme loop then searches for and wraps if found.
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

	static public string getJournalJ(string mot) {
		

		
		string texte = "NOTFOUND : "+mot;
try{
		

		texte = journaljInstance.GetRow(mot).GetStringData(VarG.langage); //mot donné en paramètre dans la langue définie dans VarG.langage


		// The newline replacement runs before the empty check, so an English fallback keeps any
		// "$" unchanged.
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
	


	static public string getWName(string mot) {
		// No separator after NOTFOUND, unlike most of the other getters.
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
	/// Subtitles keep "$" literally, because no newline replacement is made here.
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
	


		string before="";
		string after="";
		
		// SetColors returns both the opening and closing tag; blue gives two empty strings,
		// leaving the line in the terminal's own colour.
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

		

			ActionsF.terminal.graph.aff.text = before + "- " + getWord(msg) + after + "\n" + ActionsF.terminal.graph.aff.text;
			





		
	}

	
	//---------------------------------------------
	static public void affMultiple(string msg="",MSGcolor msc=MSGcolor.blue){

		string before="";
		string after="";
		
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

			ActionsF.terminal.graph.aff.text = before + "- " + msg + after + "\n" + ActionsF.terminal.graph.aff.text;


	}


	
	//----------------------------------------------------
	static public void affDEJAinit(string msg="",MSGcolor msc=MSGcolor.blue){

		string before="";
		string after="";
		
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

		
		// Adds the translated words for the keys "deja" and "init" after msg, each separated by a
		// space.
		ActionsF.terminal.graph.aff.text = before + "- " + msg + " " + getWord("deja") + " " + getWord("init") +  after + "\n" + ActionsF.terminal.graph.aff.text;
		
	}
	
	//----------------------------------------------
	static public void affDEJAouvert(string msg="",MSGcolor msc=MSGcolor.blue){


		string before="";
		string after="";
		
		before = SetColors(before, after, msc)[0];
		after = SetColors(before, after, msc)[1];

		
		// Adds the translated words for the keys "deja" and "ouvert" after msg.
		ActionsF.terminal.graph.aff.text = before + "- " + msg + " " + getWord("deja") + " " + getWord("ouvert") + after + "\n" + ActionsF.terminal.graph.aff.text;
		
	}






	//====================================================================================================================
	
	
	static public void AffIndispoVersion(){
		
		// Shown through aff, so "indispoVersion" is a Words key.
		aff("indispoVersion",MSGcolor.green);
		

		
	}



	//===============================================
	//===============================================
	//MESSAGES D'AFFICHAGE COULEUR ECRAN


	static private string[] SetColors(string before, string after, MSGcolor msc = MSGcolor.blue) {


		string[] retour = new string[2] {string.Empty, string.Empty};	


		// Any value without a case, blue included, leaves both entries empty.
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
	
}
