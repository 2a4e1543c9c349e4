using System;
using UnityEngine;
using UnityStub;
using Xunit;

/// <summary>Job 11, the pause menu: the top "menu" button or Escape pauses the game, its inventory page shows what the
/// player owns, its options page the settings, back resumes.</summary>
public class GameSceneTests : GameStart
{
    static MenuBase Pause { get { return Game.menuPause; } }

    static ButtonLine Line(int id) { return Pause.listeButtonLines.Find(line => line.id == id); }

    /// <summary>The 3D preview of an owned item, under the pause menu's preview container.</summary>
    static GameObject Preview(InventoryItem item) { return GameObject.Find("previewItemContainer").transform.Find(item.nom + "Prefab").gameObject; }

    [Fact]
    public void TheMenuButtonPausesOnTheInventoryTheOptionsFollowAndBackResumes()
    {
        NewGame();
        Host("click menu", "wait 1");
        Assert.True(VarG.modePause);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Pause.gameObject.activeSelf);
        // The fictional clock stands still, the play time runs on.
        DateTime clock = VarG.fictionalTime;
        float played = VarG.gameTime;
        Host("wait 2");
        Assert.Equal(clock, VarG.fictionalTime);
        Assert.Equal(2f, VarG.gameTime - played, 1);

        // The inventory: a game starts with Jeremy's phone, in the first slot, described, its preview shown; the other slots
        // are empty.
        Assert.Equal(MenuBaseModes.inventory, MenuBase.currentMenuMode);
        Assert.True(Pause.listeButtonItems[0].gameObject.activeSelf);
        Assert.True(Pause.listeButtonItems[0].bt.interactable);
        Assert.False(Pause.listeButtonItems[1].bt.interactable);
        Assert.Equal(InventoryItem.phoneJeremy.GetNomTraduit(), Pause.inventoryDESCR_TXT.text);
        Assert.True(Preview(InventoryItem.phoneJeremy).activeSelf);

        Host("click line24", "wait 1");
        Assert.Equal(MenuBaseModes.options, MenuBase.currentMenuMode);
        Assert.Equal(MSG.getWord("quitterp") + "_", Line(8).texte.text);
        Assert.False(Pause.listeButtonItems[0].gameObject.activeSelf);

        Host("click line22", "wait 1");
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Pause.gameObject.activeSelf);
        Assert.True(VarG.fictionalTime > clock);
        NoFault();
    }

    [Fact]
    public void EscapePausesAndResumesButNotBeforeTheInterfaceHasLoadedNorOverADetailScreen()
    {
        GameStarting();
        Host("key Escape");
        Assert.False(VarG.modePause);

        Loading();
        RealWorldStage.instance.realInfoScreen.currentScreen = RealInfoScreenType.tabInfo;
        Host("key Escape");
        Assert.False(VarG.modePause);
        RealWorldStage.instance.realInfoScreen.currentScreen = RealInfoScreenType.nothing;

        Host("key Escape");
        Assert.True(VarG.modePause);
        Assert.True(Game.mainCamMENU.enabled);
        Assert.False(Game.mainCam.enabled);
        Host("key Escape");
        Assert.False(VarG.modePause);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Game.mainCam.enabled);
        NoFault();
    }

    [Fact]
    public void AnItemPickedUpGetsItsSlotAndAClickDescribesItWhileAnEmptySlotAnswersNothing()
    {
        NewGame();
        // Jeremy's glasses, picked up in the lab as the lab's objects give them (InteractiveElement).
        InventoryManager.AddItem(InventoryItem.glassesJeremy);
        Host("key Escape", "wait 1");
        Assert.True(Pause.listeButtonItems[1].bt.interactable);
        Assert.False(Pause.listeButtonItems[2].bt.interactable);

        Host("click inventoryBG/bloc1");
        Assert.Equal(1, MenuBase.selectedInventoryItem);
        Assert.Equal(InventoryItem.glassesJeremy.GetNomTraduit(), Pause.inventoryDESCR_TXT.text);
        Assert.True(Preview(InventoryItem.glassesJeremy).activeSelf);
        Assert.False(Preview(InventoryItem.phoneJeremy).activeSelf);

        Host("click inventoryBG/bloc2");
        Assert.Equal(1, MenuBase.selectedInventoryItem);
        Assert.Equal(InventoryItem.glassesJeremy.GetNomTraduit(), Pause.inventoryDESCR_TXT.text);
        Host("key Escape");
        NoFault();
    }
}
