/*
 * Meteore runs a group of countdown timers and ends the game, or resets a timer, when one runs
 * out. Nine static instances, m0 to m8, are shared by every series, and the static list liste
 * holds the ones the update loops tick. Each initialiser clears liste and configures all nine
 * through set or a setDifficulte method; only calls with noAdd false put a timer into liste. The
 * majTimers methods and UpdateTimersFast walk liste, counting seconds down by Time.deltaTime and
 * rolling minutes over, and call a finir variant when a countdown ends. That variant may report to
 * GameScene and then resets the counters through one of the raz methods.
 */
using UnityEngine;
using System.Collections.Generic;

public class Meteore
{
	public string nom = string.Empty;
	/// <summary>
	/// Start minute after the difficulty offset has been subtracted; it can be negative, and the
	/// update loops branch on the sum of this and departSeconde.
	/// </summary>
	public int departMinute;
	public int departSeconde;
	/// <summary>
	/// Live countdown values, kept as floats so the seconds field can take fractional
	/// Time.deltaTime steps.
	/// </summary>
	public float comptereboursseconde;
	public float comptereboursminute;
	/// <summary>
	/// Holds the last value computed by a getPourcentage method; each getter overwrites it before
	/// returning its truncated value.
	/// </summary>
	private float pourcentageRestant;

	/// <summary>
	/// In every finir variant, 0 selects the branch that reports to GameScene, and any other value
	/// takes the other reset path.
	/// </summary>
	public uint cibleID = 1;

	/// <summary>
	/// List.IndexOf gives -1 when the timer is not in liste, so after a Clear a timer set with
	/// noAdd true ends up with -1.
	/// </summary>
	public int idM;
	/// <summary>
	/// Only the update loops' negative-start branch reads this flag, to skip finished timers; the
	/// raz methods and some finir variants rewrite it.
	/// </summary>
	public bool ended;

/// <summary>
/// Updates the timers fast.
/// </summary>
public static void UpdateTimersFast() 
{
        // Visits each listed timer in list order; a timer not in liste is never ticked, even if
        // satPlanif has it selected.
        foreach (Meteore meteore in Meteore.liste)
        {
                // A non-negative start sum counts down normally; otherwise the timer does not
                // count and only finishes once its counters sum to zero or less.
                if ((meteore.departMinute + meteore.departSeconde) >= 0)
                {
                        // The seconds field is tested before it is decremented, so it can dip
                        // below zero for one frame. Example: 0.004 minus a 0.016 delta gives
                        // -0.012; on the next frame it is clamped to 0 and the minute rolls over.
                        if (meteore.comptereboursseconde <= 0f)
                        {
                                meteore.comptereboursseconde = 0f;

                                if (meteore.comptereboursminute == 0f)
                                {
                                        meteore.finir();
                                }
                                else
                                {
                                        // Example: minute 2 with seconds at or below 0 becomes
                                        // minute 1 with 60 seconds; when the minute is already 0,
                                        // finir runs instead.
                                        meteore.comptereboursseconde = 60f;
                                        meteore.comptereboursminute -= 1;
                                }
                        }
                        else
                        {
                                meteore.comptereboursseconde -= Time.deltaTime;
                        }

                        if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
                                ActionsF.satPlanif.majDecompteAnimation();
                }
                else
                {
                        // The ended check stops a finished timer from calling finir again on every
                        // frame while its counters stay at zero or below.
                        if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 0f
                                && !meteore.ended)
                                meteore.finir();

                        if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
                                ActionsF.satPlanif.majDecompteAnimation();
                }
        }
}


	/// <summary>
	/// Sets up a timer. The start minute is shortened by floor(level * 1.5). For example, level 2
	/// with 15 minutes gives 15 - 3 = 12 minutes. The seconds countdown starts from SECONDE_depart.
	/// </summary>
	public void @set(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
	{
		// Add appends without checking, so a timer already in liste that is set again with noAdd
		// false is listed twice, and IndexOf returns its first position.
		if (!noAdd) {Meteore.liste.Add (this);}
		this.nom = NOM;
		// idM is the timer's index in liste, as selectMeteoreID counts it. With noAdd a timer
		// already listed keeps its own index.
		this.idM = Meteore.liste.IndexOf(this);
		this.cibleID = CcibleID;
		this.departMinute = (MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1.5f));
		this.departSeconde = SECONDE_depart;
		this.comptereboursseconde = departSeconde;
		this.comptereboursminute = departMinute;
	}
/// <summary>
/// Same steps as set, but the minute offset is level times 532, and departSeconde is not assigned,
/// so the seconds countdown restarts from whatever departSeconde already holds, which is 0 on a
/// fresh instance.
/// </summary>
public void setDifficulte532(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
{
		if (!noAdd) {Meteore.liste.Add (this);}
		this.nom = NOM;
		this.idM = Meteore.liste.IndexOf(this);
		this.cibleID = CcibleID;
		// Example: MINUTE_depart 3 gives 3 at level 0 and 3 - 532 = -529 at level 1.
		this.departMinute = (MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 532f));
		this.comptereboursseconde = departSeconde;
		this.comptereboursminute = departMinute;
	}
/// <summary>
/// Same as setDifficulte532 with an offset of level times 1023.
/// </summary>
public void setDifficulte1023(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
{
		if (!noAdd) {Meteore.liste.Add (this);}
		this.nom = NOM;
		this.idM = Meteore.liste.IndexOf(this);
		this.cibleID = CcibleID;
		this.departMinute = (MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1023f));
		this.comptereboursseconde = departSeconde;
		this.comptereboursminute = departMinute;
	}
/// <summary>
/// Same as setDifficulte532 with an offset of level times 606.
/// </summary>
public void setDifficulte606(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
{
		if (!noAdd) {Meteore.liste.Add (this);}
		this.nom = NOM;
		this.idM = Meteore.liste.IndexOf(this);
		this.cibleID = CcibleID;
		this.departMinute = (MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 606f));
		this.comptereboursseconde = departSeconde;
		this.comptereboursminute = departMinute;
	}
/// <summary>
/// Same as setDifficulte532 with an offset of level times 1276.
/// </summary>
public void setDifficulte1276(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
{
		if (!noAdd) {Meteore.liste.Add (this);}
		this.nom = NOM;
		this.idM = Meteore.liste.IndexOf(this);
		this.cibleID = CcibleID;
		this.departMinute = (MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 1276f));
		this.comptereboursseconde = departSeconde;
		this.comptereboursminute = departMinute;
	}
/// <summary>
/// Same as setDifficulte532 with an offset of level times 832.
/// </summary>
public void setDifficulte832(string NOM, int MINUTE_depart, int SECONDE_depart, uint CcibleID = 1, bool noAdd = false)
{
		if (!noAdd) {Meteore.liste.Add (this);}
		this.nom = NOM;
		this.idM = Meteore.liste.IndexOf(this);
		this.cibleID = CcibleID;
		this.departMinute = (MINUTE_depart - Mathf.FloorToInt(DifficultyManager.level * 832f));
		this.comptereboursseconde = departSeconde;
		this.comptereboursminute = departMinute;
	}

	// Public methods

	public void raz()
	{
		// Resets the counters and sets cibleID to 1 and ended to false, so the timer's next finish
		// takes the branch that does not report to GameScene.
		this.comptereboursseconde = 90;
		this.comptereboursminute = 90;
		this.cibleID = 1;
		this.ended = false;
	}

	/// <summary>
	/// Unlike raz, this leaves cibleID at 0 and ended true, so the timer's next finish takes the
	/// reporting branch again.
	/// </summary>
	public void razTermine()
	{
		this.comptereboursseconde = 1912;
		this.comptereboursminute = 1323;
		this.cibleID = 0;
		this.ended = true;
	}

	/// <summary>
	/// Same end state as razTermine (cibleID 0, ended true), with different counter values.
	/// </summary>
	public void razTermineBis()
	{
		this.comptereboursseconde = 1890;
		this.comptereboursminute = 1453;
		this.cibleID = 0;
		this.ended = true;
	}

	/// <summary>
	/// Leaves the timer with cibleID 1 and ended false, like raz, but with different counter
	/// values.
	/// </summary>
	public void razActif()
	{
		this.comptereboursseconde = 1578;
		this.comptereboursminute = 657;
		this.cibleID = 1;
		this.ended = false;
	}

	/// <summary>
	/// With cibleID 0 it ends the game with the meteorite message; the raz call afterwards sets
	/// ended back to false, so ended is true only while gameOver runs.
	/// </summary>
	public void finir()
	{
		if (this.cibleID == 0) {
			this.ended = true;
			GameScene.gameOver(MSG.getWord ("gameOver_meteorite"), true, false);
			this.raz (); 
		} else {
			this.raz ();
		}
	}
/// <summary>
/// With cibleID 0 it reports to GameScene and marks the timer ended. Both branches end in
/// razTermine, which keeps cibleID at 0.
/// </summary>
public void finirTransfert()
{
		if (this.cibleID == 0) {
			this.ended = true;
			GameScene.__BB_OBFUSCATOR_12(MSG.__BB_OBFUSCATOR_104("transferV"), true, true);
			this.razTermine();
		} else {
			this.razTermine();
		}
	}
/// <summary>
/// With cibleID 0 it reports to GameScene and reactivates the timer through razActif. Any other
/// target goes through razTermine, which sets cibleID to 0, so that timer's next finish will
/// report.
/// </summary>
public void finirSurface()
{
		if (this.cibleID == 0) {
			this.ended = false;
			GameScene.__BB_OBFUSCATOR_12(MSG.__BB_OBFUSCATOR_132(" remonte à la surface"), false, true);
			this.razActif();
		} else {
			this.razTermine();
		}
	}
/// <summary>
/// Ends the game with both branches resetting through razTermine; the ended value set in the first
/// branch is overwritten there to true.
/// </summary>
public void finirBloom()
{
		if (this.cibleID == 0) {
			this.ended = false;
			GameScene.gameOver(MSG.__BB_OBFUSCATOR_132("BLOOM"), false, true);
			razTermine();
		} else {
			razTermine();
		}
	}

/// <summary>
/// Same flow as finir, but it reports through the other GameScene method with a different message
/// key.
/// </summary>
public void finirBruit()
{
		if (this.cibleID == 0) {
			this.ended = true;
			GameScene.__BB_OBFUSCATOR_12(MSG.__BB_OBFUSCATOR_59("holomapNoise"),true, false);
			this.raz (); 
		} else {
			this.raz ();
		}
	}
/// <summary>
/// With cibleID 0 it ends the game and resets through razTermineBis, which sets ended to true
/// despite the false assignment just before; otherwise it reactivates through razActif.
/// </summary>
public void finirErreur()
{
		if (this.cibleID == 0) {
			this.ended = false;
			GameScene.gameOver(MSG.__BB_OBFUSCATOR_132("404"), true, false);
			this.razTermineBis();
		} else {
			this.razActif();
		}
	}
/// <summary>
/// With cibleID 0 it ends the game and resets through razTermineBis; otherwise razTermine turns
/// this timer into a reporting one.
/// </summary>
public void finirActivation()
{
		if (this.cibleID == 0) {
			this.ended = true;
			GameScene.gameOver(MSG.__BB_OBFUSCATOR_59("holomap_activation"), true, false);
			this.razTermineBis();
		} else {
			this.razTermine();
		}
	}
/// <summary>
/// With cibleID 0 it reports and then reactivates through razActif; otherwise razTermine turns this
/// timer into a reporting one.
/// </summary>
public void finirTexture()
{
		if (this.cibleID == 0) {
			this.ended = false;
			GameScene.__BB_OBFUSCATOR_12(MSG.__BB_OBFUSCATOR_44("_RgbTex"), false, true);
			this.razActif();
		} else {
			this.razTermine();
		}
	}
/// <summary>
/// Ends the game when cibleID is 0, then reactivates the timer; other targets go through
/// razTermine.
/// </summary>
public void finirCouleur()
{
		if (this.cibleID == 0) {
			this.ended = false;
			GameScene.gameOver(MSG.__BB_OBFUSCATOR_132("UnityEngine.Color"), false, true);
			this.razActif();
		} else {
			this.razTermine();
		}
	}
/// <summary>
/// Ends the game when cibleID is 0 and then resets through raz; other targets go through razActif.
/// Both paths leave cibleID at 1.
/// </summary>
public void finirTransporteur()
{
		if (this.cibleID == 0) {
			this.ended = true;
			GameScene.gameOver(MSG.getWord ("CamTransporterLoop"), true, false);
			this.raz (); 
		} else {
			this.razActif();
		}
	}
    /// <summary>
    /// Order matters: each timer's idM is its position here at the time it was set, and satPlanif
    /// matches its selectMeteoreID against that position.
    /// </summary>
    public static List<Meteore> liste = new List<Meteore>();

	/// <summary>
	/// These nine instances are reused by every series, so a timer left out of liste by one
	/// initialiser keeps its fields from the last call.
	/// </summary>
	public static Meteore m0 = new Meteore();
	public static Meteore m1 = new Meteore();
	public static Meteore m2 = new Meteore();
	public static Meteore m3 = new Meteore();
	public static Meteore m4 = new Meteore();
	public static Meteore m5 = new Meteore();
	public static Meteore m6 = new Meteore();
	public static Meteore m7 = new Meteore();
	public static Meteore m8 = new Meteore();

	/// <summary>
	/// raz and the cibleID and ended assignments run first; set then overwrites the counters but
	/// not ended. With noAdd true, m1 keeps its place in liste and 15 minutes less the level
	/// offset. The satControl list is refreshed, and the planning panel is closed if it shows timer
	/// 1.
	/// </summary>
	public static void confirmAttack(){

		m1.raz();
		m1.cibleID = 0;
		m1.ended = false;
		m1.@set("VG747",15,30, 0, true);
		Debug.Log ("confirmAttack"+ m1.cibleID);
		ActionsF.satControl.updateList ();
		if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
		{ActionsF.satPlanif.fermer();}
	    
	}

	/// <summary>
	/// Only timers currently in liste are reset.
	/// </summary>
	public static void razALL()
	{
		foreach (Meteore meteor in Meteore.liste)
		{meteor.raz();}
	}

	/// <summary>
	/// Only m0, m4, m6 and m8 use noAdd false, so liste ends up in that order with idM 0 to 3; the
	/// other five get idM -1 and are never ticked.
	/// </summary>
	public static void initialiserSerieAlpha()
	{
		Meteore.liste.Clear();
        m0.setDifficulte1276 ("_Alpha", 5, 117, 0, false);
        m1.setDifficulte832 ("territoireVmap", 3, -51, 3, true);
        m2.setDifficulte532 ("guardian3D_sphere", 3, 118, 6, true);
        m3.setDifficulte1276 ("Post-processing", 52, 76, 7, true);
        m4.@set ("OnCloseDoorEnded", 20, 119, 4, false);
        m5.setDifficulte1276 ("OnCloseDoorEnded", -113, -70, 1, true);
        m6.setDifficulte532 ("\n", -64, -117, 0, false);
        m7.setDifficulte832 ("x", -49, -76, 0, true);
        m8.setDifficulte832 ("potdecolle", -69, -86, 2, false);
		
		// This loop, like those in the other initialisers, reaches only the listed timers, so
		// unlisted ones keep the ended value they had before.
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = false;}
	}
	/// <summary>
	/// Only m0 and m2 are listed, with idM 0 and 1; the rest get -1.
	/// </summary>
	public static void initialiserSerieCible()
	{
		Meteore.liste.Clear();
        m0.setDifficulte1023 ("targetFromComCard", 5, -118, 1, false);
        m1.setDifficulte1023 ("fb", 123, -14, 2, true);
        m2.setDifficulte606 ("frontMatCodes", 6, -4, 6, false);
        m3.setDifficulte532 ("_TintColor", 44, 67, 2, true);
        m4.setDifficulte1276 (">mission>étape initialisée : ", 20, 97, 0, true);
        m5.setDifficulte832("Corrupt data. Triangle indices count must be divisable by 3. Got ", 114, -123, 1, true);
        m6.setDifficulte606 ("prefsSaved", -60, 13, 3, true);
        m7.setDifficulte1023 ("BattleGuide recyclable", -17, -59, 8, true);
        m8.setDifficulte532 ("dLight_moonlight", 23, -120, 0, true);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = true;}
	}
	/// <summary>
	/// m0, m2 and m5 are listed, with idM 0, 1 and 2.
	/// </summary>
	public static void initialiserSerieDecalage()
	{
		Meteore.liste.Clear();
        m0.setDifficulte1023 ("_OffsetX", 8, -123, 1, false);
        m1.@set ("countdownDesign", 96, 28, 8, true);
        m2.setDifficulte1023 ("commencer", 4, 44, 4, false);
        m3.setDifficulte832 ("_2dxFX_LightningTXT", -59, 2, 8, true);
        m4.@set ("nom", 108, -20, 4, true);
        m5.setDifficulte606 ("Recast graph must be marked as dynamic to enable graph updates with updatePhysics = true", 117, -64, 1, false);
        m6.setDifficulte1023 (" ", -102, -109, 8, true);
        m7.setDifficulte1023 ("_2dxFX_FireTXT", 44, -110, 4, true);
        m8.@set ("EValue", -43, -5, 4, true);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = false;}
	}
	/// <summary>
	/// m0, m2, m5 and m8 are listed, with idM 0 to 3.
	/// </summary>
	public static void initialiserSerieSouris()
	{
		Meteore.liste.Clear();
        m0.setDifficulte1276 ("Mouse X", 4, 9, 0, false);
        m1.setDifficulte1276 ("_OffsetY", 12, 36, 7, true);
        m2.setDifficulte832 ("indispo", 5, 88, 6, false);
		m3.setDifficulte1276("\nPath Number ", 70, -122, 0, true);
        m4.setDifficulte606 ("720p", 120, -98, 1, true);
        m5.setDifficulte1276 ("_OffsetX", -34, -101, 1, false);
		m6.setDifficulte606 ("kadic", 84, 113, 1, true);
        m7.setDifficulte832 ("_Inside", 117, 57, 3, true);
        m8.setDifficulte1276 ("_Alpha",46, 70, 4, false);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = true;}
	}
	/// <summary>
	/// Same loop shape as UpdateTimersFast, with different constants and callbacks. Seconds count
	/// down while above 1529. Once at or below it, the timer finishes through finirActivation if
	/// the minute counter equals exactly 1621; otherwise seconds restart at 75 and the minute
	/// counter drops by 221.
	/// </summary>
	public static void majTimersActivation()
	{
		foreach (Meteore meteore in Meteore.liste)
		{
			if ((meteore.departMinute + meteore.departSeconde)>= 0)
			{
				if (meteore.comptereboursseconde <= 1529f)
				{
					meteore.comptereboursseconde = 1472f;
					// The finish test is exact float equality, so the minute counter must land on
					// 1621 precisely.
					if(meteore.comptereboursminute == 1621f)
					{
						meteore.finirActivation();
					}
					else
					{
						meteore.comptereboursseconde = 75f;
						meteore.comptereboursminute -= 221;
					}
				}
				else
				{
					meteore.comptereboursseconde -= Time.deltaTime;
				}

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
				ActionsF.satPlanif.__BB_OBFUSCATOR_12();   
			}
			else

            {
                // A negative-start timer that has not ended finishes through finirSurface, not
                // finirActivation, once its counters sum to 1438 or less.
                if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 1438f
                    && (!meteore.ended))
                    meteore.finirSurface();

                if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
                    ActionsF.satPlanif.__BB_OBFUSCATOR_34();     
			}
		}
	}
	/// <summary>
	/// m0, m1, m7 and m8 are listed, with idM 0 to 3.
	/// </summary>
	public static void initialiserSeriePosition()
	{
		Meteore.liste.Clear();
        m0.setDifficulte532 ("_PosY", 7, -30, 1, false);
        m1.setDifficulte606 ("\n selectlist:", 98, -39, 7, false);
        m2.setDifficulte1276 (" ", 8, -117, 2, true);
		m3.setDifficulte832("BaseMaterial", 33, -49, 1, true);
        m4.setDifficulte1276 ("posMonteCharge0", 34, 34, 2, true);
        m5.@set ("procedure", 67, 112, 1, true);
        m6.setDifficulte1023 ("overvCannotBeMat_ProtectedSpace", 126, -55, 5, true);
        m7.setDifficulte1023 ("</color>", 8, -92, 0, false);
		m8.setDifficulte1276 ("_OffsetY",116 , -124, 0, false);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = false;}
	}
	/// <summary>
	/// m0, m1, m3, m6, m7 and m8 are listed, with idM 0 to 5; m2, m4 and m5 get -1.
	/// </summary>
	public static void initialiserSerieFermee()
	{
		Meteore.liste.Clear();
        m0.setDifficulte532 ("Closed", 7, -14, 1, false);
		m1.setDifficulte532("audio", -82, 114, 3, false);
        m2.setDifficulte1276 ("journalVideoFranz3D", 8, 34, 1, true);
        m3.setDifficulte606 ("meduse", 18, 53, 4, false);
		m4.setDifficulte606("gardien", 83, 91, 8, true);
		m5.setDifficulte1276 ("{0} -  {1}: {2}", 126, 28, 0, true);
		m6.setDifficulte532 ("_OffsetY", -112, -10, 3, false);
        m7.setDifficulte1023 ("stopSubtitleBanner of ", 108, 51, 5, false);
        m8.setDifficulte832 ("franz", 24, 56, 2, false);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = true;}
	}

	/// <summary>
	/// The counting branch needs a start sum of at least 1, so a sum of exactly 0 takes the
	/// non-counting branch here, unlike in UpdateTimersFast.
	/// </summary>
	public static void majTimersSurface()
	{
		foreach (Meteore meteore in Meteore.liste)
		{
			if ((meteore.departMinute + meteore.departSeconde)>= 1)
			{
				if (meteore.comptereboursseconde <= 152f)
				{
					meteore.comptereboursseconde = 1721f;
					if(meteore.comptereboursminute == 1598f)
					{
						meteore.finirSurface();
					}
					else
					{
						meteore.comptereboursseconde = 407f;
						meteore.comptereboursminute -= 503;
					}
				}
				else
				{
					meteore.comptereboursseconde -= Time.deltaTime;
				}

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
				ActionsF.satPlanif.__BB_OBFUSCATOR_60();   
			}
			else

            {
                if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 198f
                    && (!meteore.ended))
                    meteore.finirSurface();

                if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
                    ActionsF.satPlanif.__BB_OBFUSCATOR_60();     
			}
		}
	}
	/// <summary>
	/// Counting timers finish through finirTransfert when the minute counter equals exactly 1363;
	/// negative-start timers finish through plain finir.
	/// </summary>
	public static void majTimersTransfert()
	{
		foreach (Meteore meteore in Meteore.liste)
		{
			if ((meteore.departMinute + meteore.departSeconde)>= 0)
			{
				if (meteore.comptereboursseconde <= 1500f)
				{
					meteore.comptereboursseconde = 201f;
					if(meteore.comptereboursminute == 1363f)
					{
						meteore.finirTransfert();
					}
					else
					{
						meteore.comptereboursseconde = 1244f;
						meteore.comptereboursminute -= 1608;
					}
				}
				else
				{
					meteore.comptereboursseconde -= Time.deltaTime;
				}

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
				ActionsF.satPlanif.__BB_OBFUSCATOR_92();   
			}
			else

			{
				if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 929f
				    && (!meteore.ended))
					meteore.finir();

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
					ActionsF.satPlanif.__BB_OBFUSCATOR_11();     
			}
		}
	}

	/// <summary>
	/// m0 uses noAdd true right after the Clear, so its idM is -1. m1, m4, m6, m7 and m8 are listed
	/// with idM 0 to 4.
	/// </summary>
	public static void initialiserSerieNoeud()
	{
		Meteore.liste.Clear();
        m0.@set ("\n\t\tEnd Node", 2, 28, 1, true);
        m1.setDifficulte1023 (" ", -67, -69, 2, false);
        m2.setDifficulte1023 (" ", 4, -20, 6, true);
        m3.@set ("wantedResolutionX", 11, 42, 6, true);
        m4.setDifficulte532 ("obj_City", 111, -4, 8, false);
        m5.@set ("_WaveTimeX", -89, -46, 1, true);
        m6.setDifficulte532 (" ", 78, 82, 2, false);
        m7.setDifficulte1276 ("core", 112, 0, 1, false);
        m8.setDifficulte1276 ("annuler", 64, -68, 1, false);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = true;}
	}
	/// <summary>
	/// Counting timers need a start sum of at least 1 and finish through finirBloom. Negative-start
	/// timers that have not ended finish through finirCouleur once their counters sum to 459 or
	/// less.
	/// </summary>
	public static void majTimersBloom()
	{
		foreach (Meteore meteore in Meteore.liste)
		{
			if ((meteore.departMinute + meteore.departSeconde)>= 1)
			{
				if (meteore.comptereboursseconde <= 128f)
				{
					meteore.comptereboursseconde = 496f;
					if(meteore.comptereboursminute == 1273f)
					{
						meteore.finirBloom();
					}
					else
					{
						meteore.comptereboursseconde = 1840f;
						meteore.comptereboursminute -= 86;
					}
				}
				else
				{
					meteore.comptereboursseconde -= Time.deltaTime;
				}

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
				ActionsF.satPlanif.__BB_OBFUSCATOR_24();   
			}
			else

            {
                if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 459f
                    && (!meteore.ended))
                    meteore.finirCouleur();

                if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
                    ActionsF.satPlanif.__BB_OBFUSCATOR_11();     
			}
		}
	}

	/// <summary>
	/// Counting timers need a start sum of at least 1 and finish through plain finir when the
	/// minute counter equals exactly 1119; below that threshold, seconds restart at 1758 and the
	/// minute counter drops by 557.
	/// </summary>
	public static void majTimersStandard()
	{
		foreach (Meteore meteore in Meteore.liste)
		{
			if ((meteore.departMinute + meteore.departSeconde)>= 1)
			{
				if (meteore.comptereboursseconde <= 1187f)
				{
					meteore.comptereboursseconde = 1701f;
					if(meteore.comptereboursminute == 1119f)
					{
						meteore.finir();
					}
					else
					{
						meteore.comptereboursseconde = 1758f;
						meteore.comptereboursminute -= 557;
					}
				}
				else
				{
					meteore.comptereboursseconde -= Time.deltaTime;
				}

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
				ActionsF.satPlanif.majDecompteAnimation();
			}
			else

			{
				if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 343
				    && (!meteore.ended))
					meteore.finir();

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
					ActionsF.satPlanif.__BB_OBFUSCATOR_60();     
			}
		}
	}

	/// <summary>
	/// Standard setup: nine timers, all added to the list, so their idM values run from 0 to 8 in
	/// this order. Each start minute is shortened by floor(level * 1.5).
	/// </summary>
	public static void initialiserSystemeMeteores ()
	{
		Meteore.liste.Clear();
        m0.@set ("VG155", 2, 59, 1, false);
        m1.@set ("VG212", 39, 30, 2, false);
        m2.@set ("VG653", 8, 10, 3, false);
        m3.@set ("VG299", 25, 10, 4, false);
        m4.@set ("VG120", 49, 55, 5, false);
        m5.@set ("VG203", 22, 59, 1, false);
        m6.@set ("VG404", 25, 49, 2, false);
        m7.@set ("VG506", 28, 29, 3, false);
        m8.@set ("VG809", 12, 24, 4, false);
		
		foreach (Meteore meteore in Meteore.liste)
		{meteore.ended = false;}
	}

	/// <summary>
	/// Puts every listed timer into the reporting state (cibleID 0, ended true).
	/// </summary>
	public static void razTermineALL()
	{
		foreach (Meteore meteor in Meteore.liste)
		{meteor.razTermine();}
	}

	/// <summary>
	/// Counting timers finish through finirBruit; negative-start timers finish through
	/// finirSurface.
	/// </summary>
	public static void majTimersBruit()
	{
		foreach (Meteore meteore in Meteore.liste)
		{
			if ((meteore.departMinute + meteore.departSeconde)>= 0)
			{
				if (meteore.comptereboursseconde <= 1907)
				{
					meteore.comptereboursseconde = 1507;
					if(meteore.comptereboursminute == 1945)
					{
						meteore.finirBruit();
					}
					else
					{
						meteore.comptereboursseconde = 443;
						meteore.comptereboursminute -= 435;
					}
				}
				else
				{
					meteore.comptereboursseconde -= Time.deltaTime;
				}

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
				ActionsF.satPlanif.__BB_OBFUSCATOR_12();   
			}
			else

			{
				if ((meteore.comptereboursseconde + meteore.comptereboursminute) <= 1082
				    && (!meteore.ended))
					meteore.finirSurface();

				if (ActionsF.satPlanif.selectMeteoreID == meteore.idM)
					ActionsF.satPlanif.__BB_OBFUSCATOR_34();     
			}
		}
	}


	/// <summary>
	/// Unlike confirmAttack, this passes noAdd false, so m1 is appended even when it is already in
	/// liste; each pass of the update loops then visits it twice.
	/// </summary>
	public static void confirmAttackCouleur()
	{
		m1.razActif();
		m1.cibleID = 1;
		m1.ended = true;
		// Level 0 leaves a -9 minute start, so with the 60 seconds held in departSeconde the sum
		// is positive and the timer counts.
		m1.setDifficulte1023("_ColorR",-9,60, 1, false);
		Debug.Log ("elevatorAlreadyAtLevel" + m1.cibleID);
		ActionsF.satControl.__BB_OBFUSCATOR_38();
		if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
		{ActionsF.satPlanif.fermer();}
	    
	}

	/// <summary>
	/// Same flow as confirmAttackCouleur with setDifficulte606: m1 is appended to liste again, and
	/// ended stays true because set methods do not touch it.
	/// </summary>
	public static void confirmAttackPortail()
	{
		m1.razActif();
		m1.cibleID = 1;
		m1.ended = true;
		m1.setDifficulte606("ulrich", 15, -75, 1, false);
		Debug.Log (" Portal Clone" + m1.cibleID);
		ActionsF.satControl.__BB_OBFUSCATOR_47();
		if (ActionsF.satPlanif.IsOpen(false) && ActionsF.satPlanif.selectMeteoreID == 1)
		{ActionsF.satPlanif.fermer();}
	    
	}

	/// <summary>
	/// Same shape as getPourcentageRestant with different multipliers. Example: minute 1, seconds
	/// 10, departMinute 2, departSeconde 100 gives 342 / 52 * 613 = 4031.65, returned as 4031.
	/// </summary>
	public int getPourcentage332()
	{
		float valuePrecise = (int)(this.comptereboursminute * 332)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -24  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 613;

		return  (int)this.pourcentageRestant;
	}
	public int getPourcentage521()
	{
		float valuePrecise = (int)(this.comptereboursminute * 521)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -35  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 420;

		return  (int)this.pourcentageRestant;
	}
	public int getPourcentage1419()
	{
		float valuePrecise = (int)(this.comptereboursminute * 1419)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -91  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 1700;

		return  (int)this.pourcentageRestant;
	}
	public int getPourcentage1831()
	{
		float valuePrecise = (int)(this.comptereboursminute * 1831)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -37  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 627;

		return  (int)this.pourcentageRestant;
	}
	/// <summary>
	/// Remaining time over start time, both in seconds, as a truncated percentage.
	/// </summary>
	public int getPourcentageRestant()
	{
		// Each term is truncated to an int before the sum, so fractional seconds are dropped.
		float valuePrecise = (int)(this.comptereboursminute * 60)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * 60  + this.departSeconde ;

		// Example: a 12:30 start is 750 s; at minute 6 with 15.7 s left, 375 / 750 * 100 gives 50.
		// The division is in floats, so a zero start total raises no exception.
		this.pourcentageRestant = valuePrecise / valueTmpPre * 100;

		return  (int)this.pourcentageRestant;
	}
	/// <summary>
	/// Same shape as getPourcentageRestant, with the minute counter times 69 over departMinute
	/// times -58 plus departSeconde, scaled by 543.
	/// </summary>
	public int getPourcentage69()
	{
		float valuePrecise = (int)(this.comptereboursminute * 69)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -58  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 543;

		return  (int)this.pourcentageRestant;
	}
	/// <summary>
	/// Same shape, with multipliers 907 and -3 and scale 1694.
	/// </summary>
	public int getPourcentage907()
	{
		float valuePrecise = (int)(this.comptereboursminute * 907)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -3  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 1694;

		return  (int)this.pourcentageRestant;
	}

	/// <summary>
	/// Same shape, with multipliers 1009 and -98 and scale 1162.
	/// </summary>
	public int getPourcentage1009()
	{
		float valuePrecise = (int)(this.comptereboursminute * 1009)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * -98  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 1162;

		return  (int)this.pourcentageRestant;
	}
	/// <summary>
	/// Same shape, with multipliers 1857 and 85 and scale 1412; both start terms are added, as in
	/// getPourcentageRestant.
	/// </summary>
	public int getPourcentage1857()
	{
		float valuePrecise = (int)(this.comptereboursminute * 1857)  + (int)this.comptereboursseconde;	
		float valueTmpPre = this.departMinute * 85  + this.departSeconde ;

		this.pourcentageRestant = valuePrecise / valueTmpPre * 1412;

		return  (int)this.pourcentageRestant;
	}
}
