using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The menu's newsfeed, its server replaced by this machine's web folder (stubs/WebFolder): the banner, its link, its deletion, an unreachable feed.</summary>
public class NewsfeedTests : SceneFlowTest
{
    readonly string web;

    public NewsfeedTests()
    {
        web = Path.Combine(Root, "web");
        Directory.CreateDirectory(Path.Combine(web, "media.newsfeed.example", "download"));
        // UNITY_STUB_WEB sends the stubbed web requests to this folder, where the host-named
        // directory stands for the feed server.
        Environment.SetEnvironmentVariable("UNITY_STUB_WEB", web);
    }

    void Feed(string id)
    {
        // Only id and the two addresses matter here; the other fields are left empty.
        File.WriteAllText(Path.Combine(web, "media.newsfeed.example", "download", "checkUpdate_newsfeed.json"),
            "{\"id\":\"" + id + "\",\"numVersion\":\"\",\"newsType\":\"\",\"urlEN\":\"https://news.example/en\",\"urlFR\":\"https://news.example/fr\"}");
    }

    /// <summary>Launcher, language, disclaimer, then the menu and its newsfeed.</summary>
    Newsfeed ToTheMenu(string flag)
    {
        StartProgram();
        Host("click start", "wait 1", "click " + flag, "click confirmButton", "wait 3");
        Assert.Equal("MenuScene", Scene());
        return Live<Newsfeed>();
    }

    static float Height(Newsfeed feed) { return ((RectTransform)feed.transform).anchoredPosition.y; }

    [Fact]
    public void BannerShowsTheNewsOpensItsAddressAndDeleteRemembersIt()
    {
        Feed("7");
        var feed = ToTheMenu("flag_en");
        Assert.Equal(7, feed.ID);
        Assert.Equal(MSG.getWord("kiwi_news"), feed.TXT.text);
        // A news item not yet deleted brings the banner down to 0; a deleted one leaves it at -60.
        Assert.Equal(0f, Height(feed));

        Host("click Newsfeed/workingBlock");
        Assert.Equal("https://news.example/en", OpenedURL);
        Host("click Newsfeed/workingBlock/delete", "wait 1");
        Assert.False(feed.gameObject.activeSelf);
        // The deleted id is kept in SavedPreferences, which is what keeps the banner up after the
        // relaunch below.
        Assert.Equal(7, SavedPreferences.lastDeletedNewsID.currentValue);
        Assert.Empty(Exceptions);

        // A later start with the same news leaves the banner down.
        Relaunch();
        Host("click start", "wait 1", "click screen", "click confirmButton", "wait 3");
        Assert.Equal(-60f, Height(Live<Newsfeed>()));
    }

    [Fact]
    public void InFrenchTheBannerOpensTheFrenchAddress()
    {
        Feed("7");
        ToTheMenu("flag_fr");
        Host("click Newsfeed/workingBlock");
        Assert.Equal("https://news.example/fr", OpenedURL);
    }

    [Fact]
    public void AnUnreachableFeedShowsTheTimedNotice()
    {
        // No Feed call was made, so no feed file exists and the request fails.
        var feed = ToTheMenu("flag_en");
        Assert.True(feed.errorBlock.activeSelf);
        Assert.False(feed.workingBlock.activeSelf);
        Assert.Equal(MSG.getWord("noInternetConnexion"), feed.TXT_noInternet.text);
        // The error notice closes the whole feed on its own after its delay.
        Host("wait 8");
        Assert.False(feed.gameObject.activeSelf);
        Assert.Empty(Exceptions);
    }
}
