/*
 * Holds a button's label object, a clip object and an action number. A name passed to the
 * constructor is kept until Start, which writes it into the Text component on nomTXT. The
 * remaining public methods have empty bodies, so calling them changes nothing.
 */
using UnityEngine;

public class DebugButton : MonoBehaviour
{
	public GameObject clip;
	public GameObject nomTXT;

	/// <summary>
	/// Set from numAction by the constructor and otherwise left as assigned.
	/// </summary>
	public int actionID;

	public void Reserved5 ()
	{
	}
	public void suppr()
	{
	}
	public void action()
	{
	}

    public void Reserved23()
	{
	}

    public void Reserved69()
	{
	}

    public void Reserved67()
	{
	}
	public void Reserved4()
	{
	}
	public void Reserved20()
	{
	}
	public void Reserved54()
	{
	}
	public void Reserved60()
	{
	}
	public void Reserved2()
	{
	}
	public void Reserved47()
	{
	}
	public void Reserved74()
	{
	}
	public void Reserved33()
	{
	}
	public void Reserved55()
	{
	}
	public void Reserved66()
	{
	}
	public void Reserved71()
	{
	}
	public void Reserved64()
	{
	}
	public void Reserved34()
	{
	}
	public void Reserved25()
	{
	}
	public void Reserved44()
	{
	}
	public void Reserved78()
	{
	}
	public void Reserved29()
	{
	}
	public void Reserved70()
	{
	}
	public void Reserved56()
	{
	}
	public void Reserved37()
	{
	}
	public void Reserved3()
	{
	}
	public void Reserved0()
	{
	}
	public void Reserved36()
	{
	}
	public void Reserved43()
	{
	}
	public void Reserved14()
	{
	}
	public void Reserved13()
	{
	}
	public void Reserved10()
	{
	}
	public void Reserved68()
	{
	}
	public void Reserved27()
	{
	}
	public void Reserved24()
	{
	}
	public void Reserved63()
	{
	}
	public void Reserved61()
	{
	}
	public void Reserved21()
	{
	}
	public void Reserved18()
	{
	}
	public void Reserved40()
	{
	}
	public void Reserved35()
	{
	}
	public void Reserved48()
	{
	}
	public void Reserved59()
	{
	}
	public void Reserved73()
	{
	}
	public void Reserved65()
	{
	}
	public void Reserved1()
	{
	}
	/// <summary>
	/// Label text held from construction until Start. Null leaves nomTXT's text as it was.
	/// </summary>
	private string nomEnAttente;

	/// <summary>
	/// Stores the label and action number at once; the label is applied to nomTXT only later, in
	/// Start.
	/// </summary>
	public DebugButton(string nom, int numAction)
	{
		nomEnAttente = nom;
		actionID = numAction;
	}

	private void Start()
	{
		// When a name is pending, nomTXT must be assigned and carry a Text component, or this line
		// fails.
		if (nomEnAttente != null)
			nomTXT.GetComponent<UnityEngine.UI.Text>().text=nomEnAttente;
	}

    public void Reserved45()
	{
	}

    public void Reserved39()
	{
	}
	public void Reserved8()
	{
	}
	public void Reserved32()
	{
	}
	public void Reserved77()
	{
	}
	public void Reserved51()
	{
	}
	public void Reserved76()
	{
	}
	public void Reserved75()
	{
	}
	public void Reserved49()
	{
	}
	public void Reserved6()
	{
	}
	public void Reserved52()
	{
	}
	public void Reserved26()
	{
	}
	public void Reserved15()
	{
	}
	public void Reserved17()
	{
	}
	public void Reserved28()
	{
	}
}
