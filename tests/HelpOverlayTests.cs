using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Job 28: the help overlay over the game (F12, F10, F11, its categories), Kiwi's help buttons, the hints and the
/// top bar's screenshot.</summary>
public class HelpOverlayTests : GameStart
{
    [Fact]
    public void F12ShowsTheHelpOnItsCategoriesAClickShowsOneF11GoesBackF10Widens()
    {
        // NewGame is expected to leave the overlay hidden, so the F12 below is what shows it.
        NewGame();
        var help = ReadmeOverlay.Instance;
        Assert.False(help.gameObject.activeSelf);
        // The half-second wait lets the overlay's show step finish before its state is read.
        Host("key F12", "wait 0.5");
        Assert.True(help.gameObject.activeSelf);
        Assert.True(help.categories.activeSelf);
        // One child for each help category in the list.
        Assert.Equal(17, help.categories.transform.childCount);
        var box = help.container.GetComponent<RectTransform>();
        // Shown, the container sits at x = 0; the hide step later moves it off by its width.
        Assert.Equal(0f, box.anchoredPosition.x);

        // The click names the category by its translated title, so the line depends on the current
        // language.
        Host("click " + MSG.getReadme_Struct("virt"));
        Assert.False(help.categories.activeSelf);
        Assert.True(help.content.activeSelf);
        Assert.Equal(MSG.getReadme_Struct("virt_content"), help.contentTXT.text);
        // The title is the category name in capitals, while the body is the matching "_content"
        // entry.
        Assert.Equal(MSG.getReadme_Struct("virt").ToUpper(), help.titleTXT.text);
        Host("key F11");
        Assert.True(help.categories.activeSelf);
        Assert.False(help.content.activeSelf);

        // The overlay starts minimized, so this first F10 widens it.
        Host("key F10");
        Assert.False(help.isMinimized);
        Assert.Equal(help.widthMaximized, box.sizeDelta.x);
        // The pause hides it, and its size stays.
        Host("key Escape", "key F10");
        Assert.False(help.isMinimized);
        // The second Escape resumes, so F10 works again and narrows it.
        Host("key Escape", "key F10");
        Assert.Equal(help.widthMinimized, box.sizeDelta.x);

        Host("key F12", "wait 0.5");
        Assert.False(help.gameObject.activeSelf);
        // Hidden, the container rests at minus the minimized width, so e.g. 300 wide means x =
        // -300.
        Assert.Equal(-help.widthMinimized, box.anchoredPosition.x);
        // Hidden, its size does not switch.
        Host("key F10");
        Assert.True(help.isMinimized);
        NoFault();
    }

    [Fact]
    public void KiwiSetsItsHelpButtonsForTheLanguageAndItsHelpButtonShowsTheHelp()
    {
        NewGame();
        // The kiwi window is opened and left to settle before its buttons are read.
        WindowTests.Command(WindowTests.Frame(ActionsF.kiwi).nf);
        WindowTests.Settle(ActionsF.kiwi);
        ButtonHelp Button(string name) { return ActionsF.kiwi.graph.listeBTN.Find(b => b.name == name); }
        Assert.Equal("help", Button("help").lien);
        Assert.Equal(MSG.getWord("kiwi_help"), Button("help").texte.text);
        // These addresses are the English ones, since the game runs in English.
        Assert.Equal("http://en.game-site.example/faq", Button("faq").lien);
        Assert.Equal("http://forms.example/bugreport-en/", Button("bugreport").lien);

        // The help button's link is the word "help" rather than an address, and it opens the
        // overlay.
        Host("click help", "wait 0.5");
        Assert.True(ReadmeOverlay.Instance.gameObject.activeSelf);
        // F12 hides the overlay again before the fault check.
        Host("key F12", "wait 0.5");
        NoFault();
    }

    [Fact]
    public void TheLoadingShowsAWarriorsHintAndTheScreenButtonWritesAScreenshot()
    {
        GameStarting();
        var hint = FiltresSystem.instance._fTransition.hintBox;
        string[] warriors = { "Aelita", "Odd", "Ulrich", "Lorrizo", "Yumi", "Franz" };
        // Six warriors with three hints each gives 18 allowed texts, indices 0 to 2.
        Assert.Contains(hint.TXT.text, warriors.SelectMany(name => Enumerable.Range(0, 3).Select(i => MSG.getSentence("hint" + name + "_" + i))));
        Assert.StartsWith(MSG.getWord("hint") + " ", hint.Title.text);
        Loading();

        string[] before = Directory.GetFiles(VarG.screenshotPath, "*.png");
        Host("click InterfaceBoutonsHaut/screen");
        // Single fails if the click wrote no new file or more than one.
        string shot = Directory.GetFiles(VarG.screenshotPath, "*.png").Except(before).Single();
        Assert.StartsWith("IFSCL" + Application.version + "_", Path.GetFileName(shot));
        // These are the first four bytes of the PNG signature, so the file is a real PNG.
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(shot).Take(4));
        Assert.True(FiltresSystem.instance._fScreenshot.activeSelf);
        NoFault();
    }
}
