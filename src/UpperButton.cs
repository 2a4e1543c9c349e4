/*
 * Runs one top-bar UI button whose label and click action are picked by matching its GameObject
 * name against fixed strings. MajName sets the label from that name, using words from MSG or F-key
 * command names, and blanks the search and shortcut labels while VarG.isFl is true. Clic plays a
 * click sound, then dispatches on the same name to pause, fullscreen, search, screenshot, terminal
 * or a shortcut. The other methods change the button's visibility, vertical position and
 * interactivity.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class UpperButton : MonoBehaviour
{
	public Text texte;

	/// <summary>
	/// Static, so it toggles the one highlight object held by the GameScene instance, not anything
	/// on this button.
	/// </summary>
	public static void SetHighlight(bool onOff)
	{
		GameScene.Instance.UIHighlight.SetActive(onOff);
	}

	/// <summary>
	/// Passes its argument straight to SetHighlight.
	/// </summary>
	public static void __BB_OBFUSCATOR_23(bool onOff)
	{
		SetHighlight(onOff);
	}

	// ouverture et fermeture du bouton dans la barre haute
	public void OpenButton()
	{
		base.gameObject.SetActive(true);
	}

	public void CloseButton()
	{
		base.gameObject.SetActive(false);
	}

	// déplace le bouton de sa hauteur vers le haut ou vers le bas
	public void MoveUp()
	{
		RectTransform rt = GetComponent<RectTransform>();
		// Moves by sizeDelta.y, e.g. 30 units up, so MoveUp then MoveDown returns to the start if
		// the size has not changed between the calls.
		rt.anchoredPosition += new Vector2(0f, rt.sizeDelta.y);
	}

	public void MoveDown()
	{
		RectTransform rt = GetComponent<RectTransform>();
		rt.anchoredPosition -= new Vector2(0f, rt.sizeDelta.y);
	}

	public void EnableButton()
	{
		GetComponent<Button>().interactable = true;
	}

	public void DisableButton()
	{
		GetComponent<Button>().interactable = false;
	}

	public void SelectColorBtn()
	{
		GetComponent<Button>().Select();
	}

	public void MajName()
	{
		// The match is exact and case-sensitive, and a name with no case leaves the label as it
		// was.
		switch (base.name)
		{
		case "menu":
			texte.text = "menu";
			break;
		case "fullscreen":
			texte.text = MSG.getWord("fullscreen") + " on/off";
			break;
		case "search":
			if (!VarG.isFl)
			{
				texte.text = MSG.getWord("search");
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "sound":
			texte.text = "sound on/off";
			break;
		case "screen":
			texte.text = MSG.getWord("screenshot");
			break;
		case "terminal":
			texte.text = "terminal";
			break;
		case "shortcut1":
			if (!VarG.isFl)
			{
				// Shows the same nom string that Clic passes to CallFShortcut for this slot.
				texte.text = FKeyCommandes.F1command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut2":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F2command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut3":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F3command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut4":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F4command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut5":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F5command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut6":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F6command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut7":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F7command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		case "shortcut8":
			if (!VarG.isFl)
			{
				texte.text = FKeyCommandes.F8command.nom;
			}
			else
			{
				texte.text = string.Empty;
			}
			break;
		}
	}

	public void Clic()
	{
		// The sound plays before the action, even for shortcut buttons that then do nothing
		// because VarG.isFl is true.
		if (base.name == "screen")
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonUpperButton);
		}
		switch (base.name)
		{
		case "menu":
			GameScene.enablePause();
			break;
		case "fullscreen":
			GameScene.fullscreenChange();
			break;
		case "search":
			// A search click runs two actions, web first and then kiwi.
			ActionsF.web.Execution(true);
			ActionsF.kiwi.Execution(true);
			break;
		case "screen":
		{
			// Builds a stamp from the culture's short date and time, with the seconds appended
			// straight after the minutes. The underscore-to-dash replace must run before slashes
			// and colons become underscores, or it would turn those into dashes too.
			string str = DateTime.Now.ToShortDateString() + "_" + DateTime.Now.ToShortTimeString() + DateTime.Now.Second;
			str = str.Replace("_", "-");
			str = str.Replace("/", "_");
			str = str.Replace(":", "_");
			str = str.Replace(" ", string.Empty);
			str = str.Replace(",", string.Empty);
			Debug.Log("toTime" + str);
			// Saves as IFSCL, the app version, an underscore, the stamp and .png inside
			// VarG.screenshotPath.
			Application.CaptureScreenshot(Path.Combine(VarG.screenshotPath, "IFSCL" + Application.version + "_" + str + ".png"));
			FiltresSystem.instance._fScreenshot.SetActive(true);
			break;
		}
		case "terminal":
			ActionsF.terminal.Execution(true);
			break;
		case "shortcut1":
			// While VarG.isFl is true, a shortcut click plays only the sound.
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F1command.nom);
			}
			break;
		case "shortcut2":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F2command.nom);
			}
			break;
		case "shortcut3":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F3command.nom);
			}
			break;
		case "shortcut4":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F4command.nom);
			}
			break;
		case "shortcut5":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.nom);
			}
			break;
		case "shortcut6":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.nom);
			}
			break;
		case "shortcut7":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.nom);
			}
			break;
		case "shortcut8":
			if (!VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.nom);
			}
			break;
		}
	}
}
