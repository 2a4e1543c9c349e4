// The game scene's file and the windows' contents, for the Lyoko connection, the transfer bar, scanning, virtualisation and
// energy: the objects that those windows find by name, the components their scripts get, the rows of their lists, and
// the calls their buttons make.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static partial void ConnectionScanEnergy()
    {
        // The connection's 3D grid is animated.
        Need<Animator>(GameObject.Find("grillesConnexion3D"));

        // The models that the link shows swap their warrior's mesh: the scanned warrior's, and the DNA analyses' (one or two).
        var transLG = GameObject.Find("transLG").GetComponent<TransLG>();
        var swap = Need<LG_3dSwap>(transLG);
        swap.LGModel_mf = Need<MeshFilter>(transLG.LGModel);
        swap.LGModel_mr = Need<MeshRenderer>(transLG.LGModel);
        foreach (var name in new[] { "analysisBasic3D", "analysisbugEarthCode3D", "analysisExchange3D", "analysisConfusion3D", "analysisFusion3D" })
            Model(Need<LG_3dSwap>(GameObject.Find(name)));

        // The weapon reload's arrow animation carries the script of its card, which its events call.
        var game = (GameScene)UnityStub.Engine.FindLive(typeof(GameScene));
        UnityEngine.Object.DestroyImmediate(game.flecheLaserAnmLOAD.gameObject);
        game.flecheLaserAnmLOAD = Need<Animator>(Piece<ReloadLwAnmScript>("flecheLaser"));

        // The memory analysis's camera is animated; its model swaps its warrior.
        Need<Animator>(game.memory3dCamLOAD);
        Model(game.memory3dModelLOAD);

        // The superscan's 3D tower: its two colour effects and its model are meshes.
        var superscan = (TourSuperscan)UnityStub.Engine.FindLive(typeof(TourSuperscan));
        foreach (var part in new[] { superscan.FxNew, superscan.FxCurrent, superscan.Modele }) Need<MeshRenderer>(part);

        // The surface sectors hold their materialisation codes (Carthage's come through its data flux): a warrior there is
        // devirtualised back to the scanners.
        foreach (var name in SurfaceSectors) GameObject.Find("GetTerritoire" + name).GetComponent<Territoire>().materCodesObtenus = true;

        // The transfer bar's four buttons, named as BtnTransf tells them apart: the bar slides in or out, the anomaly pop-ups
        // and the link's automatic closing are switched, the connection window opens or closes.
        var bar = GameObject.Find("BarreTransfert").transform;
        foreach (var name in new[] { "barreTransfert_btn", "barreTransfert_btn1", "barreTransfert_btn2", "barreTransfert_btn3" })
        {
            var button = Obj(name, bar, typeof(Button), typeof(BtnTransf));
            OnClick(button, button.GetComponent<BtnTransf>(), "Activer");
        }
    }

    /// <summary>The prefabs that those windows instantiate.</summary>
    static partial void ConnectionScanEnergyPrefabs()
    {
        // A warrior's animated model on Lyoko, in each season's costume (the clone's window shows it).
        foreach (var warrior in new[] { "aelita", "odd", "ulrich", "yumi", "william" })
            for (int costume = 3; costume <= 4; costume++) Prefab("SkinnedMeshPrefabs/" + warrior + "_S" + costume + "_Lyoko", go => Need<Animator>(go));
    }

    /// <summary>What those windows' contents hold beyond their cards.</summary>
    static partial void ConnectionScanEnergyViews(Dictionary<Type, Action<GameObject>> contents)
    {
        // The connection's seven squares, lit one after the other.
        Holds<FConnexionLyokoPrefab>(contents, connection => Squares(connection.carreaux));
        // The link: its nine cases (five for the warriors, then the sectors, devirtualisation, deferred virtualisation and
        // virtualisation tabs), each a button that shows its tab, the last one virtualising; the three scanners' cameras and
        // gauges; the squares of the frontier and of the virtualisation's background.
        Holds<FTransitionPrefab>(contents, link =>
        {
            var go = link.gameObject;
            Need<RawImage>(link.choiceLG);
            Need<Animator>(link.virtFond);
            Need<Image>(link.virtFond.barretteVerteSector);
            foreach (var part in new GameObject[] { link.tableauxBleus.gameObject, link.analysisDoneLight, link.analysisEnsemble.abase }) Need<Animator>(part);
            foreach (var part in new GameObject[] { link.anomalie, link.blob.gameObject, link.carrevert.gameObject, link.analysisEnsemble.grey }) Need<Image>(part);
            for (int i = 0; i < 9; i++)
            {
                var tab = Piece<TransfCase>("case" + i, go.transform);
                tab.num = i;
                Need<Image>(tab);
                OnClick(tab.gameObject, tab, i == 8 ? "caseVirtualizer" : "caseNumberVirt");
                link.transfcases.Add(tab);
            }
            for (int i = 0; i < 3; i++)
            {
                link.camListe.Add(Obj("scanCam" + i, go.transform, typeof(Image), typeof(Animator)));
                link.scanJaugesListe.Add(Obj("scanJauge" + i, go.transform, typeof(Animator)).GetComponent<Animator>());
            }
            for (int i = 0; i < 4; i++)
                link.tableauxJauges.tableauListe.Add(Obj("tableauJauge" + i, link.tableauxJauges.transform, typeof(Animator)).GetComponent<Animator>());
            // The virtualisation's background animation calls the link back through its events.
            Need<AnimationEvents>(link.virtFond);
            Squares(link.frontiereCarreauxSept);
            Squares(link.virtFond.carreauxSept);
        });

        // The scanners window: a panel for each of the three scanners.
        Holds<FScannersPrefab>(contents, scanners =>
        {
            for (int i = 0; i < 3; i++) scanners.scannersListe.Add(Piece<ScannerObject>("scanner" + i, scanners.transform));
        });
    }

    /// <summary>A model that swaps a warrior's mesh: its first and second meshes.</summary>
    static void Model(LG_3dSwap model)
    {
        if (model.LGModel_mf != null) return;
        model.LGModel_mf = Obj("model", model.transform, typeof(MeshFilter), typeof(MeshRenderer)).GetComponent<MeshFilter>();
        model.LGModel_mr = model.LGModel_mf.GetComponent<MeshRenderer>();
        model.LGModel2_mf = Obj("model2", model.transform, typeof(MeshFilter), typeof(MeshRenderer)).GetComponent<MeshFilter>();
        model.LGModel2_mr = model.LGModel2_mf.GetComponent<MeshRenderer>();
    }

    /// <summary>The seven animated squares of a CarreauxSept.</summary>
    static void Squares(CarreauxSept squares)
    {
        for (int i = 0; i < 7; i++) squares.listeAnimsCarreaux.Add(Obj("carreau" + i, squares.transform, typeof(Animator)).GetComponent<Animator>());
    }
}
