// The maps, communications and journals' windows (the virtual and city maps, the phone, Kadikeon, the satellites, the web,
// the diaries, Jeremy's files, the CD player's programs...): what the game scene and their views' files hold beyond their
// scripts' references: their buttons with the calls and the arguments that the files give them, the rows of their lists.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;

public static partial class SceneTable
{
    static partial void MapsJournals()
    {
        var game = (GameScene)Engine.FindLive(typeof(GameScene));
        // Franz Hopper's diary's 3D book and the cryptosmasher's 3D lock are animated; the city's 3D map zooms by its animation.
        Need<Animator>(game.journalFranz3D_LOAD);
        Need<Animator>(game.crypto3D_LOAD);
        Need<Animator>(game.cityMap3DLOAD);
        // Franz Hopper's sphere on Lyoko faces the map's camera.
        Obj("faceCam", game.hopperSpherePrefab.transform, typeof(FaceCam));
    }

    static partial void MapsJournalsPrefabs(Dictionary<Type, Action<GameObject>> contents)
    {
        // The virtual map's locator: the sector's logo, shown as an image and animated while the search runs.
        Holds<FCarteVirtuellePrefab>(contents, map =>
        {
            Need<Image>(map.rawLocator.logo);
            Need<Animator>(map.rawLocator.logo);
        });
        // Franz Hopper's status: it shows itself by its animation; its button locates him on the virtual map.
        Holds<FFranzStatePrefab>(contents, state =>
        {
            Need<Animator>(state);
            OnClick(Obj("locateFranz", state.transform), state, "BTN_locateHopper");
        });
        // The phone: the portrait that slides in when a call is answered, its keys, each giving its code to the keypad
        // (0-9 the digits, 10 '#', 11 '*', 12 call, 13 back, 14 hang up, 15 scrambler, 16-18 the lists, 20 locate); the
        // digits are the keypad's list of buttons.
        Holds<FTelephonePrefab>(contents, phone =>
        {
            Need<Image>(phone.slidePortrait);
            // The voice changer's web is animated.
            Need<Animator>(phone.mvoix_toile);
            var keys = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "hash", "star", "call", "back", "hangUp", "scrambler", "numbers", "voices", "hideList", null, "locate" };
            for (int code = 0; code < keys.Length; code++)
            {
                if (keys[code] == null) continue;
                var key = Obj("phone_" + keys[code], phone.transform);
                OnClick(key, phone, "telephone_boutonNum", code);
                if (code < 10) phone.buttonList.Add(key);
            }
            // Once a warrior answers: a button for each place he can be sent to (the factory's floors, its arrival points and
            // the city's places, in the scene's order), and a quick call button for each warrior.
            var destinations = phone.phoneDestinationSystem;
            for (int i = 0; i < 24; i++)
            {
                var button = Piece<BtnComPhone>("destination" + i, destinations.transform);
                OnClick(button.gameObject, button, "Btn");
                destinations.boutonsDestinations.Add(button);
            }
            for (int i = 0; i < 7; i++)
            {
                var button = Piece<BtnQuickPhone>("quickPhone" + i, destinations.transform);
                Need<Image>(button.colorBg);
                OnClick(button.gameObject, button, "OnClick");
                destinations.boutonsRapides.Add(button);
            }
        });
        // Kadikeon's buttons: each tells its number by its name.
        Holds<FKadikeonPrefab>(contents, kadikeon =>
        {
            for (int i = 0; i < 4; i++)
            {
                var button = Obj("kadikeon_btn" + i, kadikeon.transform, typeof(BtnAction));
                OnClick(button, button.GetComponent<BtnAction>(), "Btn");
            }
        });
        // The city map's phone search bar.
        Holds<FCarteVillePrefab>(contents, map => Need<Image>(map.phoneBar));
        // A warrior's portrait in the city map's phone bar: its script, picture, animation and highlight, a button that shows
        // him on the map.
        Prefab("Autres/PortraitPhonePrefab", go =>
        {
            var portrait = Need<PortraitPhoneLoc>(go);
            Need<Image>(go);
            portrait.animator = Need<Animator>(go);
            portrait.additive = Obj("additive", go.transform, typeof(Image)).GetComponent<Image>();
            OnClick(go, portrait, "OnClick");
        });
        // The phone bar's slots, one for each warrior, where a portrait slides to at the end of its clip.
        Holds<FCarteVillePrefab>(contents, map =>
        {
            for (int i = 0; i < 7; i++)
            {
                var slot = Obj("portraitPos" + i, map.phoneBar);
                slot.transform.localPosition = new Vector3(100 * i, 0, 0);
                map.portraitPosList.Add(slot);
            }
        });
        // The satellite control panel: a mark for each of the nine satellites, each a button that chooses it.
        Holds<FSatControlPrefab>(contents, panel =>
        {
            for (int i = 0; i < 9; i++)
            {
                var mark = Obj("sat" + i, panel.transform);
                OnClick(mark, panel, "selectionnerSat_fromBtn", i);
                panel.CrdSats.Add(mark.transform);
            }
        });
        // The satellites' web page: its button that calls the control panel.
        Holds<FSatWebPrefab>(contents, web => OnClick(Obj("callSat", web.transform), web, "btnCallSat"));
        // The cryptosmasher that unlocks the panel: the five digits of the code it finds.
        Holds<FCryptoSmasherPrefab>(contents, crypto =>
        {
            for (int i = 0; i < 5; i++) crypto.listeChiffres.Add(Obj("digit" + i, crypto.transform, typeof(Image)).GetComponent<Image>());
        });
        // Kiwi's buttons, each set by its name (its link and label), opening its link (the help for "help").
        Holds<FKiwiPrefab>(contents, kiwi =>
        {
            foreach (var name in new[] { "help", "news", "progressionlog", "forumfr", "fb", "ask", "bugreport", "videos", "faq" })
            {
                var button = Piece<ButtonHelp>(name, kiwi.transform);
                OnClick(button.gameObject, button, "OnHelpButtonClick");
                kiwi.listeBTN.Add(button);
            }
        });

        // The diary's decryption: its tiles fade in as one group; the superscan shows the tower that gives its energy, with its
        // animated sign.
        Holds<FSuperscanPrefab>(contents, superscan => Need<Animator>(superscan.xanasigle));
        Holds<FJournalDecryptPrefab>(contents, decrypt => Need<CanvasGroup>(decrypt.ensemble));
        // Franz's video diary: its play/pause button shows its state by its picture and plays or stops the video.
        Holds<FJournalVideoFranzPrefab>(contents, video =>
        {
            Need<Image>(video.btnPlayPause);
            OnClick(video.btnPlayPause.gameObject, video, "playPause1");
        });
        // Franz's diary: its files on its seven bars, in the order of their effects (0 a picture, 1 a video, ..., 7 a picture),
        // the last bar holding two; each a button with its picture, which the diary's script sets and calls.
        Holds<FJournalFranzPrefab>(contents, diary =>
        {
            var bars = new[] { diary.listeFichiers0, diary.listeFichiers1, diary.listeFichiers2, diary.listeFichiers3, diary.listeFichiers4, diary.listeFichiers5, diary.listeFichiers6 };
            for (int i = 0; i < 8; i++) bars[Math.Min(i, 6)].Add(Obj("diaryFile" + i, diary.transform, typeof(Image), typeof(Button)).GetComponent<Button>());
        });
        // The CD player's background picture tells the loaded program.
        Holds<FLecteurCDPrefab>(contents, cd => Need<Image>(cd.cdFondAppli));
        // Jeremy's files: ten file buttons, appearing in turn, each opening its file (0 the vocal synthesiser, 1-9 a picture).
        Holds<FFichiersLorrizoPrefab>(contents, files =>
        {
            for (int i = 0; i < 10; i++)
            {
                var file = files.transform.Find("file" + i)?.gameObject ?? Obj("file" + i, files.transform);
                OnClick(file, files, "clickLorrizoFile", i);
                var appear = Need<Animator>(file);
                if (!files.listeFilesButtons.Contains(appear)) files.listeFilesButtons.Add(appear);
            }
        });
        // The picture viewer: the picture and the photo fade in as groups.
        Holds<FPictureViewerPrefab>(contents, viewer =>
        {
            Need<CanvasGroup>(viewer.fileSprite);
            Need<CanvasGroup>(viewer.photoEnsemble);
        });
        // The pictures that Jeremy's files open, each a sprite of its sheet, found by name (blank here, as all art).
        foreach (var name in new[] { "AelitaPapers_studentCard", "AelitaPapers_canada", "AelitaPapers_france", "AelitaPapers_carteVitale", "AelitaPapers_djRelax",
            "lorrizoFiles_friends", "lorrizoFiles_aelitaXlorrizo", "lorrizoFiles_odd", "lorrizoFiles_ulrichYumi" })
            Engine.RegisterAsset("BitmapContent/Spritesheet/sps_" + name.Substring(0, name.IndexOf('_')) + "/sps_" + name, asset => { });
        // A virtual heart: its centre locates the core's arena on the virtual map; its title bar is its label (the core's name);
        // its code field shows what is typed in its text parameters.
        Holds<FVirtualHeartPrefab>(contents, heart =>
        {
            OnClick(Obj("heartCentre", heart.transform), heart, "OnCenterClick");
            heart.inputField.textComponent = heart.inputField_textParameters;
        });
        Prefab("Autres/ConnexionCoeur_UpperBar", go => Need<Text>(go));
    }

    /// <summary>What the view of type T holds, besides what another part of the table gives it.</summary>
    static void Holds<T>(Dictionary<Type, Action<GameObject>> contents, Action<T> content) where T : Component
    {
        contents.TryGetValue(typeof(T), out var before);
        contents[typeof(T)] = go => { before?.Invoke(go); content(go.GetComponent<T>()); };
    }
}
