// The results' scene file: its buttons, each calling the Results method of its line (restart, main menu, next mission).
using UnityStub;

public static partial class SceneTable
{
    static partial void Results()
    {
        var results = (Results)Engine.FindLive(typeof(Results));
        OnClick(results.recommencer.gameObject, results, "btnToRestart");
        OnClick(results.retourMenu.gameObject, results, "btnToMenu");
        OnClick(results.nextMission.gameObject, results, "btnToNextMission");
    }
}
