// The intro's scene file: the language panel's flags (one for each language, with its id), the screen and confirm
// buttons, and the filters' system that the game keeps from here on: its canvas (GameScene finds it by name) and the
// transition's fading group on the transition's own object (lancer gets it there, TerminerInit through its field).
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static partial class SceneTable
{
    static partial void IntroScene()
    {
        var intro = Object.FindObjectOfType<IntroScene>();
        for (int i = 0; i < VarG.langagesListe.Count; i++)
        {
            var flag = Obj("flag_" + VarG.langagesListe[i], intro.langageSelection.transform, typeof(FlagButton)).GetComponent<FlagButton>();
            flag.SetupFlag(i);
            OnClick(flag.gameObject, flag, "OnClick");
            OnEvent(flag.gameObject, EventTriggerType.PointerEnter, flag, "OnPointerEnter");
            OnEvent(flag.gameObject, EventTriggerType.PointerExit, flag, "OnPointerExit");
        }
        OnClick(Obj("screen", intro.transform), intro, "clickScreen");
        OnClick(intro.confirmButton, intro, "clickButton");

        var filters = Object.FindObjectOfType<FiltresSystem>();
        Need<Canvas>(filters);
        filters._fTransition.canvasGroup = Need<CanvasGroup>(filters._fTransition);
    }
}
