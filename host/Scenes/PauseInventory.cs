// The pause menu's inventory page, in the game scene's file: a slot for each item of the game (InventoryItem.liste), in
// the inventory's panel. A slot is named "bloc" (ButtonItem renumbers them) and holds its coloured base, its picture and
// its Button and Text; it calls its script's OnPointerClick / OnPointerEnter / OnPointerExit as the menu's lines do.
using UnityEngine;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    static partial void PauseInventory()
    {
        var menu = ((GameScene)Engine.FindLive(typeof(GameScene))).menuPause;
        for (int i = 0; i < InventoryItem.liste.Count; i++)
        {
            var go = Obj("bloc", menu.inventoryBG.transform, typeof(Image));
            var item = go.AddComponent<ButtonItem>();
            item.visual = Obj("visual", go.transform, typeof(Image)).GetComponent<Image>();
            item.visualColor = item.visual.gameObject.AddComponent<_2dxFX_ColorChange>();
            item.TXT = Obj("TXT", go.transform, typeof(Text)).GetComponent<Text>();
            item.btt = Need<Button>(go);
            Pointer(go, item, "OnPointerClick");
            menu.listeButtonItems.Add(item);
        }
    }
}
