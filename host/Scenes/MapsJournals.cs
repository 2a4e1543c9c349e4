// The maps, communications and journals' windows (the virtual and city maps, the phone, Kadikeon, the satellites, the web,
// the diaries, Jeremy's files, the CD player's programs...): what the game scene and their prefabs' files hold beyond their
// scripts' references (their buttons with the calls and arguments that the files give them, the rows of their lists).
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
        // Franz Hopper's diary: its 3D book is animated. The city's 3D map zooms by its animation.
        Need<Animator>(game.journalFranz3D_LOAD);
        Need<Animator>(game.cityMap3DLOAD);
    }

    static partial void MapsJournalsPrefabs(Dictionary<Type, Action<GameObject>> contents)
    {
        // The phone: the portrait that slides in when a call is answered, and its keys, each giving its code to the keypad
        // (0-9 the digits, 10 '#', 11 '*', 12 call, 13 back, 14 hang up, 15 scrambler, 16-18 the lists, 20 locate); the
        // digits are the keypad's list of buttons.
        contents[typeof(FTelephonePrefab)] = go =>
        {
            var phone = go.GetComponent<FTelephonePrefab>();
            Need<Image>(phone.slidePortrait);
            var keys = new[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "hash", "star", "call", "back", "hangUp", "scrambler", "numbers", "voices", "hideList", "", "locate" };
            for (int code = 0; code < keys.Length; code++)
            {
                if (keys[code] == "") continue;
                var key = Obj("phone_" + keys[code], go.transform);
                OnClick(key, phone, "telephone_boutonNum", code);
                if (code < 10) phone.buttonList.Add(key);
            }
        };
        // Kadikeon's buttons: each tells its number by its name.
        contents[typeof(FKadikeonPrefab)] = go =>
        {
            for (int i = 0; i < 4; i++)
            {
                var button = Obj("kadikeon_btn" + i, go.transform, typeof(BtnAction));
                OnClick(button, button.GetComponent<BtnAction>(), "Btn");
            }
        };
        // The city map's phone search bar.
        contents[typeof(FCarteVillePrefab)] = go => Need<Image>(go.GetComponent<FCarteVillePrefab>().phoneBar);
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
        // The satellite control panel: a mark for each of the nine satellites, each a button that chooses it.
        contents[typeof(FSatControlPrefab)] = go =>
        {
            var panel = go.GetComponent<FSatControlPrefab>();
            for (int i = 0; i < 9; i++)
            {
                var mark = Obj("sat" + i, go.transform);
                OnClick(mark, panel, "selectionnerSat_fromBtn", i);
                panel.CrdSats.Add(mark.transform);
            }
        };

        // The diary's decryption: its tiles fade in as one group.
        contents[typeof(FJournalDecryptPrefab)] = go => Need<CanvasGroup>(go.GetComponent<FJournalDecryptPrefab>().ensemble);
        // Franz's video diary: its play/pause button shows its state by its picture.
        contents[typeof(FJournalVideoFranzPrefab)] = go => Need<Image>(go.GetComponent<FJournalVideoFranzPrefab>().btnPlayPause);
        // The CD player's background picture tells the loaded program.
        contents[typeof(FLecteurCDPrefab)] = go => Need<Image>(go.GetComponent<FLecteurCDPrefab>().cdFondAppli);
        // Jeremy's files: ten file buttons, each appearing in turn and opening its file (0 the vocal synthesiser, 1-9 a picture).
        contents[typeof(FFichiersLorrizoPrefab)] = go =>
        {
            var files = go.GetComponent<FFichiersLorrizoPrefab>();
            for (int i = 0; i < 10; i++)
            {
                var file = Obj("file" + i, go.transform, typeof(Animator));
                OnClick(file, files, "clickLorrizoFile", i);
                files.listeFilesButtons.Add(file.GetComponent<Animator>());
            }
        };
        // The picture viewer: the picture and the photo fade in as groups.
        contents[typeof(FPictureViewerPrefab)] = go =>
        {
            var viewer = go.GetComponent<FPictureViewerPrefab>();
            Need<CanvasGroup>(viewer.fileSprite);
            Need<CanvasGroup>(viewer.photoEnsemble);
        };
        // The pictures that Jeremy's files open, each a sprite of its sheet, found by name (blank here, as all art).
        foreach (var name in new[] { "AelitaPapers_studentCard", "AelitaPapers_canada", "AelitaPapers_france", "AelitaPapers_carteVitale", "AelitaPapers_djRelax",
            "lorrizoFiles_friends", "lorrizoFiles_aelitaXlorrizo", "lorrizoFiles_odd", "lorrizoFiles_ulrichYumi" })
            Engine.RegisterAsset("BitmapContent/Spritesheet/sps_" + name.Substring(0, name.IndexOf('_')) + "/sps_" + name, asset => { });
        // A virtual heart's title bar is its label (the core's name).
        Prefab("Autres/ConnexionCoeur_UpperBar", go => Need<Text>(go));
    }
}
