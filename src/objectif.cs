/*
 * Stores an objective's id string, name and type code, and builds a label that depends on the
 * type.
 */
using UnityEngine;
using DG.Tweening; 

public class Objectif
{
	private string nom= string.Empty;
	private string ids = string.Empty;
	public int type;


	public Objectif(string IDS="",string NOM="",int TYPE=0)
	{
		nom = NOM;
		type = TYPE;
		ids = IDS;
	}
	
	public string getNom(){
		// Only type 0 uses the stored name; type 1 returns a fixed lookup and other types a
		// fallback.
		if (type == 0) {
			return MSG.getWord("motTour")+" "+nom;
		} else if (type == 1) {
			return MSG.getWord("extremité territoire");
		} else
			return "sansNOM";
	}
	
	public string getids(){
		return ids;
	}
	
	public void setIDS(string newIDS){ids = newIDS;}

	public void extendName(int a){
	}
}
