using UnityEngine;

public class Lorrizo3D : MonoBehaviour {

	public Animator head;

	/// <summary>
	/// Every handler dereferences ActionsF.journalVideoLorrizo directly, so that static must be
	/// assigned before any clip fires an event, or the event throws a NullReferenceException.
	/// </summary>
	public void __BB_OBFUSCATOR_4()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(false);
	}
	public void __BB_OBFUSCATOR_7()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_43(true);
	}
	public void __BB_OBFUSCATOR_11()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_16(false);
	}
	public void __BB_OBFUSCATOR_12()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_24(false);
	}
	public void __BB_OBFUSCATOR_15()
	{
		ActionsF.journalVideoLorrizo.callSuite (false);
	}
	public void __BB_OBFUSCATOR_18()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(false);
	}
	public void __BB_OBFUSCATOR_19()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_69(false);
	}
	public void __BB_OBFUSCATOR_0()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_24(false);
	}
	public void __BB_OBFUSCATOR_1()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(true);
	}
	public void __BB_OBFUSCATOR_22()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_43(true);
	}
	public void __BB_OBFUSCATOR_23()
	{
		ActionsF.journalVideoLorrizo.callSuite (false);
	}
	public void __BB_OBFUSCATOR_26()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_7(false);
	}
	public void __BB_OBFUSCATOR_28()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_68(false);
	}
	public void __BB_OBFUSCATOR_29()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_43(true);
	}
	public void __BB_OBFUSCATOR_30()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_24(false);
	}
	public void __BB_OBFUSCATOR_31()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(true);
	}
	public void __BB_OBFUSCATOR_32()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_71(false);
	}
	public void __BB_OBFUSCATOR_34()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_68(false);
	}
	public void __BB_OBFUSCATOR_35()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_43(false);
	}
	public void __BB_OBFUSCATOR_36()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(true);
	}
	public void __BB_OBFUSCATOR_39()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_71(false);
	}
	public void __BB_OBFUSCATOR_44()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_16(true);
	}
	public void __BB_OBFUSCATOR_45()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_24(true);
	}
	public void __BB_OBFUSCATOR_46()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_69(true);
	}
	public void __BB_OBFUSCATOR_47()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_43(true);
	}
	public void __BB_OBFUSCATOR_48()
	{
		ActionsF.journalVideoLorrizo.callSuite (false);
	}
	public void __BB_OBFUSCATOR_49()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_71(false);
	}
	public void __BB_OBFUSCATOR_50()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_71(false);
	}
	public void __BB_OBFUSCATOR_52()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(false);
	}
	public void __BB_OBFUSCATOR_53()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_69(true);
	}
	public void __BB_OBFUSCATOR_54()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_7(true);
	}
	public void __BB_OBFUSCATOR_55()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_71(false);
	}
	public void __BB_OBFUSCATOR_56()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_68(false);
	}
	/// <summary>
	/// Passes true to callSuite, unlike every other handler that reaches callSuite.
	/// </summary>
	public void afterIntro(){
		ActionsF.journalVideoLorrizo.callSuite (true);
	}
	public void __BB_OBFUSCATOR_58()
	{
		ActionsF.journalVideoLorrizo.callSuite (false);
	}
	public void __BB_OBFUSCATOR_59()
	{
		ActionsF.journalVideoLorrizo.__BB_OBFUSCATOR_8(true);
	}
}
