// The game scene's file, the end of a game: the main camera's game-over animation calls its AnimationEvents at its end
// (anmEndGameEnd), which takes the transition on to the results.
using UnityStub;

public static partial class SceneTable
{
    static partial void EndOfGame()
    {
        Need<AnimationEvents>(((GameScene)Engine.FindLive(typeof(GameScene))).mainCam);
    }
}
