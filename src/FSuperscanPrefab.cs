/*
 * Drives the superscan window's UI for the tower on display. Its locate buttons forward to
 * ActionsF.superscan.localiserTour. Its callBox methods fill a character box with a body sprite,
 * portrait, animation and sound, but only when that character's guide points at the displayed
 * tower. Its blip checks trigger a blip on the superscan's 3D tower. Each method reads its state
 * from ActionsF.superscan, chiefly IDUniv_tour_aff (the id of the displayed tower), rather than
 * from fields stored here, so ActionsF.superscan must be set before any of them runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Most public fields, such as territoire_monde, tauxHP or etatTour, are not touched by this
/// class's own methods; the callBox methods use only box, boxAnimator, boxPortrait, boxLgBody and
/// LgBodyList.
/// </summary>
public class FSuperscanPrefab : FContentPrefab
{
    /// <summary>
    /// The callBox methods scan this list in order and take the first sprite whose name equals a
    /// prefix plus the character's costume name. Duplicate names therefore resolve to the earliest
    /// entry, and a miss leaves boxLgBody's previous sprite in place.
    /// </summary>
    public List<Sprite> LgBodyList = new List<Sprite>();

    public XanaSigle xanasigle;
    public Animator anim;
    public Text territoire_monde;
    public Text coordonnees;

    public Text infoTourTXT;
    public Text tauxHP;
    public Image etatTour;
    public Image etatTourCadre;

    public RawImage rawImage;

    /// <summary>
    /// HideInInspector keeps this public field out of the Inspector. The blip checks below do not
    /// use it; they go through ActionsF.superscan.graph.Tour3D instead.
    /// </summary>
    [HideInInspector]
    public TourSuperscan Tour3D;

    public GameObject box;
    public Animator boxAnimator;
    public Image boxPortrait;
    public Image boxLgBody;

    /// <summary>
    /// Locate button hook; all the work happens in ActionsF.superscan.localiserTour, and
    /// callLocateButtonVariant1 to callLocateButtonVariant7 make the identical call.
    /// </summary>
    public void callLocateButton()
    { ActionsF.superscan.localiserTour(); }

    /// <summary>
    /// Shows the box for one character only when the tower that character's guide can enter is the
    /// one on display. With IDUniv_tour_aff 3 and GetGuide().id_UNIV_tourEntrable 3, the box is
    /// filled and animated; with 5 instead, the method returns at once and the box, sprites and
    /// sound are left untouched. _goUp picks between the up-tower and down-tower animation and
    /// sound.
    /// </summary>
    public void callBox(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuide().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        // The name must match exactly; when nothing matches, the loop ends without assigning a
        // sprite.
        foreach (Sprite spk in LgBodyList) if (spk.name == "sps_superscan_" + _LG.getCostumeName()) { boxLgBody.sprite = spk; break; }
        // The portrait name wraps _LG.nom in a fixed prefix and suffix and is looked up in
        // GameScene.dnaPortrait_sp.
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + _LG.nom + "_3D", true);
        // The idle state is requested before the direction state below, so the direction Play call
        // is the last request this method makes to boxAnimator.
        boxAnimator.Play("superscanBoxIdle");

        if (_goUp)
        {
            boxAnimator.Play("superscanBoxGoUp");
            // The sound goes through the superscan window's shared audioSourceFenetre; PlayOneShot
            // lets it overlap any clip already playing there.
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("superscanBoxGoDown");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// Same steps as callBox, but the gate uses GetGuideVariantB() and the body sprite key uses
    /// getCostumeNameVariant(). The box is deactivated rather than activated, while its sprites and
    /// animator are still set.
    /// </summary>
    public void callBoxVariant1(LyokoGuerrier _LG, bool _goUp) {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantB().id_UNIV_tourEntrable) return;
        
        box.SetActive(false);
        foreach (Sprite spk in LgBodyList) {
            if (spk.name == "prefsSaved" + _LG.getCostumeNameVariant()) {
                boxLgBody.sprite = spk;
                break;
            }
        }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "arena" + _LG.nom + "UHDidle", true);
        boxAnimator.Play("erreurSectorVirt");

        if (_goUp) {
            boxAnimator.Play("Basic Ground");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        } else {
            boxAnimator.Play("indispoVersion");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }


    /// <summary>
    /// callBox flow gated on GetGuideVariantA() and keyed on getCostumeNameVariant(); it activates
    /// the box and passes false as getByName's last argument.
    /// </summary>
    public void callBoxVariant2(LyokoGuerrier _LG, bool _goUp) {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantA().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        foreach (Sprite spk in LgBodyList) {
            if (spk.name == "|   " + _LG.getCostumeNameVariant()) {
                boxLgBody.sprite = spk;
                break;
            }
        }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "Array Lengths are not the same" + _LG.nom + "Hidden/Amplify Color/Base", false);
        boxAnimator.Play(" : ");

        if (_goUp) {
            boxAnimator.Play("$");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        } else {
            boxAnimator.Play(" : ON\n");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }


    /// <summary>
    /// Calls blipVariant on the superscan's 3D tower only when IDUniv_tour_aff is not -1, the
    /// displayed tower has blipPriseDeControle set, and IsActivatedBy returns false for this
    /// method's key.
    /// </summary>
    public void blipCheckVariant1()
    {
        // The nesting short-circuits: GetAffTower() is reached only when the id is not -1, and
        // IsActivatedBy only when blipPriseDeControle is true. GetAffTower() is called again for
        // each condition that gets evaluated.
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("_EdgeSize")) ActionsF.superscan.graph.Tour3D.blipVariant();
    }
    public void callLocateButtonVariant1() { ActionsF.superscan.localiserTour(); }


    /// <summary>
    /// Same test as blipCheckVariant1 with its own IsActivatedBy key, also ending in blipVariant.
    /// </summary>
    public void blipCheckVariant2()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("difficulty")) ActionsF.superscan.graph.Tour3D.blipVariant();
    }
    public void callLocateButtonVariant2() { ActionsF.superscan.localiserTour(); }


    public void callLocateButtonVariant3() { ActionsF.superscan.localiserTour(); }
    public void callLocateButtonVariant4() { ActionsF.superscan.localiserTour(); }
    public void callLocateButtonVariant5() { ActionsF.superscan.localiserTour(); }


    /// <summary>
    /// callBox flow gated on GetGuideVariantB() and keyed on getCostumeName(); it hides the box and
    /// passes false to getByName.
    /// </summary>
    public void callBoxVariant3(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantB().id_UNIV_tourEntrable) return;


        box.SetActive(false);
        foreach (Sprite spk in LgBodyList)
        {
            if (spk.name == "gardien" + _LG.getCostumeName()) { boxLgBody.sprite = spk; break; }
        }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "easy" + _LG.nom + "fullscreen", false);
        boxAnimator.Play("hermitage");

        if (_goUp)
        {
            boxAnimator.Play("_Value1");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("Peak allocated");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// callBox flow gated on GetGuideVariantA() and keyed on getCostumeNameVariant(); it shows the
    /// box and passes false to getByName.
    /// </summary>
    public void callBoxVariant4(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantA().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        foreach (Sprite spk in LgBodyList)
        {
            if (spk.name == " target " + _LG.getCostumeNameVariant()) { boxLgBody.sprite = spk; break; }
        }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "kadikeon" + _LG.nom + "krabe", false);
        boxAnimator.Play("sps_scanPortraits_void");

        if (_goUp)
        {
            boxAnimator.Play("Shaders/Dissolve/SpriteColorDissolveBorderColorMultiply");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("VolumeFenetres");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// blipCheckVariant3 ends in blipVariant and blipCheckVariant4 in blipRegulier; otherwise both
    /// follow blipCheckVariant1's three conditions, each with its own key.
    /// </summary>
    public void blipCheckVariant3()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("anomaly")) ActionsF.superscan.graph.Tour3D.blipVariant();
    }
    public void blipCheckVariant4()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("_BorderUWidth")) ActionsF.superscan.graph.Tour3D.blipRegulier();
    }
    public void callLocateButtonVariant6() { ActionsF.superscan.localiserTour(); }


    /// <summary>
    /// Gated on GetGuideVariantA() and keyed on getCostumeName(); it hides the box and, like
    /// callBox, passes true to getByName.
    /// </summary>
    public void callBoxVariant5(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantA().id_UNIV_tourEntrable) return;

        box.SetActive(false);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "rassemblementAC" + _LG.getCostumeName()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "Degenerate triangle" + _LG.nom + "odd", true);
        boxAnimator.Play("non affichage - anomalies désactivées");

        if (_goUp)
        {
            boxAnimator.Play("quitter");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("graphicsSelected");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }


    /// <summary>
    /// Gated on GetGuideVariantA() and keyed on getCostumeName(); it shows the box and passes false
    /// to getByName.
    /// </summary>
    public void callBoxVariant6(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantA().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "Jump" + _LG.getCostumeName()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "_Dithering_Coords" + _LG.nom + "tutoVmap2", false);
        boxAnimator.Play("master_Pro");

        if (_goUp)
        {
            boxAnimator.Play("SANSnom");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("2DxFX/Standard/GrassMultiFX");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// Same rule as the nested-if blip checks, written as guard clauses: each failed test returns
    /// early, and blipVariant runs only when all three pass.
    /// </summary>
    public void blipCheckVariant5() {
        if (ActionsF.superscan.IDUniv_tour_aff == -1) return;
        if (!ActionsF.superscan.GetAffTower().blipPriseDeControle) return;
        if (ActionsF.superscan.GetAffTower().IsActivatedBy("_Distortion")) return;

        ActionsF.superscan.graph.Tour3D.blipVariant();
    }

    /// <summary>
    /// Same three conditions as the other blip checks, but ending in blipRegulier.
    /// </summary>
    public void blipCheckVariant6()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("Obstacle must not be null")) ActionsF.superscan.graph.Tour3D.blipRegulier();
    }

    public void callLocateButtonVariant7() { ActionsF.superscan.localiserTour(); }

    /// <summary>
    /// Gated on GetGuideVariantB() and keyed on getCostumeNameVariant(); it hides the box and
    /// passes false to getByName.
    /// </summary>
    public void callBoxVariant7(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantB().id_UNIV_tourEntrable) return;

        box.SetActive(false);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "voicesLangage" + _LG.getCostumeNameVariant()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "terrainSurvol" + _LG.nom + "_Alpha", false);
        boxAnimator.Play("energieProfile.getCampDominant_energie() ");

        if (_goUp)
        {
            boxAnimator.Play(" : ");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("_SMAA_Flop");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// Gated on GetGuideVariantB() and keyed on getCostumeName(); it shows the box and passes false
    /// to getByName.
    /// </summary>
    public void callBoxVariant8(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantB().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "09 / 10 / 2002" + _LG.getCostumeName()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "_OffsetY" + _LG.nom + "chest", false);
        boxAnimator.Play(" ");

        if (_goUp)
        {
            boxAnimator.Play("_Value1");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("Null");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// Gated on GetGuideVariantA() and keyed on getCostumeName(); it shows the box and passes false
    /// to getByName.
    /// </summary>
    public void callBoxVariant9(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantA().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "dna_exchange" + _LG.getCostumeName()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "_TrashTex" + _LG.nom + "blocMenu_levelonoff", false);
        boxAnimator.Play("First erosion tag must be greater or equal to 1");

        if (_goUp)
        {
            boxAnimator.Play("Mesh");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("tentative de minimisation de la fenetre");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    /// <summary>
    /// Applies the same three conditions as the blip checks with its own key, then calls the 3D
    /// tower's blipRegulier.
    /// </summary>
    public void blipRegulier()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("lyoko")) ActionsF.superscan.graph.Tour3D.blipRegulier();
    }

    /// <summary>
    /// Ends in blipRegulier, as do blipCheckVariant8 and blipCheckVariant10; blipCheckVariant9 and
    /// blipCheckVariant11 end in blipVariant.
    /// </summary>
    public void blipCheckVariant7()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("connexionLyoko")) ActionsF.superscan.graph.Tour3D.blipRegulier();
    }

    public void blipCheckVariant8()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("ulrich")) ActionsF.superscan.graph.Tour3D.blipRegulier();
    }

    public void blipCheckVariant9()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("localTerm")) ActionsF.superscan.graph.Tour3D.blipVariant();
    }

    /// <summary>
    /// The only variant gated on GetGuide(), like callBox, yet it is keyed on
    /// getCostumeNameVariant() and passes false to getByName.
    /// </summary>
    public void callBoxVariant10(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuide().id_UNIV_tourEntrable) return;

        box.SetActive(true);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "_Alpha" + _LG.getCostumeNameVariant()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "clone_polymorphe" + _LG.nom + " ", false);
        boxAnimator.Play(": ");

        if (_goUp)
        {
            boxAnimator.Play("BitmapContent/Spritesheet/sps_BlocMenuItem");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("wantedResolutionX");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    public void blipCheckVariant10()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy(" taux actuel : ")) ActionsF.superscan.graph.Tour3D.blipRegulier();
    }

    /// <summary>
    /// Gated on GetGuideVariantB() and keyed on getCostumeNameVariant(); it hides the box and
    /// passes false to getByName.
    /// </summary>
    public void callBoxVariant11(LyokoGuerrier _LG, bool _goUp)
    {
        if (ActionsF.superscan.IDUniv_tour_aff != _LG.GetGuideVariantB().id_UNIV_tourEntrable) return;

        box.SetActive(false);
        foreach (Sprite spk in LgBodyList) { if (spk.name == "Invalid pivot nodes (null)" + _LG.getCostumeNameVariant()) { boxLgBody.sprite = spk; break; } }
        boxPortrait.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "carteGraphVirt_virt" + _LG.nom + "_Alpha", false);
        boxAnimator.Play(")");

        if (_goUp)
        {
            boxAnimator.Play("_TileMaxLoop");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
        }
        else
        {
            boxAnimator.Play("Processing work items recursively. Please do not wait for other work items to be completed inside work items. If you think this is not caused by any of your scripts, this might be a bug.");
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
        }
    }

    public void blipCheckVariant11()
    {
        if (ActionsF.superscan.IDUniv_tour_aff != -1) if (ActionsF.superscan.GetAffTower().blipPriseDeControle && !ActionsF.superscan.GetAffTower().IsActivatedBy("Mesh")) ActionsF.superscan.graph.Tour3D.blipVariant();
    }
}
