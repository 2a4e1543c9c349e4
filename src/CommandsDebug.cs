/*
 * Holds static command checks, one per command name, each taking a command string and returning a
 * fixed bool. None reads cmd or any state, so a null, empty or unrelated string gives the same
 * answer, and calls can come in any order or repeat. Some return true and others false; the value
 * is set once in the body and returned directly.
 */
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour yet declares only static members plus an empty constructor, so no
/// instance is needed to call the checks.
/// </summary>
public class CommandsDebug : MonoBehaviour
{
	/// <summary>
	/// Answers true for every input, because cmd is never examined.
	/// </summary>
	public static bool testFranzCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}

	/// <summary>
	/// Answers false for every input; changing the result means editing the assignment below, since
	/// no parsing of cmd takes place.
	/// </summary>
	public static bool spawnCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool delmasCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool setNameCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool genShotCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}

	
	public static bool markerGuignolCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool plusMoinsCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}

	
	/// <summary>
	/// Returns false whatever cmd contains, including null.
	/// </summary>
	public static bool updateCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}

	public static bool nomMonstreCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool inspectionVraieCarteCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool partyInfoSwitchCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}

	public static bool printNPCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool messagePortableCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool marqueurProxCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool miseAjourComboCMD(string cmd)
	{
		bool a;
		
		a=true;
		
		return a ;
	}
	
	
	public static bool sortircCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}

	
	public static bool vortexCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}


	public static bool verboseCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool genBotXanaCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}

	
	public static bool variabilitePartitionCoteDeTravailCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool triggerScandCMD(string cmd)
	{
		bool a;
		
		a=true;
		
		return a ;
	}


	/// <summary>
	/// Empty constructor; Unity normally creates MonoBehaviour instances through AddComponent
	/// rather than new, and the static checks need no instance anyway.
	/// </summary>
	public CommandsDebug ()
	{

	}
	
	
	public static bool jetonCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	/// <summary>
	/// The numbered extra checks do not share one answer: extraCMD1, 5 and 6 return true, while
	/// extraCMD2, 3, 4, 7 and 8 return false.
	/// </summary>
	public static bool extraCMD1(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool extraCMD2(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}


	public static bool extraCMD3(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}

	
	public static bool progressConfirmCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool getADCMD(string cmd)
	{
		bool a;
		
		a = false;
	
		return a ;
	}
	
	
	public static bool extraCMD4(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}


	public static bool restartPuzzleCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool inventairePasSauvegardeCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool simulerEclosionCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
	
	
	public static bool extraCMD5(string cmd)
	{
		bool a;

		a = true;
		
		return a ;
	}
	
	
	public static bool extraCMD6(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool extraCMD7(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}

	
	public static bool extraCMD8(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}

	
	public static bool getSAdCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool clavierCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool groupeDepartCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	public static bool transfertCMD(string cmd)
	{
		bool a;
		
		a = true;
		
		return a ;
	}
	
	
	/// <summary>
	/// Returns false for any cmd, so a caller relying on it never sees a positive answer from this
	/// method.
	/// </summary>
	public static bool getMonIdCMD(string cmd)
	{
		bool a;
		
		a = false;
		
		return a ;
	}
}
