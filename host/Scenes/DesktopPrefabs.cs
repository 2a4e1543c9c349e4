// The desktop's prefabs: the window (Autres/Fenetre), the windows' contents (FContentPrefab/F*Prefab) with their cards
// and rows, and the help overlay's category button: what their files hold beyond their scripts' references.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static partial class SceneTable
{
    static partial void DesktopPrefabs()
    {
        // The window: its trigger, pointer check and sound on its root, its title, its highlights, bars and corners as
        // images; its top-left icon minimises or restores it, its top-right icon closes it.
        Prefab("Autres/Fenetre", go =>
        {
            var fenetre = go.GetComponent<Fenetre>();
            Need<EventTrigger>(go);
            Need<OverCheck>(go);
            Need<AudioSource>(go);
            Need<Text>(fenetre.txtf);
            foreach (var g in new[] { fenetre.surbrillance, fenetre.surbrillanceInterne, fenetre.barreh, fenetre.barreb, fenetre.cbd, fenetre.cbg, fenetre.chg, fenetre.chd })
                Need<Image>(g);
            OnClick(fenetre.ihg, fenetre, "bhg_btn01");
            OnClick(fenetre.ihd, fenetre, "bhd_btn02");
            // Its frame drags it (the root carries the drag handler, which moves and raises the window it is on); its
            // bottom-left icon reduces or restores its size.
            Object.DestroyImmediate(fenetre.dragP.gameObject);
            fenetre.dragP = Need<DragPanel>(go);
            OnClick(fenetre.ibg, fenetre, "bhg_btn02");
        });

        // What some windows' contents hold beyond their cards.
        var contents = new Dictionary<Type, Action<GameObject>>
        {
            [typeof(FClimScPrefab)] = go => Need<Image>(go.GetComponent<FClimScPrefab>().lumiere),
            [typeof(FRvlpPrefab)] = go =>
            {
                var rvlp = go.GetComponent<FRvlpPrefab>();
                foreach (var t in new[] { rvlp.date, rvlp.decomptesec, rvlp.decomptemsec, rvlp.pointsTXT }) Need<Outline>(t);
            },
            // The clock's rows: a portrait for each warrior, the danger and waiting programs' tiles; its buttons: wait, the
            // arrow that unfolds it, the alarm's time that turns it off.
            [typeof(FHorlogePrefab)] = go =>
            {
                var clock = go.GetComponent<FHorlogePrefab>();
                OnClick(Obj("waitButton", go.transform), clock, "TempWaitButtonClick");
                OnClick(clock.buttonScale, clock, "OnClickGoDown");
                OnClick(clock.alarmTimeTXT.gameObject, clock, "DisableAlarmClick");
                for (int i = 0; i < 9; i++)
                {
                    clock.clockPortraits.Add(Piece<ClockPortrait>("portrait" + i, go.transform));
                    clock.dangerBlock.Add(Piece<ClockDanger>("danger" + i, go.transform));
                    clock.programWait.Add(Piece<ClockWaitProgram>("program" + i, go.transform));
                }
            },
            // The web connection's four buttons, each with its label.
            [typeof(FConnexionWebPrefab)] = go =>
            {
                var web = go.GetComponent<FConnexionWebPrefab>();
                for (int i = 0; i < 4; i++)
                {
                    var button = Obj("button" + i, go.transform, typeof(Button));
                    web.buttons.Add(button.GetComponent<Button>());
                    web.textButtons.Add(Obj("text", button.transform, typeof(Text)).GetComponent<Text>());
                }
            },
            // The lift's direction arrow (hidden until the cab moves) fades and turns; Immu's room opens from its circle.
            [typeof(FElevatorPrefab)] = go =>
            {
                var arrow = go.GetComponent<FElevatorPrefab>().arrow;
                Need<Image>(arrow);
                Need<Animator>(arrow);
                arrow.SetActive(false);
            },
            [typeof(FLiaisonPrefab)] = go => OnClick(go.GetComponent<FLiaisonPrefab>().circlePress, go.GetComponent<FLiaisonPrefab>(), "DoPressCircle"),
            [typeof(FOvervehiculePrefab)] = go => Need<CurrentActionLink>(go.GetComponent<FOvervehiculePrefab>().overvAnm),
            // The video diary: a click on its panel shows the next step; its quit panel asks yes (forget the tutorial and
            // close) or no.
            [typeof(FJournalVideoLorrizoPrefab)] = go =>
            {
                var diary = go.GetComponent<FJournalVideoLorrizoPrefab>();
                OnClick(diary.panelClick, diary, "suite1");
                diary.panelQuitYesTXT.transform.SetParent(diary.panelQuit.transform, false);
                diary.panelQuitNoTXT.transform.SetParent(diary.panelQuit.transform, false);
                OnClick(diary.panelQuitYesTXT.gameObject, diary, "forgetTutoFermer1");
                OnClick(diary.panelQuitNoTXT.gameObject, diary, "cachePopupQuit1");
            },
            // The television's pictures: the first is the one it shows when it has no news (blank here, as all art).
            [typeof(FTelevisionPrefab)] = go => go.GetComponent<FTelevisionPrefab>().ImagesInfo.Add(Resources.Load<Sprite>("tvImgInfo")),
            [typeof(FVisuelUHDPrefab)] = go => Need<CanvasGroup>(go.GetComponent<FVisuelUHDPrefab>().unstableBox),
        };
        CarthageContents(contents);
        MapsJournalsPrefabs(contents);
        ConnectionScanEnergyViews(contents);
        DesktopWindows(contents);
        LyokoViews(contents);
        // Each window's content (named after its window's class), with its cards.
        foreach (var field in typeof(ActionsF).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (!typeof(ActionsF).IsAssignableFrom(field.FieldType)) continue;
            string name = "F" + field.FieldType.Name.Substring("Actions".Length) + "Prefab";
            Prefab("FContentPrefab/" + name, go =>
            {
                Card(go.transform);
                var content = go.GetComponent<FContentPrefab>();
                if (content != null && contents.TryGetValue(content.GetType(), out var more)) more(go);
            });
        }

        // The help overlay's category button: its background button, which shows the category's name.
        Prefab("UI/CategoryReadmeBtn", go => Obj("label", Obj("bg", go.transform, typeof(Image), typeof(Button)).transform, typeof(Text)));
    }

    /// <summary>The game cards under that object: each shows itself through its own image and animator, and links to a
    /// guide only while it shows one (its file links none).</summary>
    static void Card(Component holder)
    {
        // Its polymorph effect calls back the card it sits on (the file's own reference, not a card of its own).
        foreach (var card in holder.GetComponentsInChildren<CarteGraph>(true))
        {
            if (card == null || card.effetPolymorphe == null || card.effetPolymorphe.cg == card) continue;
            Unset(card.effetPolymorphe, "cg");
            card.effetPolymorphe.cg = card;
        }
        foreach (var card in holder.GetComponentsInChildren<CarteGraph>(true))
        {
            Need<Image>(card);
            Need<Animator>(card);
            // Its modifier label (a warrior's DNA state) is a tinted image.
            if (card.modificateur != null) Need<Image>(card.modificateur);
            if (card.GUIDEref == null) continue;
            Object.DestroyImmediate(card.GUIDEref.gameObject);
            card.GUIDEref = null;
        }
    }
}
