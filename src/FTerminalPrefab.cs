/// <summary>
/// Holds the terminal screen's text, input, image and object references as public fields assigned
/// in the Unity inspector, and forwards three touch-button events to ActionsF.terminal, which
/// performs each action.
/// </summary>
public class FTerminalPrefab : FContentPrefab {
	public UnityEngine.UI.Text aff;
	public UnityEngine.UI.Text explication;
	public UnityEngine.UI.InputField commandes;
	public UnityEngine.GameObject inputMobile;
	public UnityEngine.GameObject energie;
	public UnityEngine.GameObject adn;
	public UnityEngine.UI.Image barre1;
	public UnityEngine.UI.Image barre2;
	public UnityEngine.UI.Text dernierecmd;

	public UnityEngine.GameObject fleche;
	public void touchInputEnter()
	{
		ActionsF.terminal.callEnter();
	}
	public void touchInputEnergie()
	{
		ActionsF.terminal.openEnergie();
	}
	public void touchInputAdn()
	{
		ActionsF.terminal.openAdn();
	}
}
