/// <summary>
/// Shows the highlight image only when UpdateHighlight receives this button's own mazeAction; Start
/// hides it at first.
/// </summary>
public class BtnMaze : UnityEngine.MonoBehaviour
{
  public UnityEngine.GameObject btn;
  public UnityEngine.UI.Image highlightSelected;
  public MazeMoveAction mazeAction;
  private void Start()
  {
    highlightSelected.enabled = false;
  }
  public void UpdateHighlight(MazeMoveAction ma)
  {
    highlightSelected.enabled = mazeAction == ma;
  }
}
