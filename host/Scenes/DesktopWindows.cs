// The desktop's windows as the terminal opens them: what the game scene and their views' files (FContentPrefab/F*Prefab)
// hold beyond their scripts' references, where opening or closing a window reads it and no family's file gives it. Views
// that another family's jobs use more fully get only what their opening and closing need here.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityStub;

public static partial class SceneTable
{
    static partial void DesktopScene()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        // The windows' container is the desktop's area (the interface canvas's reference size), within which a window is dragged.
        Need<RectTransform>(GameObject.Find("fenetresContainer")).sizeDelta = new Vector2(1920f, 1080f);
        // The transporter's 3D camera is animated.
        Need<Animator>(game.transporter3D_camLOAD);
        // The light that Aelita's visual tilts.
        Obj("DirectionalLightUHD", null, typeof(Light));
        // The subtitles' banners, hidden until a voice speaks; the factory's voice (the return to the past's cinematic) has
        // its English clip.
        var subtitles = Obj("SubtitleManager", null, typeof(SubtitleManager)).GetComponent<SubtitleManager>();
        for (int i = 0; i < 3; i++)
        {
            var banner = Piece<SubtitleBanner>("banner" + i, subtitles.transform);
            banner.gameObject.SetActive(false);
            subtitles.bannersOnLoad.Add(banner);
        }
        var stage = (RealWorldStage)Engine.FindLive(typeof(RealWorldStage));
        stage.playVoice.AudioClipList.Add(Resources.Load<AudioClip>("franz_weAreGoing_EN"));
    }

    static partial void DesktopWindows(Dictionary<Type, Action<GameObject>> contents)
    {
        // The transporter's map is animated.
        Holds<FTransporteurPrefab>(contents, view => Need<Animator>(view));
    }
}
