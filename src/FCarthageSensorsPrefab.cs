/*
 * Shows the maze state as a localised label whose colour follows that state. The colour fields are
 * public, so values set on the component replace these defaults.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// View of the Carthage sensors window: the state of the maze, written in the colour of that
/// state, and the sensors animation.
/// </summary>
public class FCarthageSensorsPrefab : FContentPrefab
{
    public Text statutTXT;
    public Animator anim;

    public Color couleurFerme = Color.white;
    public Color couleurOuvert = new Color(0.92f, 0.55f, 0.13f);
    public Color couleurFermeture = new Color(0.73f, 0.24f, 0.25f);
    public Color couleurResolu = new Color(0.16f, 1f, 0f);

    /// <summary>
    /// Opening and opened share one text and colour, while any status not named in a case falls to
    /// the default branch, which shows the maze name in couleurFerme.
    /// </summary>
    public void AfficherStatut(MazeStatus status)
    {
        switch (status)
        {
            case MazeStatus.opening:
            case MazeStatus.opened:
                statutTXT.text = MSG.getWord("mazeStarted");
                statutTXT.color = couleurOuvert;
                break;
            case MazeStatus.closing:
                statutTXT.text = MSG.getWord("mazeIsClosing");
                statutTXT.color = couleurFermeture;
                break;
            // Resolved gets its own message and colour.
            case MazeStatus.resolved:
                statutTXT.text = MSG.getWord("mazeResolved");
                statutTXT.color = couleurResolu;
                break;
            default:
                statutTXT.text = MSG.getName("maze");
                statutTXT.color = couleurFerme;
                break;
        }
    }
}
