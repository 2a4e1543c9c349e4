// The main menu's scene (MenuBase) and the game scene's pause menu, which is the same menu: what their file holds beyond
// the references that the stand-in fills. The menu's lines are objects named "line" + id (ButtonLine.initFirst reads the
// id from the name) with their Text and Button; the custom game's setting blocs are objects named "bloc" (ButtonBloc
// renumbers them); each line, bloc, flag and link button calls its script's OnPointerClick / OnPointerEnter / OnPointerExit
// from its Button and EventTrigger.
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    /// <summary>The lines that MenuBase.MenuButtonAction answers: the pages' lines 0-8, the links and credits 20-25 (22 is back), reset 26, start 27.</summary>
    static readonly int[] MenuLineIds = Enumerable.Range(0, 9).Concat(Enumerable.Range(20, 8)).ToArray();

    /// <summary>The custom game's setting pages have at most 14 settings (XANA on Lyoko).</summary>
    const int MenuBlocCount = 14;

    static partial void MenuScene()
    {
        var menu = (MenuBase)Engine.FindLive(typeof(MenuBase));
        MenuContent(menu);
        // The options page's language flags, one for each language of VarG.langagesListe.
        for (int i = 0; i < VarG.langagesListe.Count; i++)
        {
            var flag = Obj("flag_" + VarG.langagesListe[i], menu.flagSelection.transform, typeof(FlagButton)).GetComponent<FlagButton>();
            flag.SetupFlag(i);
            Pointer(flag.gameObject, flag, "OnClick");
        }
        // The other games' links: news, social network and trailer.
        var other = menu.graphInsideOGLoad;
        foreach (var button in new[] { other.gameNews, other.gameSocial, other.gameTrailer }) OnClick(button.gameObject, button, "OnPointerClick");
    }

    static partial void PauseMenu()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        // The game scene's object carries the graphics settings that the pause menu's options apply.
        Need<OptimizationManager>(game.gameObject);
        MenuContent(game.menuPause);
        PauseInventory();
    }

    /// <summary>What the menu's file holds, for the main menu and the pause menu alike.</summary>
    static void MenuContent(MenuBase menu)
    {
        // The layout fades as a whole (MenuBase.Awake takes its CanvasGroup).
        Need<CanvasGroup>(menu.layout);
        foreach (int id in MenuLineIds) Line(Obj("line" + id, menu.layout.transform));
        for (int i = 0; i < MenuBlocCount; i++) Bloc(menu.layout.transform);
        // The audio page: its holomap noise line and its three 0-100 volume sliders.
        var audio = menu.audioLayout;
        audio.buttonLine50.name = "line50";
        Line(audio.buttonLine50.gameObject);
        foreach (var slider in new[] { audio.musicSlider, audio.sfxSlider, audio.voiceSlider }) slider.maxValue = 100;
        // The popup's two buttons.
        OnClick(Obj("buttonConfirm", menu.popup.transform), menu.popup, "Confirm");
        OnClick(menu.popup.buttonCancel, menu.popup, "Cancel");

        void Line(GameObject go)
        {
            Need<Text>(go);
            var line = Need<ButtonLine>(go);
            Pointer(go, line, "OnPointerClick");
            menu.listeButtonLines.Add(line);
        }
        void Bloc(Transform parent)
        {
            // A setting's bloc: its coloured base, its picture, its level, its button and its text.
            var go = Obj("bloc", parent, typeof(Image));
            var bloc = go.AddComponent<ButtonBloc>();
            bloc.visual = Obj("visual", go.transform, typeof(Image)).GetComponent<Image>();
            bloc.visualColor = bloc.visual.gameObject.AddComponent<_2dxFX_ColorChange>();
            bloc.level = Obj("level", go.transform, typeof(Image)).GetComponent<Image>();
            bloc.TXT = Obj("TXT", go.transform, typeof(Text)).GetComponent<Text>();
            bloc.btt = Need<Button>(go);
            Pointer(go, bloc, "OnPointerClick");
            menu.listeButtonBlocs.Add(bloc);
        }
    }

    /// <summary>A menu button's calls: its click, and the pointer entering and leaving it (the description).</summary>
    static void Pointer(GameObject go, Object target, string click)
    {
        OnClick(go, target, click);
        OnEvent(go, EventTriggerType.PointerEnter, target, "OnPointerEnter");
        OnEvent(go, EventTriggerType.PointerExit, target, "OnPointerExit");
    }
}
