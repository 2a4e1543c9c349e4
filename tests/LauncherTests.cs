using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The launcher: one button per screen mode and quality level; the choices are saved and shown again at the next start; Start opens the intro.</summary>
public class LauncherTests : SceneFlowTest
{
    [Fact]
    public void ChoicesAreSavedShownAgainAndStartOpensTheIntro()
    {
        StartProgram();
        Host("click 1600x900", "click High", "click windowedMode");
        Assert.Equal(2, QualitySettings.GetQualityLevel());

        // A new process starts at the last quality level.
        QualitySettings.SetQualityLevel(QualitySettings.names.Length - 1);
        Relaunch();
        var launcher = Live<LauncherScene>();
        Assert.Equal("1600x900", launcher.currentResolutionText.text);
        Assert.Equal("High", launcher.currentQualityText.text);
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.True(launcher.windowedModeToggle.isOn);
        Host("click start");
        Assert.Equal("IntroScene", SceneManager.GetActiveScene().name);
        Assert.Equal(1600, Screen.width);
        Assert.Empty(Exceptions);
    }

    [Fact]
    public void FirstStartListsEveryModeAndStartsAtTheDisplaysOwnResolution()
    {
        StartProgram();
        var launcher = Live<LauncherScene>();
        Assert.Equal(Screen.resolutions.Length, launcher.resolutionScrollContent.transform.childCount);
        Assert.Equal(QualitySettings.names.Length, launcher.qualityPanel.transform.childCount);
        Assert.Equal(QualitySettings.names[QualitySettings.GetQualityLevel()], launcher.currentQualityText.text);
        Assert.False(launcher.windowedModeToggle.isOn);
        Assert.Equal(350, Screen.width);

        // Nothing chosen: Start takes the display's own resolution.
        Host("click start");
        Assert.Equal(Screen.currentResolution.width, Screen.width);
        Assert.Equal(Screen.currentResolution.height, Screen.height);
    }
}
