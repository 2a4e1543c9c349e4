/*
 * Groups a list of UpperButton components behind one panel so that each public method applies the
 * same action to every listed button, in list order. Awake caches the CanvasGroup on the same
 * GameObject, and MeshTuto chains disabling and then closing.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class InterfaceBoutonsHaut : MonoBehaviour
{
    public CanvasGroup canvasGroup ;

    /// <summary>
    /// Empty by default; with no entries every bulk method does nothing.
    /// </summary>
    public List<UpperButton> buttons = new List<UpperButton>();

    public void Awake()
    {

        // Replaces any value assigned in the inspector, and is null when no CanvasGroup is
        // attached.
        canvasGroup = GetComponent<CanvasGroup>();
       


    }

    public void MajNames()
    {
        foreach(UpperButton b in buttons)
        {
            b.MajName();
        }
    }

    public void OpenButtons()
    {
        foreach (UpperButton b in buttons)
        {
            b.OpenButton();
        }
    }
    public void CloseButtons()
    {
        foreach (UpperButton b in buttons)
        {
            b.CloseButton();
        }
    }

    public void MoveButtonsUp()
    {
        foreach (UpperButton b in buttons)
        {
            b.MoveUp();
        }
    }

    public void MoveButtonsDown()
    {
        foreach (UpperButton b in buttons)
        {
            b.MoveDown();
        }
    }

    public void DisableButtons()
    {
        foreach (UpperButton b in buttons)
        {
            b.DisableButton();
        }
    }

    public void EnableButtons()
    {
        foreach (UpperButton b in buttons)
        {
            b.EnableButton();
        }
    }

    public void MeshTuto()
    {

        // Buttons are disabled first and then closed through StepsMonitoring.
        DisableButtons();
        StepsMonitoring();
    }

    public void StepsMonitoring()
    {
        CloseButtons();
    }

    public void SelectFirstButtonColor()
    {
        foreach (UpperButton b in buttons)
        {
            b.SelectColorBtn();
        }
    }

    /// <summary>
    /// Makes the same per-button OpenButton call as OpenButtons.
    /// </summary>
    public void OpenForTuto()
    {
        foreach (UpperButton b in buttons)
        {
            b.OpenButton();
        }
    }

    /// <summary>
    /// Only refreshes the button names through MajNames.
    /// </summary>
    public void initialisation()
    {
   

        MajNames();
    }
}
