// The desktop's windows as the terminal opens them: what their views' files (FContentPrefab/F*Prefab) and the game scene
// hold beyond their scripts' references, where opening or closing a window reads it. Views that another family's jobs
// use more fully get only what their opening and closing need here.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    static partial void DesktopScene()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        // The windows' container is the desktop's area (the interface canvas's reference size), within which a window is dragged.
        Need<RectTransform>(GameObject.Find("fenetresContainer")).sizeDelta = new Vector2(1920f, 1080f);
        // The battle windows' cameras draw into the scene's render textures, one pair for each of the five battles.
        for (int i = 0; i < 5; i++)
        {
            game.targetTextureBattleCamLOAD.Add(new RenderTexture(256, 256, 0));
            game.targetTextureBattleCARDSCamLOAD.Add(new RenderTexture(256, 256, 0));
        }
        // The Lyoko connection's 3D grid is animated.
        Need<Animator>(GameObject.Find("grillesConnexion3D"));
        // The transporter's 3D camera is animated.
        Need<Animator>(game.transporter3D_camLOAD);
        // Immu's room: its first clue is a tower whose mesh carries the spot's shader, animated; its second clue is animated.
        var clue = Need<EasterEgg3D>(game.room3DLOAD);
        clue.anm = Need<Animator>(clue);
        clue.towerMesh = Obj("tower", clue.transform, typeof(MeshRenderer)).GetComponent<MeshRenderer>();
        Need<Animator>(game.room3D2LOAD);
        // The cryptosmasher's 3D lock and Franz's diary's 3D book are animated.
        Need<Animator>(game.crypto3D_LOAD);
        Need<Animator>(game.journalFranz3D_LOAD);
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
        // The picture viewer fades its picture and its photo in once loaded.
        View<FPictureViewerPrefab>(contents, view =>
        {
            Need<CanvasGroup>(view.fileSprite);
            Need<CanvasGroup>(view.photoEnsemble);
        });
        // Jeremy's files: the ten file buttons appear one by one.
        View<FFichiersLorrizoPrefab>(contents, view =>
        {
            if (view.listeFilesButtons.Count == 0)
                for (int i = 0; i < 10; i++) view.listeFilesButtons.Add(Obj("file" + i, view.transform, typeof(Animator)).GetComponent<Animator>());
        });
        // The diary's decryption: its tiles' group fades in.
        View<FJournalDecryptPrefab>(contents, view => Need<CanvasGroup>(view.ensemble));
        // Franz's video diary: its play button shows the play or pause picture.
        View<FJournalVideoFranzPrefab>(contents, view => Need<Image>(view.btnPlayPause));
        // The scanners' window: the factory's three scanners.
        View<FScannersPrefab>(contents, view =>
        {
            if (view.scannersListe.Count == 0)
                for (int i = 0; i < 3; i++) view.scannersListe.Add(Piece<ScannerObject>("scanner" + i, view.transform));
        });
        // The superscan's XANA sign, the transporter's map and the phone's voice web are animated.
        View<FSuperscanPrefab>(contents, view => Need<Animator>(view.xanasigle));
        View<FTransporteurPrefab>(contents, view => Need<Animator>(view));
        View<FTelephonePrefab>(contents, view => Need<Animator>(view.mvoix_toile));
        // A battle's camera pivot carries its camera.
        Prefab("Autres/PIVOT_CamCombatPrefab", go => Need<PivotCam>(go).camN = Obj("camN", go.transform, typeof(Camera)).GetComponent<Camera>());
        // The superscan's 3D tower: its beams (the new and the current colour) are meshes.
        Prefab("TourSuperscan", go =>
        {
            var tower = go.GetComponent<TourSuperscan>();
            Need<MeshRenderer>(tower.FxNew);
            Need<MeshRenderer>(tower.FxCurrent);
        });
        // The link: its nine cases (the warriors, then the other tabs), its animated and tinted parts, the scanners' cameras
        // and gauges.
        View<FTransitionPrefab>(contents, view =>
        {
            if (view.transfcases.Count == 0)
                for (int i = 0; i < 9; i++)
                {
                    var tab = Piece<TransfCase>("case" + i, view.transform);
                    tab.num = i;
                    Need<Image>(tab);
                    view.transfcases.Add(tab);
                }
            foreach (var part in new GameObject[] { view.tableauxBleus.gameObject, view.analysisDoneLight, view.analysisEnsemble.abase }) Need<Animator>(part);
            foreach (var part in new GameObject[] { view.anomalie, view.blob.gameObject, view.carrevert.gameObject, view.analysisEnsemble.grey }) Need<Image>(part);
            // The three scanners' cameras and gauges.
            if (view.camListe.Count == 0)
                for (int i = 0; i < 3; i++)
                {
                    view.camListe.Add(Obj("scanCam" + i, view.transform, typeof(Image), typeof(Animator)));
                    view.scanJaugesListe.Add(Obj("scanJauge" + i, view.transform, typeof(Animator)).GetComponent<Animator>());
                }
        });
        // Kiwi's help buttons, named as each finds its link: the help screen, the questions page, the bug report form.
        View<FKiwiPrefab>(contents, view =>
        {
            if (view.listeBTN.Count == 0)
                foreach (var name in new[] { "help", "faq", "bugreport" })
                {
                    var button = Piece<ButtonHelp>(name, view.transform);
                    OnClick(button.gameObject, button, "OnHelpButtonClick");
                    view.listeBTN.Add(button);
                }
        });
        // The city map's phone search bar fades out as it opens.
        View<FCarteVillePrefab>(contents, view => Need<Image>(view.phoneBar));
        // The CD player: its program's background picture.
        View<FLecteurCDPrefab>(contents, view => Need<Image>(view.cdFondAppli));
    }

    /// <summary>What the view of type T holds, after what another part of the table gives it (a list's rows are given once).</summary>
    static void View<T>(Dictionary<Type, Action<GameObject>> contents, Action<T> content) where T : Component
    {
        Action<GameObject> before;
        contents.TryGetValue(typeof(T), out before);
        contents[typeof(T)] = go => { before?.Invoke(go); content(go.GetComponent<T>()); };
    }
}
