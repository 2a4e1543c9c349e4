using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Energy pool of one camp (Camps.energyManager). Its id is the camp index that EnergieNeeder
/// keeps its slots by (0 xana, 1 lorrizo, 2 neutre, 3 franz): SendTo takes energy from the pool and
/// hands it to a needer, getBack puts energy given back into the pool, appel_Energie takes back the
/// bonus that the needer's expense (Depense) gave to the pool.
/// </summary>
public class EnergieFournisseur
{
	/// <summary>
	/// Every constructed instance is added here and never removed, so razALL also resets pools that
	/// are no longer used.
	/// </summary>
	public static List<EnergieFournisseur> liste = new List<EnergieFournisseur>();

	public int id;
	public int tauxACTUEL;
	// dernier taux posé par set, rétabli par razALL
	private int tauxInitial;

	/// <summary>
	/// The instance registers itself in liste. Its tauxInitial stays 0 until set is called.
	/// </summary>
	public EnergieFournisseur(int idEnergieFournisseur)
	{
		id = idEnergieFournisseur;
		liste.Add(this);
	}

	// remet chaque réserve à son taux de départ
	public static void razALL()
	{
		// A pool that never went through set is reset to 0.
		foreach (EnergieFournisseur ef in liste)
		{
			ef.tauxACTUEL = ef.tauxInitial;
		}
	}

	/// <summary>
	/// Sets both the current level and the level that razALL restores.
	/// </summary>
	public void set(int taux)
	{
		tauxInitial = taux;
		tauxACTUEL = taux;
	}

	/// <summary>
	/// A request equal to the pool counts as enough: a pool of 5 with taux 5 gives true.
	/// </summary>
	public bool hasEnoughEnergie(int taux)
	{
		return assez(taux);
	}

	// envoie l'énergie vers le needer ; avec verifier, rien n'est envoyé si la réserve ne suffit pas
	public void SendTo(EnergieNeeder needer, int taux, bool verifier = false)
	{
		envoyer(needer, taux, verifier);
	}

	// récupère l'énergie rendue par un needer
	public void getBack(int taux, string nomNeeder)
	{
		recuperer(taux, nomNeeder);
	}

	// reprend le bonus que la dépense du needer a donné à la réserve
	public void appel_Energie(EnergieNeeder needer)
	{
		retirerBonus(needer);
	}

	/// <summary>
	/// Each of these forwards to envoyer with the same arguments, so it behaves exactly like
	/// SendTo.
	/// </summary>
	public void __BB_OBFUSCATOR_7(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_8(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_15(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_18(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_20(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_26(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_27(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_51(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_62(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_74(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_76(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_115(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_126(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_137(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }
	public void __BB_OBFUSCATOR_138(EnergieNeeder needer, int taux, bool verifier = false) { envoyer(needer, taux, verifier); }

	/// <summary>
	/// Each of these runs the same test as hasEnoughEnergie.
	/// </summary>
	public bool __BB_OBFUSCATOR_2(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_5(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_21(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_24(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_25(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_34(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_40(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_43(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_46(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_54(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_63(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_71(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_75(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_77(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_88(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_113(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_114(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_118(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_134(int taux) { return assez(taux); }
	public bool __BB_OBFUSCATOR_142(int taux) { return assez(taux); }

	/// <summary>
	/// Each of these does the same as getBack.
	/// </summary>
	public void __BB_OBFUSCATOR_0(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_10(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_11(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_32(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_45(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_56(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_58(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_70(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_82(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_83(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_85(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_109(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_111(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_122(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_127(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_131(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }
	public void __BB_OBFUSCATOR_141(int taux, string nomNeeder) { recuperer(taux, nomNeeder); }

	/// <summary>
	/// Each of these does the same as appel_Energie.
	/// </summary>
	public void __BB_OBFUSCATOR_35(EnergieNeeder needer) { retirerBonus(needer); }
	public void __BB_OBFUSCATOR_38(EnergieNeeder needer) { retirerBonus(needer); }
	public void __BB_OBFUSCATOR_42(EnergieNeeder needer) { retirerBonus(needer); }
	public void __BB_OBFUSCATOR_44(EnergieNeeder needer) { retirerBonus(needer); }
	public void __BB_OBFUSCATOR_96(EnergieNeeder needer) { retirerBonus(needer); }
	public void __BB_OBFUSCATOR_107(EnergieNeeder needer) { retirerBonus(needer); }
	public void __BB_OBFUSCATOR_129(EnergieNeeder needer) { retirerBonus(needer); }

	private bool assez(int taux)
	{
		return tauxACTUEL >= taux;
	}

	private void envoyer(EnergieNeeder needer, int taux, bool verifier)
	{
		// Without verifier there is no check, and the pool can go negative: 3 minus 5 leaves -2.
		if (verifier && !assez(taux))
		{
			// only the player's camp is told that its pool is too low
			if (Camps.lorrizo != null && Camps.lorrizo.energyManager == this)
			{
				MSG.aff("pasAssezEnergie", MSGcolor.grey);
			}
			return;
		}
		// The pool is reduced before the needer is credited, and the camp id goes along with the
		// amount.
		tauxACTUEL -= taux;
		needer.recevoir(taux, id);
	}

	private void recuperer(int taux, string nomNeeder)
	{
		Debug.Log("energie recuperee par le camp " + id + " : " + taux + " (" + nomNeeder + ")");
		// There is no upper cap, so a pool can end above the level that set gave it.
		tauxACTUEL += taux;
	}

	private void retirerBonus(EnergieNeeder needer)
	{
		// Only the first Depense whose nom matches typeNeeder counts. With no match the pool is
		// left unchanged.
		foreach (Depense depense in Depense.liste)
		{
			if (depense.nom == needer.typeNeeder)
			{
				// Nothing here keeps the pool from going below zero.
				tauxACTUEL -= depense.bonus;
				return;
			}
		}
	}
}
