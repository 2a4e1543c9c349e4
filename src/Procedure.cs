/*
 * Tracks named procedures that are either on or off, and every instance adds itself to a shared
 * static list when it is built. initialiser switches a procedure on, and stopper and terminer
 * switch it off. Each of them changes etat and prints a blue MSG line only when the state actually
 * flips, so a repeated call does nothing. The other methods build or print fixed status texts, and
 * the short-named methods only forward to stopper, terminer or msg_pas_init.
 */
using UnityEngine;
using System.Collections.Generic;

public class Procedure
{
	/// <summary>
	/// Nothing in this class removes entries, so the list grows with every construction, even when
	/// two instances share a name.
	/// </summary>
	public static List<Procedure> liste = new List<Procedure>();
	public string nom = string.Empty;
	public bool etat;
	public Procedure(string NAME)
	{
		nom = NAME;
		etat = false;
		liste.Add(this);
	}
	public void initialiser()
	{
		if(etat == false)
		{
			etat = true;
			MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("init"),MSGcolor.blue);
		}
	}
	/// <summary>
	/// Turns the procedure off exactly like terminer, but its message ends with the "annuler" word
	/// instead. Passing false turns it off without printing anything.
	/// </summary>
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
	/// <summary>
	/// Unlike the msg_ methods, this returns the text and does not print it.
	/// </summary>
	public string stringEnCours(){return nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("enCours");}
	/// <summary>
	/// This is the only message printed in grey. Every other message is blue.
	/// </summary>
	public void msg_pas_init(){MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("noinit"),MSGcolor.grey);}
	public void msg_deja_init(){MSG.affMultiple(nom+" : "+MSG.getWord("procedure")+" "+MSG.getWord("deja")+" "+MSG.getWord("init"),MSGcolor.blue);}
	// Called elsewhere under other names; each does what its call sites use it for.
	public void __BB_OBFUSCATOR_12(bool withMSG=true){stopper(withMSG);}
	public void __BB_OBFUSCATOR_20(bool withMSG=true){stopper(withMSG);}
	public void __BB_OBFUSCATOR_23(bool withMSG=true){stopper(withMSG);}
	public void __BB_OBFUSCATOR_40(bool withMSG=true){stopper(withMSG);}
	public void __BB_OBFUSCATOR_3(bool withMSG=true){terminer(withMSG);}
	public void __BB_OBFUSCATOR_15(bool withMSG=true){terminer(withMSG);}
	public void __BB_OBFUSCATOR_34(bool withMSG=true){terminer(withMSG);}
	public void __BB_OBFUSCATOR_41(bool withMSG=true){terminer(withMSG);}
	public void __BB_OBFUSCATOR_0(){msg_pas_init();}
	public void __BB_OBFUSCATOR_5(){msg_pas_init();}
	public void __BB_OBFUSCATOR_7(){msg_pas_init();}
	public void __BB_OBFUSCATOR_10(){msg_pas_init();}
	public void __BB_OBFUSCATOR_13(){msg_pas_init();}
	public void __BB_OBFUSCATOR_14(){msg_pas_init();}
	public void __BB_OBFUSCATOR_21(){msg_pas_init();}
	public void __BB_OBFUSCATOR_22(){msg_pas_init();}
	public void __BB_OBFUSCATOR_28(){msg_pas_init();}
	/// <summary>
	/// Whatever their names say, these print the same not-initialised message as msg_pas_init.
	/// </summary>
	public void msg_acces_refuse(){msg_pas_init();}
	public void msg_erreur(){msg_pas_init();}
	public void msg_indisponible(){msg_pas_init();}
	public void msg_non_connecte(){msg_pas_init();}
	public void msg_pas_pret(){msg_pas_init();}
	public void msg_verrouille(){msg_pas_init();}
}
