// Lyoko's orders and battles as their files hold them beyond their scripts' references: the com card (its four menus, each
// a column of buttons that MenuCom fills and whose clicks go to the card, and the maze's moves), the battle scene, its cards and camera, the game
// scene's render textures of the battle windows.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    /// <summary>The main menu's six slots (places, warriors, monsters, vehicles, strategies, actions); a list menu shows up
    /// to a sector's places, Carthage's twelve destinations and its last slot, "actions".</summary>
    const int MainMenuButtons = 6, ListMenuButtons = 24, MazeMenuButtons = 2;

    /// <summary>The battle windows that ActionsF creates (combat0 to combat4): each renders its battle through a texture of its own.</summary>
    const int BattleWindows = 5;

    /// <summary>What the game scene's file holds for the battles: each battle window's two render textures (its 3D view and its
    /// cards' view), by the window's number.</summary>
    static partial void LyokoScene()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        for (int i = 0; i < BattleWindows; i++)
        {
            game.targetTextureBattleCamLOAD.Add(new RenderTexture(256, 256, 0) { name = "battleCam" + i });
            game.targetTextureBattleCARDSCamLOAD.Add(new RenderTexture(256, 256, 0) { name = "battleCardsCam" + i });
        }
    }

    /// <summary>The com card: the content of each com window (its card and rows, as every window's content) holds its four menus.</summary>
    static partial void LyokoViews(Dictionary<Type, Action<GameObject>> contents)
    {
        Holds<FComCartePrefab>(contents, card =>
        {
            ComMenu(card.menuPrincipal, TypeMenu.principal, MainMenuButtons);
            ComMenu(card.menuSecondaire, TypeMenu.secondaire, ListMenuButtons);
            ComMenu(card.menuSecondaireD, TypeMenu.secondaireD, ListMenuButtons);
            ComMenu(card.menuCarthage, TypeMenu.maze, MazeMenuButtons);
            // The maze menu's moves, each giving the card its index (MazeAction: 0 forward, 1 back, 2 left, 3 right, 4 stop)
            // and lit while its move is the warrior's next one.
            var moves = new[] { MazeMoveAction.forward, MazeMoveAction.back, MazeMoveAction.left, MazeMoveAction.right, MazeMoveAction.stop };
            for (int i = 0; i < moves.Length; i++)
            {
                var move = Piece<BtnMaze>(moves[i].ToString(), card.menuCarthage.transform);
                move.mazeAction = moves[i];
                OnClick(move.gameObject, card, "MazeAction", i);
                card.mazeButtons.Add(move);
            }
            Need<Image>(card.symbole);
            Need<Animator>(card.symbole);
        });
    }

    static partial void LyokoOrders()
    {
        // The battle scene: the two sides' big position markers; the places of the cards of each side (Lorrizo's, XANA's, up
        // to six each as the scene shrinks them to fit, and the vehicles'), each a hidden image; its four texts (the versus
        // sign, the attack's name, the general and the critical texts), animated, the versus sign an image.
        Prefab("Autres/CombatScenePrefab", go =>
        {
            var combat = go.GetComponent<CombatScene>();
            Card(go.transform);
            Need<Image>(combat.LorrizoPosBig);
            Need<Image>(combat.XanaPosBig);
            foreach (var side in new[] { (combat.CartesPosLorrizo, combat.conteneurLorrizoResize, 6), (combat.CartesPosXana, combat.conteneurXanaResize, 6), (combat.CartesPosOverV, combat.conteneurOverVResize, 3) })
            {
                for (int i = 0; i < side.Item3; i++) side.Item1.Add(Obj("cartePos" + i, side.Item2, typeof(Image)).transform);
            }
            Need<Image>(combat.versusTxt);
            Unset(combat.versusTxt, "anim");
            combat.versusTxt.anim = Need<Animator>(combat.versusTxt);
            foreach (var text in new[] { combat.attackTxt, combat.generalTxt, combat.criticTxt })
            {
                Unset(text, "anim", "TXT");
                text.anim = Need<Animator>(text);
                text.TXT = Need<Text>(text);
            }
        });
        // A game card (the battles' cards are copies of it): its face and back are images.
        Prefab("Autres/CarteGraph", go =>
        {
            Card(go.transform);
            Need<Image>(go.GetComponent<CarteGraph>().backFace);
        });

        // A battle's camera pivot: the battle's 3D view is its camera's.
        Prefab("Autres/PIVOT_CamCombatPrefab", go =>
        {
            var pivot = Need<PivotCam>(go);
            pivot.camN = Obj("camN", go.transform, typeof(Camera)).GetComponent<Camera>();
        });
    }

    /// <summary>A menu of the com card: its panel (an image that slides in), its buttons btn0, btn1 ... each with its label,
    /// its cross (a click on it drops the order) and its gauges; a click on a button gives the card its order.</summary>
    static void ComMenu(MenuCom menu, TypeMenu type, int buttons)
    {
        menu.typeM = type;
        Need<Image>(menu);
        for (int i = 0; i < buttons; i++)
        {
            var button = Obj("btn" + i, menu.transform, typeof(BtnCom)).GetComponent<BtnCom>();
            button.index = i;
            button.btn = Obj("btn", button.transform);
            button.txt = Obj("txt", button.transform, typeof(Text)).GetComponent<Text>();
            button.cross = Obj("cross", button.transform, typeof(Button));
            button.jaugeChargement = Obj("jaugeChargement", button.transform, typeof(Image)).GetComponent<Image>();
            button.jaugeQTE = Obj("jaugeQTE", button.transform, typeof(Animator), typeof(JaugeQTE)).GetComponent<JaugeQTE>();
            OnClick(button.gameObject, button, "Btn");
            OnClick(button.cross, button, "CrossBtn");
            menu.btnList.Add(button);
        }
    }
}
