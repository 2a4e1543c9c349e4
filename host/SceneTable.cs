// The scene table: each scene of the game by name, with the root classes that its scene file would hold.
using UnityStub;

public static class SceneTable
{
    public const string First = "LauncherScene";

    public static void Register()
    {
        Engine.RegisterScene("LauncherScene", "LauncherScene");
        Engine.RegisterScene("IntroScene", "IntroScene", "FiltresSystem", "BanqueSonore");
        Engine.RegisterScene("MenuScene", "MenuBase", "Newsfeed", "BanqueSonore");
        Engine.RegisterScene("GameScene", "GameScene", "VarG", "RealWorldStage", "TowerInterior3D", "BanqueSonore", "AstarPath");
        Engine.RegisterScene("ReadmeScene", "ReadmeOverlay");
        Engine.RegisterScene("DbgScene", "DbgOverlay");
        Engine.RegisterScene("Results", "Results", "BanqueSonore");
    }
}
