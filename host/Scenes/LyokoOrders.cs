// The prefabs of the orders given to the guides on Lyoko, as their files hold them beyond their scripts' references: the
// com card (its four menus, each a column of buttons that MenuCom fills and whose clicks go to the card), the superscan.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    /// <summary>The main menu's six slots (places, warriors, monsters, vehicles, strategies, actions); a list menu shows up
    /// to a sector's places, Carthage's twelve destinations and its last slot, "actions".</summary>
    const int MainMenuButtons = 6, ListMenuButtons = 24, MazeMenuButtons = 2;

    static partial void LyokoOrders()
    {
        // The com card: the content of each com window (its card and its rows, as every window's content), its four menus.
        Prefab("FContentPrefab/FComCartePrefab", go =>
        {
            Card(go.transform);
            var card = go.GetComponent<FComCartePrefab>();
            ComMenu(card.menuPrincipal, TypeMenu.principal, MainMenuButtons);
            ComMenu(card.menuSecondaire, TypeMenu.secondaire, ListMenuButtons);
            ComMenu(card.menuSecondaireD, TypeMenu.secondaireD, ListMenuButtons);
            ComMenu(card.menuCarthage, TypeMenu.maze, MazeMenuButtons);
            Need<Image>(card.symbole);
            Need<Animator>(card.symbole);
        });

        // The superscan: XANA's sign on it is animated.
        Prefab("FContentPrefab/FSuperscanPrefab", go =>
        {
            Card(go.transform);
            Need<Animator>(go.GetComponent<FSuperscanPrefab>().xanasigle);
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
