/*
 * Holds difficulty tuning as static lists that share the static level as their index, and returns
 * the entry for the current level. The static constructor calls init, which clears and refills
 * each list, so calling init again restores the same values. DifficultyParameter stores six
 * integer costs in the column order of the header comment. getDifficultyAtk hands out one of the
 * three such sets.
 */
using UnityEngine;
using System.Collections.Generic;

public class DifficultyManager : MonoBehaviour {

	public static int level = 1;

    //  ATK NORMALE| ATK PUISSANTE | ATK MASSIVE | ATK SPECIALE | ATK COMBO | ATK SACRIFICE
    static DifficultyParameter d_ATK1 = new DifficultyParameter(0, 1, 0, 2, 3, 1);
	static DifficultyParameter d_ATK2 = new DifficultyParameter(0, 2, 0, 3, 4, 1);
	static DifficultyParameter d_ATK3 = new DifficultyParameter(0, 3, 0, 4, 5, 2);
	static List<DifficultyParameter> difficultyAtk = new List<DifficultyParameter>();
	static List<int> coutPolymorphage = new List<int>();
	static List<float> battleTurnSpeed = new List<float>();
    /// <summary>
    /// This list is public and mutable, so other code can change it; the getter reads whatever it
    /// holds at call time.
    /// </summary>
    public static List<int> completeTurnBeforeAtkVehicule = new List<int>();

	static DifficultyManager()
	{
		init();
	}

    public static void init()
	{
        // Clearing first means a repeated init leaves three entries, not six or more.
        difficultyAtk.Clear();
		difficultyAtk.AddMany(new DifficultyParameter[]{d_ATK1,d_ATK2,d_ATK3});

		coutPolymorphage.Clear();
		// For example, at the default level of 1, getCoutPolymorphage returns 4.
		coutPolymorphage.AddMany(new int[]{6,4,2});

		battleTurnSpeed.Clear();
		battleTurnSpeed.AddMany(new float[]{0.03f,0.02f,0.01f});

		completeTurnBeforeAtkVehicule.Clear();
		completeTurnBeforeAtkVehicule.AddMany(new int[]{3,2,1});
	}

	public static DifficultyParameter getDifficultyAtk()
	{
		// level indexes the lists directly from zero, so valid values are 0 to 2, and the default
		// of 1 picks the second entry (d_ATK2).
		return difficultyAtk[level];
	}

	public static int getCoutPolymorphage()
	{
		return coutPolymorphage[level];
	}

	public static float getBattleTurnSpeed()
	{
		return battleTurnSpeed[level];
	}

	public static int getCompleteTurn_BeforeAtkVehicule()
	{
		return completeTurnBeforeAtkVehicule[level];
	}
}

public class DifficultyParameter
{
	private List<int> parametres = new List<int>();

	public DifficultyParameter(int param_AtkNormale = 0 ,int param_AtkPuissante = 0 ,int param_AtkMassive = 0 ,  int param_AtkSpeciale = 0 ,  int param_AtkCombo = 0 , int param_AtkSacrifice = 0)
	{
		parametres.AddMany(new int[]{param_AtkNormale,param_AtkPuissante,param_AtkMassive ,param_AtkSpeciale ,param_AtkCombo,param_AtkSacrifice});
	}

	public int getAPcost_atkNormale()
	{
		return parametres[0];
	}

	public int getAPcost_atkPuissante()
	{
		return parametres[1];
	}

	public int getAPcost_atkMassive()
	{
		return parametres[2];
	}

	public int getAPcost_atkSpeciale()
	{
		return parametres[3];
	}

	public int getAPcost_atkCombo()
	{
		return parametres[4];
	}

	public int getAPcost_atkSacrifice()
	{
		return parametres[5];
	}

	/// <summary>
	/// Valid indices run from 0 to 5, in the same order as the named getters; for example, 4 gives
	/// the combo cost. Any other index makes the List indexer throw ArgumentOutOfRangeException.
	/// </summary>
	public int getAPcost_byIndex(int index)
	{
		return parametres[index];
	}
}
