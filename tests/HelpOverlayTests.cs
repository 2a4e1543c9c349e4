using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStub;
using Xunit;

/// <summary>The help overlay (ReadmeScene, loaded over the game): its categories, a category's text, its two widths.</summary>
public class HelpOverlayTests : SceneFlowTest
{
    ReadmeOverlay Open()
    {
        Intro();
        // The category button prefab holds its caption, its background and its button.
        var prefab = (GameObject)Resources.Load("UI/CategoryReadmeBtn");
        if (prefab.GetComponentInChildren<Button>() == null)
        {
            new GameObject("caption", typeof(Text)).transform.SetParent(prefab.transform, false);
            new GameObject("bg", typeof(Image), typeof(Button)).transform.SetParent(prefab.transform, false);
        }
        Engine.LoadNow("ReadmeScene", LoadSceneMode.Additive);
        Engine.Step();
        return ReadmeOverlay.Instance;
    }

    [Fact]
    public void HelpOpensOnItsCategoriesAndShowsTheChosenOne()
    {
        var help = Open();
        Assert.False(help.gameObject.activeSelf);
        Assert.Equal(17, help.categories.transform.childCount);

        help.Display();
        Engine.Run(0.5f);
        Assert.True(help.gameObject.activeSelf);
        Assert.True(help.categories.activeSelf);
        Assert.Equal(0f, help.container.GetComponent<RectTransform>().anchoredPosition.x);

        help.categories.transform.GetChild(7).GetComponentInChildren<Button>().onClick.Invoke();
        Assert.False(help.categories.activeSelf);
        Assert.True(help.content.activeSelf);
        Assert.Equal(MSG.getReadme_Struct("virt_content"), help.contentTXT.text);
        Assert.Equal(MSG.getReadme_Struct("virt").ToUpper(), help.titleTXT.text);

        help.BackToMain();
        Assert.True(help.categories.activeSelf);
        Assert.False(help.content.activeSelf);

        help.Display();
        Engine.Run(0.5f);
        Assert.False(help.gameObject.activeSelf);
        Assert.Equal(-help.widthMinimized, help.container.GetComponent<RectTransform>().anchoredPosition.x);
    }

    [Fact]
    public void SizeSwitchesOnlyWhileTheHelpIsShown()
    {
        var help = Open();
        help.SwitchSize();
        Assert.True(help.isMinimized);

        help.Display();
        help.SwitchSize();
        Assert.False(help.isMinimized);
        Assert.Equal(help.widthMaximized, help.container.GetComponent<RectTransform>().sizeDelta.x);
        ReadmeOverlay.HideOnPause(true);
        help.SwitchSize();
        Assert.False(help.isMinimized);
        ReadmeOverlay.HideOnPause(false);
        help.SwitchSize();
        Assert.Equal(help.widthMinimized, help.container.GetComponent<RectTransform>().sizeDelta.x);
    }
}
