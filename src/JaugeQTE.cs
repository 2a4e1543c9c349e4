/*
 * Holds one boolean flag for a gauge object and drives the Animator on the same GameObject. Start
 * caches the Animator and plays the "gaugeQTE" state; each void method without parameters fetches
 * the Animator again and jumps it to a named state. The int-taking methods each write the flag
 * from an integer, with differing mappings, and setIsGood, isGood and the bool-returning methods
 * are the only ways other code can write or read it. Nothing here resets the flag, so it keeps its
 * last written value, false by default, until another setter runs.
 */
using UnityEngine;


public class JaugeQTE : MonoBehaviour
{
	/// <summary>
	/// Starts false until a setter runs; every bool-returning method returns it unchanged, so any
	/// of them gives the same answer as isGood.
	/// </summary>
	private bool good;
	private Animator animator;

	/// <summary>
	/// Unity runs this once before the object's first Update; the GameObject must carry an
	/// Animator, since the lookup result is used without a null check.
	/// </summary>
	public void Start(){
		animator = GetComponent<Animator> ();
		animator.Play ("gaugeQTE");
	}

	public bool __BB_OBFUSCATOR_0()
	{
		return good;
	}
	/// <summary>
	/// Inverted relative to setIsGood: 0 sets the flag true and any other value, such as 1 or -3,
	/// sets it false.
	/// </summary>
	public void __BB_OBFUSCATOR_1(int a)
	{
		if (a == 0) {
			good = true;
		} else {
			good = false;
		}
	}
	/// <summary>
	/// Only exactly 1 counts as good: 1 gives true, while 0, 2 or -1 all give false.
	/// </summary>
	public void setIsGood(int a)
	{
		if (a == 1) {
			good = true;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_5()
	{
		// Fetching the Animator here instead of relying on the cached field lets this run even if
		// Start has not yet been called.
		animator = GetComponent<Animator> ();
		animator.Play ("xana_spectreAnmLoop");
	}
	public void __BB_OBFUSCATOR_6(int a)
	{
		if (a == 0) {
			good = false;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_7(int a)
	{
		if (a == 1) {
			good = false;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_8()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("phoneYumi");
	}
	public void __BB_OBFUSCATOR_9()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("http://forum.example/viewtopic.php?t=5040&postdays=0&postorder=asc&start=0&sid=00000000000000000000000000000000");
	}
	public void __BB_OBFUSCATOR_10(int a)
	{
		if (a == 1) {
			good = true;
		} else {
			good = true;
		}
	}
	public void __BB_OBFUSCATOR_11()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("System.Single");
	}
	/// <summary>
	/// 0 gives false and any other value gives true, so 2 yields true here but false through
	/// setIsGood.
	/// </summary>
	public void __BB_OBFUSCATOR_12(int a)
	{
		if (a == 0) {
			good = false;
		} else {
			good = true;
		}
	}
	public void __BB_OBFUSCATOR_13()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("combat");
	}
	public bool __BB_OBFUSCATOR_14()
	{
		return good;
	}
	public bool __BB_OBFUSCATOR_15()
	{
		return good;
	}
	public void __BB_OBFUSCATOR_17(int a)
	{
		if (a == 1) {
			good = true;
		} else {
			good = true;
		}
	}
	public bool isGood()
	{
		return good;
	}
	public void __BB_OBFUSCATOR_22()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("setModeM ");
	}
	public void __BB_OBFUSCATOR_23()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("obj_Superc");
	}
	public void __BB_OBFUSCATOR_24()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("tunnelTerritoire");
	}
	public bool __BB_OBFUSCATOR_25()
	{
		return good;
	}
	public void __BB_OBFUSCATOR_27()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("earthCode");
	}
	public void __BB_OBFUSCATOR_28(int a)
	{
		if (a == 0) {
			good = false;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_29(int a)
	{
		if (a == 0) {
			good = false;
		} else {
			good = false;
		}
	}
	public bool __BB_OBFUSCATOR_30()
	{
		return good;
	}
	public bool __BB_OBFUSCATOR_31()
	{
		return good;
	}
	public void __BB_OBFUSCATOR_32()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("Default UI Material");
	}
	public void __BB_OBFUSCATOR_33()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("_TileVRT");
	}
	public void __BB_OBFUSCATOR_34()
	{
		animator = GetComponent<Animator> ();
		animator.Play (" : ");
	}
	public void __BB_OBFUSCATOR_35(int a)
	{
		if (a == 0) {
			good = true;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_36(int a)
	{
		if (a == 0) {
			good = true;
		} else {
			good = true;
		}
	}
	public void __BB_OBFUSCATOR_38(int a)
	{
		if (a == 0) {
			good = false;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_39()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("att_massive_");
	}
	public void __BB_OBFUSCATOR_40(int a)
	{
		if (a == 0) {
			good = false;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_41()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("_Value3");
	}
	public void __BB_OBFUSCATOR_42()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("width and depth must be greater or equal to 1. Was ");
	}
	public void __BB_OBFUSCATOR_43()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("AutoMove");
	}
	public void __BB_OBFUSCATOR_45()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("localTerm");
	}
	public void __BB_OBFUSCATOR_46()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("isAloneInTower appelé alors que le guide n'existe pas!");
	}
	public bool __BB_OBFUSCATOR_47()
	{
		return good;
	}
	/// <summary>
	/// Same mapping as setIsGood: only 1 yields true.
	/// </summary>
	public void __BB_OBFUSCATOR_49(int a)
	{
		if (a == 1) {
			good = true;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_50(int a)
	{
		if (a == 1) {
			good = true;
		} else {
			good = false;
		}
	}
	public void __BB_OBFUSCATOR_51()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("Failed to load necessary files, SpriteColorRampMask disabled.");
	}
	public bool __BB_OBFUSCATOR_52()
	{
		return good;
	}
	public bool __BB_OBFUSCATOR_53()
	{
		return good;
	}
	public bool __BB_OBFUSCATOR_55()
	{
		return good;
	}
	public void __BB_OBFUSCATOR_56()
	{
		animator = GetComponent<Animator> ();
		animator.Play ("LeaveElevatorEnd");
	}
	/// <summary>
	/// Opposite of setIsGood: 1 gives false and every other value, including 0, gives true.
	/// </summary>
	public void __BB_OBFUSCATOR_58(int a)
	{
		if (a == 1) {
			good = false;
		} else {
			good = true;
		}
	}
}
