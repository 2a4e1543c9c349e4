using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A named on/off procedure; every instance stays in the static list for the life of the program,
/// since nothing shown removes it.
/// </summary>
public class Procedure
{
	public static List<Procedure> liste = new List<Procedure>();
	public string nom = string.Empty;
	public bool etat;
	/// <summary>
	/// Registers itself on construction, so duplicate names produce separate entries; starts
	/// inactive.
	/// </summary>
	public Procedure(string NAME)
	{
		nom = NAME;
		etat = false;
		liste.Add(this);
	}
	public void initialiser()
	{
		// Starting an active procedure does nothing and shows no message.
		if(etat == false)
		{
			etat = true;
			MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("init"),MSGcolor.blue);
		}
	}
	public void stopper(bool withMSG=true)
	{
		if(etat == true)
		{
			etat = false;
			if(withMSG)
			{
				MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("annuler"),MSGcolor.blue);
			}
		}
	}
	public bool isActivated(){return etat;}
	/// <summary>
	/// Same state change as stopper, differing only in the message word shown.
	/// </summary>
	public void terminer(bool withMSG=true)
	{
		if(etat == true)
		{
			etat = false;
			if(withMSG)
			{
				MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("terminer"),MSGcolor.blue);
			}
		}
	}
	public string stringEnCours(){return nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("enCours");}
	public void msg_pas_init(){MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("noinit"),MSGcolor.grey);}
	public void msg_deja_init(){MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("deja")+" "+MSG.getWord("init"),MSGcolor.blue);}
}
