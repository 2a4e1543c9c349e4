// The launcher's scene file: the button template that SetValues copies for each screen mode and quality level (a label
// and a toggle, kept inactive: each copy is switched on), the windowed-mode button and the start button.
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static partial void LauncherScene()
    {
        var launcher = Object.FindObjectOfType<LauncherScene>();
        var template = launcher.launcherButtonPrefab;
        Obj("Text", template.transform, typeof(Text));
        Need<Toggle>(template);
        template.SetActive(false);
        OnClick(Obj("windowedMode", launcher.transform), launcher, "SetWindowedMode");
        OnClick(Obj("start", launcher.transform), launcher, "BtnClicStart");
    }
}
