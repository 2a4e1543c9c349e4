/// <summary>
/// IntroScene is zero and MenuScene is one, as their order sets.
/// </summary>
public enum GameScenes
{
	IntroScene,
	MenuScene
}
