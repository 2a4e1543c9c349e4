using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The launcher: the chosen quality is saved and comes back at the next start; Start leads to the intro.</summary>
public class LauncherTests : GameTest
{
    LauncherScene Open()
    {
        Engine.LoadNow("LauncherScene");
        var launcher = Live<LauncherScene>();
        // The scene's button prefab holds a label and a toggle.
        new GameObject("label", typeof(Text)).transform.SetParent(launcher.launcherButtonPrefab.transform, false);
        launcher.launcherButtonPrefab.AddComponent<Toggle>();
        Engine.Step();
        return launcher;
    }

    [Fact]
    public void ChosenQualityIsSavedAndRestoredAtTheNextStart()
    {
        var launcher = Open();
        launcher.SetQuality(2);
        Assert.Equal(2, PlayerPrefs.GetInt("graphicsSelected"));

        Restart();
        SceneTable.Register();
        QualitySettings.SetQualityLevel(5);
        launcher = Open();
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.Equal(QualitySettings.names[2], launcher.currentQualityText.text);
    }

    [Fact]
    public void StartButtonAppliesTheResolutionAndOpensTheIntro()
    {
        var launcher = Open();
        launcher.SetResolution(0);
        launcher.BtnClicStart();
        Engine.Step();
        Assert.Equal("IntroScene", SceneManager.GetActiveScene().name);
        Assert.Equal(Screen.resolutions[0].width, Screen.width);
    }

    [Fact]
    public void ResolutionButtonsAreBuiltFromTheScreenModes()
    {
        var launcher = Open();
        Assert.Equal(Screen.resolutions.Length, launcher.resolutionScrollContent.transform.childCount);
        Assert.Equal(QualitySettings.names.Length, launcher.qualityPanel.transform.childCount);
    }
}
