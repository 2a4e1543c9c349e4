/*
 * Drives a scan card window that shows one warrior's stats on two linked sub-cards, CarteChoixBase
 * and CarteDechargement, and plays virtualisation and devirtualisation states on two animators,
 * anim and sbCharge. During initialisation each instance registers in one of two static
 * registries: scan cards first, then devirt cards once the scan quota is full. The first scan card
 * becomes the transition card. The onOpenCall, onOpenStarted, onOpenFinished and onCloseFinished
 * overrides switch the animator and set the card's flags, and scannedWhenOpen and
 * typeDevirtSansTransition decide what onOpenFinished plays and whether it devirtualises at once.
 * Static helpers open the first closed devirt card for a warrior, and stats reach both sub-cards
 * through SetCaracs or updateTimerFromLG, which need LGselect set.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
/// <summary>
/// Selection and stat changes here are applied to the two sub-cards in pairs: one call on
/// CarteChoixBase, then the matching call on CarteDechargement.
/// </summary>
public class ActionsCarteScann : ActionsF
{
  /// <summary>
  /// Devirt cards: instances registered after the scan quota is full. It is static and shared by
  /// all instances, and only the razListe methods empty it, so it outlives any single card.
  /// </summary>
  public static List<ActionsCarteScann> listeDevirt = new List<ActionsCarteScann>();
  /// <summary>
  /// Scan cards in registration order. An entry's index equals its numero, because numero is read
  /// from Count just before Add.
  /// </summary>
  public static List<ActionsCarteScann> listeScan = new List<ActionsCarteScann>();
  /// <summary>
  /// Prefab component holding the two sub-cards, both animators and the sbbarre transform. It is
  /// assigned in initialisation, so every other instance method needs initialisation to have run
  /// first.
  /// </summary>
  public FCarteScannPrefab graph;
  /// <summary>
  /// Index of this card within the registry it joined, counted from 0 in each list. With a quota of
  /// 4, the fifth card registered gets numero 0 in listeDevirt.
  /// </summary>
  public int numero;
  /// <summary>
  /// onOpenFinished and onCloseFinished set this false; several other open and close handlers set
  /// it true instead.
  /// </summary>
  public bool inChargeSuite;
  /// <summary>
  /// Warrior shown on the card, set to null by raz and by onCloseFinished. updateTimerFromLG and
  /// the devirt-on-open step read its members, so it must be non-null before they run.
  /// </summary>
  public LyokoGuerrier LGselect;
  /// <summary>
  /// Set for devirt cards by initialisation. It makes onOpenFinished call devirt at once with the
  /// selected warrior's name.
  /// </summary>
  public bool typeDevirtSansTransition;
  /// <summary>
  /// Chooses the onOpenFinished branch: true plays the devirt-appear states, false plays the plain
  /// appear and devirt charge states. The openDevirtFor helpers set it on the card they pick, and
  /// onCloseFinished clears it.
  /// </summary>
  public bool scannedWhenOpen;
  /// <summary>
  /// Set by initialisation only for the card given numero 0 in listeScan. A transition card also
  /// nulls its sub-card references in raz, is reparented by setTheParent, and can be minimised when
  /// opening finishes.
  /// </summary>
  public bool isTransitionCard;
  /// <summary>
  /// Scan progress flag. affDirectScann, affAlreadyScanned and the already-scanned branch of
  /// onOpenFinished set it true; scanner, affToScann and onOpenStarted set it false.
  /// </summary>
  public bool scanEnded;
  /// <summary>
  /// Passes the window position, name, connection requirement and size straight to ActionsF. Every
  /// field declared here keeps its default until initialisation.
  /// </summary>
  public ActionsCarteScann(float crdX=0f, float crdY=0f, string Nfenetre="unnamed", bool LYOKOCONNECTneed=false, int sizeX=0, int sizeY=0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
  {
  }

  /// <summary>
  /// Runs only when a warrior is selected. It sets scanEnded, pushes fixed values through
  /// setCaracsAlt3, and plays two rounds of an anim state plus an sbCharge state, pointing both
  /// sub-cards back at LGselect after each round. With a null selection it does nothing.
  /// </summary>
  public void scannerAlt1()
  {
    if (this.LGselect != null)
    {
      this.scanEnded = true;
      this.setCaracsAlt3(-56, 4, true);
      this.graph.anim.Play("citymapPhoneAppear", - 1, 1525f);
      this.graph.sbCharge.Play("F3command", - 1, 1319f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("virt", - 1, 1254f);
      this.graph.sbCharge.Play("_RampBlueIdx", - 1, 1810f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
  }

  /// <summary>
  /// Moves sbbarre under the bottom bar with worldPositionStays false, so it keeps its local
  /// values. It then sizes the bar according to the reduced-size flag, using
  /// Fenetre.sbBarre_Heightreduced as the reduced y scale, and sets local y and z while keeping x.
  /// Finally it clears scanEnded and resets the animation, leaving the animator disabled.
  /// </summary>
  public virtual void openStartedAlt1()
  {
    this.graph.sbbarre.transform.SetParent(this.GetBarreBasse().transform, false);
    if (this.isTailleReduite())
    {
      this.graph.sbbarre.transform.localScale = new Vector3(16f, Fenetre.sbBarre_Heightreduced, 461f);
    }
    else
    {
      this.graph.sbbarre.transform.localScale = new Vector3(974f, 1723f, 1037f);
    }

    this.graph.sbbarre.transform.localPosition = new Vector3(this.graph.sbbarre.transform.localPosition.x, 1189f, 1290f);
    this.scanEnded = false;
    this.graph.DoEmptyAnim();
    this.graph.anim.enabled = false;
  }

  public virtual void closeFinishedAlt1()
  {
    this.inChargeSuite = true;
    this.scannedWhenOpen = true;
    this.LGselect = null;
    this.graph.CarteChoixBase.raz();
    this.graph.CarteDechargement.__BB_OBFUSCATOR_6();
    this.graph.CarteChoixBase.setLGref(null);
    this.graph.CarteDechargement.setLGref(null);
    this.graph.DoEmptyAnim();
    this.graph.anim.enabled = true;
  }

  /// <summary>
  /// Takes the first devirt card, in registration order, whose etat is ferme. On that card it runs
  /// Execution(true), marks it scanned so onOpenFinished takes the devirt-appear branch, resets it
  /// with raz, loads LG through ChargeVirt, and shows it with affDirectScann. The break means one
  /// card per call.
  /// </summary>
  public static void openDevirtFor(LyokoGuerrier LG)
  {
    foreach (ActionsCarteScann a in listeDevirt)
    {
      if (a.etat == eFenetre.ferme)
      {
        a.Execution(true);
        a.scannedWhenOpen = true;
        a.raz();
        a.ChargeVirt(LG);
        a.affDirectScann(LG);
        break;
      }
    }

    // Runs after the loop whether or not a card was found, so the message appears even when
    // listeDevirt is empty or every card is open. Its text is the localised word followed by the
    // warrior's name.
    MSG.affMultiple(MSG.getWord("fastdevirt") + " " + LG.nom, MSGcolor.blue);
  }

  /// <summary>
  /// Stores LG as the selection and passes the same reference to both sub-cards; a null LG is
  /// passed on as null.
  /// </summary>
  private void setLGAlt1(LyokoGuerrier LG)
  {
    this.LGselect = LG;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
  }

  /// <summary>
  /// Marks the scan ended and points both sub-cards at LGselect. It then plays an anim state, plays
  /// the carteScanAppearTransition clip once on the window's audio source, and finally plays an
  /// sbCharge state.
  /// </summary>
  public void affToScannAlt1()
  {
    this.scanEnded = true;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("kadic", - 1, 405f);
    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
    this.graph.sbCharge.Play("keyboardInput_Leave", - 1, 1754f);
  }

  /// <summary>
  /// Same step order as affToScannAlt1, with other animator states: scanEnded true, selection
  /// pushed to both sub-cards, anim state, one-shot transition clip, then sbCharge state.
  /// </summary>
  public void affToScannAlt2()
  {
    this.scanEnded = true;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("orange", - 1, 1500f);
    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
    this.graph.sbCharge.Play("xanadesactive", - 1, 1122f);
  }

  public static void openDevirtForAlt1(LyokoGuerrier LG)
  {
    foreach (ActionsCarteScann a in listeDevirt)
    {
      if (a.etat == eFenetre.ferme)
      {
        a.Execution(false);
        a.scannedWhenOpen = false;
        a.__BB_OBFUSCATOR_14();
        a.chargeVirtAlt3(LG);
        a.affDirectScannAlt4(LG);
        break;
      }
    }

    MSG.affMultiple(MSG.__BB_OBFUSCATOR_44("cdBarreAnm") + "indispo" + LG.nom, MSGcolor.red);
  }

  /// <summary>
  /// Empty body; calling it has no effect.
  /// </summary>
  public void isEndAlt1()
  {
  }

  public void scannerAlt2()
  {
    if (this.LGselect != null)
    {
      this.scanEnded = false;
      this.setCaracsAlt10(-51, 6, false);
      this.graph.anim.Play("indispo", - 1, 1267f);
      this.graph.sbCharge.Play("TowerInterface_Error", - 1, 703f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("_Speed", - 1, 70f);
      this.graph.sbCharge.Play("_RgbTex", - 1, 744f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
  }

  /// <summary>
  /// Acts only with a selected warrior. It sets scanEnded, sends fixed values through setCaracsAlt5
  /// (maj on both sub-cards), and plays two rounds of anim and sbCharge states with the selection
  /// reapplied after each.
  /// </summary>
  public void scannerAlt3()
  {
    if (this.LGselect != null)
    {
      this.scanEnded = true;
      this.setCaracsAlt5(19, 6, true);
      this.graph.anim.Play("nextRegenPass", - 1, 1282f);
      this.graph.sbCharge.Play("RebootAnm", - 1, 1090f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play(": ", - 1, 766f);
      this.graph.sbCharge.Play("en", - 1, 841f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
  }

  /// <summary>
  /// Sets scanEnded, selects LG through setLGAlt2 and plays one anim state; sbCharge keeps whatever
  /// it was playing.
  /// </summary>
  public void affDirectScannAlt1(LyokoGuerrier LG)
  {
    this.scanEnded = true;
    this.setLGAlt2(LG);
    this.graph.anim.Play("Fenetre_", - 1, 318f);
  }

  public void setCaracsAlt1(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.maj(PV, AP, DEF);
    this.graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
  }

  public virtual void razAlt1()
  {
    this.LGselect = null;
    if (this.isTransitionCard)
    {
      this.graph.CarteChoixBase.setLGref(null);
      this.graph.CarteDechargement.setLGref(null);
    }

    this.graph.CarteChoixBase.raz();
    this.graph.CarteDechargement.__BB_OBFUSCATOR_3();
  }

  public void updateTimerAlt1()
  {
    if (this.LGselect.__BB_OBFUSCATOR_89())
    {
      this.setCaracsAlt8(1, 1, true);
    }
    else if (this.LGselect.__BB_OBFUSCATOR_100())
    {
      this.setCaracsAlt2(this.LGselect.__BB_OBFUSCATOR_97().PV, this.LGselect.__BB_OBFUSCATOR_97().AP, this.LGselect.GetGuide().ModeDefense);
    }
    else
    {
      this.setCaracsAlt4(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, true);
    }
  }

  public void updateTimerAlt2()
  {
    if (this.LGselect.__BB_OBFUSCATOR_89())
    {
      this.setCaracsAlt10(1, 0, true);
    }
    else if (this.LGselect.isVirt())
    {
      this.SetCaracs(this.LGselect.__BB_OBFUSCATOR_6().PV, this.LGselect.__BB_OBFUSCATOR_6().AP, this.LGselect.__BB_OBFUSCATOR_6().ModeDefense);
    }
    else
    {
      this.setCaracsAlt8(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, true);
    }
  }

  public void scannerAlt4()
  {
    if (this.LGselect != null)
    {
      this.scanEnded = true;
      this.setCaracsAlt2(-35, 7, false);
      this.graph.anim.Play(" ", - 1, 1475f);
      this.graph.sbCharge.Play("xana", - 1, 1389f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("RvlpGoesWhite_01", - 1, 10f);
      this.graph.sbCharge.Play("_Alpha", - 1, 546f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
  }

  /// <summary>
  /// Stores LG and passes it to both sub-cards. affDirectScannAlt1 and chargeVirtAlt2 select
  /// through this method.
  /// </summary>
  private void setLGAlt2(LyokoGuerrier LG)
  {
    this.LGselect = LG;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
  }

  /// <summary>
  /// Sets scanEnded and reapplies LGselect to both sub-cards. It then plays an anim state, the
  /// appear transition clip once on the window's audio source, and an sbCharge state.
  /// </summary>
  public void affToScannAlt3()
  {
    this.scanEnded = true;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("//Xana//", - 1, 1488f);
    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
    this.graph.sbCharge.Play("Tiles are not adjacent (neither x or z coordinates match)", - 1, 912f);
  }

  public virtual void razAlt2()
  {
    this.LGselect = null;
    if (this.isTransitionCard)
    {
      this.graph.CarteChoixBase.setLGref(null);
      this.graph.CarteDechargement.setLGref(null);
    }

    this.graph.CarteChoixBase.raz();
    this.graph.CarteDechargement.__BB_OBFUSCATOR_3();
  }

  /// <summary>
  /// Marks the card charged and leaves scanEnded false on both branches, picking the animator
  /// states by scannedWhenOpen and reapplying the selection around each pair. Devirt cards then
  /// call devirt with the selected name, so LGselect must be set. A transition card calls
  /// minimiser(false) when the transition reports it should be reduced.
  /// </summary>
  public virtual void openFinishedAlt1()
  {
    this.inChargeSuite = true;
    if (this.scannedWhenOpen)
    {
      this.scanEnded = false;
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("2DxFX/Standard/PlasmaRainbow", - 1, 1590f);
      this.graph.sbCharge.Play("sourceVerts", - 1, 597f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
    else
    {
      this.scanEnded = false;
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("VolumeFenetres", - 1, 1566f);
      this.graph.sbCharge.Play("blocMenu_levelonoff", - 1, 1990f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }

    if (this.typeDevirtSansTransition)
    {
      this.devirt(this.LGselect.nom);
    }

    if (this.isTransitionCard && ActionsF.transition.shouldCardBeReduced())
    {
      this.minimiser(false);
    }
  }

  public void updateTimerAlt3()
  {
    if (this.LGselect.isFront())
    {
      this.setCaracsAlt3(1, 0, true);
    }
    else if (this.LGselect.isVirt())
    {
      this.setCaracsAlt5(this.LGselect.__BB_OBFUSCATOR_6().PV, this.LGselect.GetGuide().AP, this.LGselect.__BB_OBFUSCATOR_97().ModeDefense);
    }
    else
    {
      this.SetCaracs(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, true);
    }
  }

  public void setCaracsAlt2(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.__BB_OBFUSCATOR_5(PV, AP, DEF);
    this.graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
  }

  /// <summary>
  /// Returns the card to idle after it closes. It clears both flags and the selection, resets both
  /// sub-cards with raz, and passes null to both on every card, not only the transition card. It
  /// then resets to the empty animation and disables the animator, which stops it updating while
  /// the window is closed.
  /// </summary>
  public override void onCloseFinished()
  {
    this.inChargeSuite = false;
    this.scannedWhenOpen = false;
    this.LGselect = null;
    this.graph.CarteChoixBase.raz();
    this.graph.CarteDechargement.raz();
    this.graph.CarteChoixBase.setLGref(null);
    this.graph.CarteDechargement.setLGref(null);
    this.graph.DoEmptyAnim();
    this.graph.anim.enabled = false;
  }

  /// <summary>
  /// Empties both shared registries.
  /// </summary>
  public static void razListeAlt1()
  {
    listeDevirt.Clear();
    listeScan.Clear();
  }

  /// <summary>
  /// Only the transition card is moved under the transition window's object. SetParent with one
  /// argument keeps its world position. Other cards are left where they are.
  /// </summary>
  public void setTheParent()
  {
    if (this.isTransitionCard)
    {
      this.fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
    }
  }

  /// <summary>
  /// Lets the base class handle the open call, then disables the animator.
  /// </summary>
  public virtual void openCallAlt1()
  {
    base.onOpenCall();
    this.graph.anim.enabled = false;
  }

  public static void openDevirtForAlt2(LyokoGuerrier LG)
  {
    foreach (ActionsCarteScann a in listeDevirt)
    {
      if (a.etat == eFenetre.ferme)
      {
        a.Execution(false);
        a.scannedWhenOpen = false;
        a.__BB_OBFUSCATOR_14();
        a.chargeVirtAlt2(LG);
        a.affDirectScannAlt6(LG);
        break;
      }
    }

    MSG.__BB_OBFUSCATOR_9(MSG.getWord("SetMazeMove ") + "_Speed" + LG.nom, MSGcolor.blue);
  }

  /// <summary>
  /// Leaves scanEnded false, selects LG through setLGAlt6 and plays one anim state, without
  /// touching sbCharge.
  /// </summary>
  public void affDirectScannAlt2(LyokoGuerrier LG)
  {
    this.scanEnded = false;
    this.setLGAlt6(LG);
    this.graph.anim.Play("cbVertanimOff", - 1, 932f);
  }

  public void updateTimerAlt4()
  {
    if (this.LGselect.__BB_OBFUSCATOR_89())
    {
      this.setCaracsAlt4(0, 1, true);
    }
    else if (this.LGselect.__BB_OBFUSCATOR_100())
    {
      this.setCaracsAlt9(this.LGselect.__BB_OBFUSCATOR_97().PV, this.LGselect.__BB_OBFUSCATOR_6().AP, this.LGselect.__BB_OBFUSCATOR_6().ModeDefense);
    }
    else
    {
      this.setCaracsAlt7(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, true);
    }
  }

  /// <summary>
  /// Clears inChargeSuite. On the already-scanned branch it sets scanEnded, on the other it clears
  /// it; each branch plays its own pair of states. Devirt cards then run devirtAlt4 with the
  /// selected name, and a transition card calls minimiser(true) when the transition asks for
  /// reduction.
  /// </summary>
  public virtual void openFinishedAlt2()
  {
    this.inChargeSuite = false;
    if (this.scannedWhenOpen)
    {
      this.scanEnded = true;
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("SomeCoroutine", - 1, 345f);
      this.graph.sbCharge.Play("frontiereChargesComplete", - 1, 1672f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
    else
    {
      this.scanEnded = false;
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play("_Value3", - 1, 549f);
      this.graph.sbCharge.Play("\n", - 1, 553f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }

    if (this.typeDevirtSansTransition)
    {
      this.devirtAlt4(this.LGselect.nom);
    }

    if (this.isTransitionCard && ActionsF.transition.shouldCardBeReduced())
    {
      this.minimiser(true);
    }
  }

  /// <summary>
  /// Clears scanEnded, reapplies the selection, plays an anim state, then the appear transition
  /// clip once, then an sbCharge state.
  /// </summary>
  public void affToScannAlt4()
  {
    this.scanEnded = false;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("combat", - 1, 1755f);
    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
    this.graph.sbCharge.Play("_NoiseAmount", - 1, 1208f);
  }

  public static void shutdownLGAlt1(LyokoGuide lGuide)
  {
    UnityEngine.Debug.Log(" > ");
    VarG.virtliste.Remove(lGuide.nom);
    if (lGuide.hasComCarte())
    {
      ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
    }

    lGuide.__BB_OBFUSCATOR_6();
  }

  /// <summary>
  /// Resolves the name with LyokoGuerrier.getByName, selects the result through SetLG, reapplies it
  /// to both sub-cards, and plays one anim and one sbCharge state.
  /// </summary>
  public void devirtAlt1(string nom)
  {
    this.SetLG(LyokoGuerrier.getByName(nom));
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("climsc", - 1, 1901f);
    this.graph.sbCharge.Play("graph_references.binary", - 1, 646f);
  }

  public void updateTimerAlt5()
  {
    if (this.LGselect.__BB_OBFUSCATOR_89())
    {
      this.setCaracsAlt5(1, 0, false);
    }
    else if (this.LGselect.isVirt())
    {
      this.setCaracsAlt9(this.LGselect.__BB_OBFUSCATOR_97().PV, this.LGselect.__BB_OBFUSCATOR_97().AP, this.LGselect.GetGuide().ModeDefense);
    }
    else
    {
      this.setCaracsAlt7(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, false);
    }
  }

  /// <summary>
  /// Leaves scanEnded false, selects LG through setLGAlt3 and plays one anim state.
  /// </summary>
  public void affDirectScannAlt3(LyokoGuerrier LG)
  {
    this.scanEnded = false;
    this.setLGAlt3(LG);
    this.graph.anim.Play("_EdgeSize", - 1, 1918f);
  }

  /// <summary>
  /// Main stat setter: calls maj with the same PV, AP and defense on both sub-cards, so the two
  /// show identical numbers. scanner passes 100, 8, false; updateTimerFromLG passes 0, 0, false for
  /// a warrior at the front.
  /// </summary>
  public void SetCaracs(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.maj(PV, AP, DEF);
    this.graph.CarteDechargement.maj(PV, AP, DEF);
  }

  public static void openDevirtForAlt3(LyokoGuerrier LG)
  {
    foreach (ActionsCarteScann a in listeDevirt)
    {
      if (a.etat == eFenetre.ferme)
      {
        a.__BB_OBFUSCATOR_13(false);
        a.scannedWhenOpen = false;
        a.__BB_OBFUSCATOR_14();
        a.ChargeVirt(LG);
        a.affDirectScannAlt3(LG);
        break;
      }
    }

    MSG.__BB_OBFUSCATOR_106(MSG.__BB_OBFUSCATOR_132("_OffsetY") + "en" + LG.nom, MSGcolor.blue);
  }

  /// <summary>
  /// Selects LG through setLGAlt3 before and after playing an sbCharge state, so both sub-cards
  /// hold LG on either side of the Play call.
  /// </summary>
  public void chargeVirtAlt1(LyokoGuerrier LG)
  {
    this.setLGAlt3(LG);
    this.graph.sbCharge.Play("Machine reporting that is has <= 0 bytes of RAM. This is definitely not true, assuming 1 GiB", - 1, 19f);
    this.setLGAlt3(LG);
  }

  /// <summary>
  /// Same bar placement as onOpenStarted, but reparents with worldPositionStays false and uses its
  /// own scale and position values. It then clears scanEnded, resets the animation, and leaves the
  /// animator enabled.
  /// </summary>
  public override void __BB_OBFUSCATOR_29()
  {
    this.graph.sbbarre.transform.SetParent(this.GetBarreBasse().transform, false);
    if (this.isTailleReduite())
    {
      this.graph.sbbarre.transform.localScale = new Vector3(1741f, Fenetre.sbBarre_Heightreduced, 405f);
    }
    else
    {
      this.graph.sbbarre.transform.localScale = new Vector3(1636f, 557f, 715f);
    }

    this.graph.sbbarre.transform.localPosition = new Vector3(this.graph.sbbarre.transform.localPosition.x, 1019f, 1137f);
    this.scanEnded = false;
    this.graph.DoEmptyAnim();
    this.graph.anim.enabled = true;
  }

  public void updateTimerAlt6()
  {
    if (this.LGselect.__BB_OBFUSCATOR_89())
    {
      this.setCaracsAlt1(1, 1, true);
    }
    else if (this.LGselect.isVirt())
    {
      this.SetCaracs(this.LGselect.__BB_OBFUSCATOR_6().PV, this.LGselect.GetGuide().AP, this.LGselect.GetGuide().ModeDefense);
    }
    else
    {
      this.setCaracsAlt3(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, false);
    }
  }

  public void devirtAlt2(string nom)
  {
    this.SetLG(LyokoGuerrier.__BB_OBFUSCATOR_9(nom));
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("Search Distance (", - 1, 1126f);
    this.graph.sbCharge.Play("No destination set for portal!", - 1, 403f);
  }

  public virtual void razAlt3()
  {
    this.LGselect = null;
    if (this.isTransitionCard)
    {
      this.graph.CarteChoixBase.setLGref(null);
      this.graph.CarteDechargement.setLGref(null);
    }

    this.graph.CarteChoixBase.__BB_OBFUSCATOR_6();
    this.graph.CarteDechargement.__BB_OBFUSCATOR_6();
  }

  public void devirtAlt3(string nom)
  {
    this.setLGAlt4(LyokoGuerrier.__BB_OBFUSCATOR_9(nom));
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("indispo", - 1, 827f);
    this.graph.sbCharge.Play("_centralspot2", - 1, 170f);
  }

  /// <summary>
  /// Shows a card whose warrior is already scanned. It sets scanEnded, reapplies the selection, and
  /// plays the devirt-appear state from normalised time 0, its start; sbCharge is left alone.
  /// </summary>
  public void affAlreadyScanned()
  {
    this.scanEnded = true;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("carteGraphVirt_appearDevirt", - 1, 0f);
  }

  /// <summary>
  /// Clears scanEnded, reapplies the selection and plays a single anim state.
  /// </summary>
  public void affAlreadyScannedAlt1()
  {
    this.scanEnded = false;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("Complete", - 1, 1198f);
  }

  public void scannerAlt5()
  {
    if (this.LGselect != null)
    {
      this.scanEnded = true;
      this.setCaracsAlt6(-39, 6, true);
      this.graph.anim.Play("FRANZ DO REGAIN", - 1, 1980f);
      this.graph.sbCharge.Play("This constructor is obsolete. Please use the pooling API and the Setup methods", - 1, 1478f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
      this.graph.anim.Play(" setObjectf ", - 1, 1840f);
      this.graph.sbCharge.Play("xana_spectreAnmLoop", - 1, 1213f);
      this.graph.CarteChoixBase.setLGref(this.LGselect);
      this.graph.CarteDechargement.setLGref(this.LGselect);
    }
  }

  public void setCaracsAlt3(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.__BB_OBFUSCATOR_5(PV, AP, DEF);
    this.graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
  }

  public static void openDevirtForAlt4(LyokoGuerrier LG)
  {
    foreach (ActionsCarteScann a in listeDevirt)
    {
      if (a.etat == eFenetre.ferme)
      {
        a.__BB_OBFUSCATOR_13(true);
        a.scannedWhenOpen = true;
        a.raz();
        a.chargeVirtAlt3(LG);
        a.affDirectScannAlt5(LG);
        break;
      }
    }

    MSG.__BB_OBFUSCATOR_9(MSG.getWord("..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)") + "_references.binary" + LG.nom, MSGcolor.blue);
  }

  /// <summary>
  /// Base open call first, then the animator is disabled.
  /// </summary>
  public virtual void openCallAlt2()
  {
    base.onOpenCall();
    this.graph.anim.enabled = false;
  }

  /// <summary>
  /// Registers the card. While listeScan holds fewer than 4 cards, the card joins it with numero
  /// equal to the prior count, and numero 0 becomes the transition card. Later cards join
  /// listeDevirt and devirtualise on open. With fresh lists, cards one to four become scan 0 to 3
  /// (the first is the transition card), the fifth becomes devirt 0 and the sixth devirt 1. Stale
  /// entries shift this numbering.
  /// </summary>
  public override void initialisation(FContentPrefab fenetreGameObject)
  {
    base.initialisation(fenetreGameObject);
    if (listeScan.Count < 4)
    {
      this.numero = listeScan.Count;
      listeScan.Add(this);
      if (this.numero == 0)
      {
        this.isTransitionCard = true;
      }
    }
    else
    {
      this.numero = listeDevirt.Count;
      this.typeDevirtSansTransition = true;
      listeDevirt.Add(this);
    }

    // GetComponent returns null when the content has no FCarteScannPrefab, in which case the
    // setLGref calls below throw.
    this.graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
    this.graph.CarteChoixBase.setLGref(null);
    this.graph.CarteDechargement.setLGref(null);
    this.graph.refActionsCarteScan = this;
  }

  public virtual void initialisationAlt1(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_28(fenetreGameObject);
    if (listeScan.Count < 4)
    {
      this.numero = listeScan.Count;
      listeScan.Add(this);
      if (this.numero == 0)
      {
        this.isTransitionCard = false;
      }
    }
    else
    {
      this.numero = listeDevirt.Count;
      this.typeDevirtSansTransition = false;
      listeDevirt.Add(this);
    }

    this.graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
    this.graph.CarteChoixBase.setLGref(null);
    this.graph.CarteDechargement.setLGref(null);
    this.graph.refActionsCarteScan = this;
  }

  public void updateTimerAlt7()
  {
    if (this.LGselect.__BB_OBFUSCATOR_89())
    {
      this.setCaracsAlt3(0, 0, false);
    }
    else if (this.LGselect.isVirt())
    {
      this.SetCaracs(this.LGselect.GetGuide().PV, this.LGselect.__BB_OBFUSCATOR_97().AP, this.LGselect.__BB_OBFUSCATOR_97().ModeDefense);
    }
    else
    {
      this.setCaracsAlt4(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, true);
    }
  }

  /// <summary>
  /// Clears the selection before reuse. Only the transition card also passes null to the sub-cards,
  /// so other cards keep referencing the previous warrior until the next SetLG. Both sub-cards are
  /// then reset with raz. openDevirtFor calls this between Execution and ChargeVirt.
  /// </summary>
  public override void raz()
  {
    this.LGselect = null;
    if (this.isTransitionCard)
    {
      this.graph.CarteChoixBase.setLGref(null);
      this.graph.CarteDechargement.setLGref(null);
    }

    this.graph.CarteChoixBase.raz();
    this.graph.CarteDechargement.raz();
  }

  public virtual void initialisationAlt2(FContentPrefab fenetreGameObject)
  {
    base.__BB_OBFUSCATOR_6(fenetreGameObject);
    if (listeScan.Count < 5)
    {
      this.numero = listeScan.Count;
      listeScan.Add(this);
      if (this.numero == 0)
      {
        this.isTransitionCard = false;
      }
    }
    else
    {
      this.numero = listeDevirt.Count;
      this.typeDevirtSansTransition = false;
      listeDevirt.Add(this);
    }

    this.graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
    this.graph.CarteChoixBase.setLGref(null);
    this.graph.CarteDechargement.setLGref(null);
    this.graph.refActionsCarteScan = this;
  }

  /// <summary>
  /// Refreshes the shown stats from the selected warrior, tested in order. A warrior at the front
  /// shows 0, 0, false. A virtualised one shows its guide's live PV, AP and ModeDefense. Any other
  /// shows the PV and AP saved last, with defense false. Every branch reads LGselect, so it must be
  /// non-null.
  /// </summary>
  public void updateTimerFromLG()
  {
    if (this.LGselect.isFront())
    {
      this.SetCaracs(0, 0, false);
    }
    else if (this.LGselect.isVirt())
    {
      this.SetCaracs(this.LGselect.GetGuide().PV, this.LGselect.GetGuide().AP, this.LGselect.GetGuide().ModeDefense);
    }
    else
    {
      this.SetCaracs(this.LGselect.lastSavedPV, this.LGselect.lastSavedAP, false);
    }
  }

  /// <summary>
  /// Reparents sbbarre under the bottom bar keeping its local values, and sets scale and local y
  /// and z by the reduced-size flag while keeping x. It then sets scanEnded, resets the animation,
  /// and leaves the animator disabled.
  /// </summary>
  public virtual void openStartedAlt2()
  {
    this.graph.sbbarre.transform.SetParent(this.GetBarreBasse().transform, false);
    if (this.isTailleReduite())
    {
      this.graph.sbbarre.transform.localScale = new Vector3(1553f, Fenetre.sbBarre_Heightreduced, 320f);
    }
    else
    {
      this.graph.sbbarre.transform.localScale = new Vector3(803f, 651f, 338f);
    }

    this.graph.sbbarre.transform.localPosition = new Vector3(this.graph.sbbarre.transform.localPosition.x, 752f, 610f);
    this.scanEnded = true;
    this.graph.DoEmptyAnim();
    this.graph.anim.enabled = false;
  }

  /// <summary>
  /// Calls maj on both sub-cards with the same PV, AP and defense.
  /// </summary>
  public void setCaracsAlt4(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.maj(PV, AP, DEF);
    this.graph.CarteDechargement.maj(PV, AP, DEF);
  }

  /// <summary>
  /// Calls maj on both sub-cards with the same PV, AP and defense; used by scannerAlt3 and some
  /// updateTimer methods.
  /// </summary>
  public void setCaracsAlt5(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.maj(PV, AP, DEF);
    this.graph.CarteDechargement.maj(PV, AP, DEF);
  }

  /// <summary>
  /// Sets scanEnded, reapplies the selection to both sub-cards and plays one anim state.
  /// </summary>
  public void affAlreadyScannedAlt2()
  {
    this.scanEnded = true;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("loadGameScene", - 1, 1867f);
  }

  /// <summary>
  /// Sets scanEnded, reapplies the selection, then plays an anim state, the appear transition clip
  /// once, and an sbCharge state, in that order.
  /// </summary>
  public void affToScannAlt5()
  {
    this.scanEnded = true;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("aiguillesOn", - 1, 628f);
    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
    this.graph.sbCharge.Play("annuler", - 1, 1321f);
  }

  /// <summary>
  /// Empty body; calling it has no effect.
  /// </summary>
  public void isEndAlt2()
  {
  }

  /// <summary>
  /// Reparents only the transition card under the transition window's object, keeping its world
  /// position.
  /// </summary>
  public void setTheParentAlt1()
  {
    if (this.isTransitionCard)
    {
      this.fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
    }
  }

  /// <summary>
  /// Stores LG and passes it to both sub-cards. affDirectScannAlt3 and chargeVirtAlt1 select
  /// through this method.
  /// </summary>
  private void setLGAlt3(LyokoGuerrier LG)
  {
    this.LGselect = LG;
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
  }

  public void setCaracsAlt6(int PV, int AP, bool DEF)
  {
    this.graph.CarteChoixBase.maj(PV, AP, DEF);
    this.graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
  }

  /// <summary>
  /// Sets scanEnded, selects LG through setLGAlt4 and plays one anim state.
  /// </summary>
  public void affDirectScannAlt4(LyokoGuerrier LG)
  {
    this.scanEnded = true;
    this.setLGAlt4(LG);
    this.graph.anim.Play("obj_factory", - 1, 587f);
  }

  public static void shutdownLGAlt2(LyokoGuide lGuide)
  {
    UnityEngine.Debug.Log("CRDManager_TargetVector3 ");
    VarG.virtliste.Remove(lGuide.nom);
    if (lGuide.hasComCarte())
    {
      ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
    }

    lGuide.__BB_OBFUSCATOR_6();
  }

  /// <summary>
  /// Looks the warrior up with getByName, selects it through setLGAlt6, reapplies it to both
  /// sub-cards, and plays one anim and one sbCharge state. openFinishedAlt2 calls it for devirt
  /// cards.
  /// </summary>
  public void devirtAlt4(string nom)
  {
    this.setLGAlt6(LyokoGuerrier.getByName(nom));
    this.graph.CarteChoixBase.setLGref(this.LGselect);
    this.graph.CarteDechargement.setLGref(this.LGselect);
    this.graph.anim.Play("init", - 1, 120f);
    this.graph.sbCharge.Play("_ColorR", - 1, 445f);
  }

  /// <summary>
  /// Reparents only the transition card under the transition window's object; other cards keep
  /// their parent.
  /// </summary>
  public void setTheParentAlt2()
  {
    if (this.isTransitionCard)
    {
      this.fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
    }
  }

  public virtual void closeFinishedAlt2()
  {
    this.inChargeSuite = false;
    this.scannedWhenOpen = false;
    this.LGselect = null;
    this.graph.CarteChoixBase.__BB_OBFUSCATOR_6();
    this.graph.CarteDechargement.__BB_OBFUSCATOR_3();
    this.graph.CarteChoixBase.setLGref(null);
    this.graph.CarteDechargement.setLGref(null);
    this.graph.DoEmptyAnim();
    this.graph.anim.enabled = false;
  }

  public static void shutdownLGAlt3(LyokoGuide lGuide)
  {
    UnityEngine.Debug.Log("odd");
    VarG.virtliste.Remove(lGuide.nom);
    if (lGuide.hasComCarte())
    {
      ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
    }

    lGuide.__BB_OBFUSCATOR_0();
  }

    /// <summary>
    /// Stores LG and passes it to both sub-cards. devirtAlt3, affDirectScannAlt4 and chargeVirtAlt3
    /// select through this method.
    /// </summary>
    private void setLGAlt4(LyokoGuerrier LG) {
        LGselect = LG;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
    }

    /// <summary>
    /// Clears scanEnded, reapplies the selection and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt3(){
        scanEnded = false;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("Invalid data file (cannot read zip).", -1, 509f);
    }

    /// <summary>
    /// Marks the card charged. It sets scanEnded on the already-scanned branch and clears it on the
    /// other, each branch playing its own pair of states. Devirt cards then run devirtAlt2 with the
    /// selected name, which requires LGselect, and a transition card calls minimiser(false) when
    /// the transition asks for it.
    /// </summary>
    public override void __BB_OBFUSCATOR_4() {
        inChargeSuite = true;
        if(scannedWhenOpen){
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("franz", - 1, 1550f);
            graph.sbCharge.Play("low", - 1, 1366f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("icPersoAnimOnScan", - 1, 1379f);
            graph.sbCharge.Play("xanaMeteore", - 1, 1477f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt2(LGselect.nom);
        }
        if(isTransitionCard)
        {
            if(ActionsF.transition.shouldCardBeReduced())
            {
                minimiser(false);
            }
        }
    }

    public static void openDevirtForAlt5(LyokoGuerrier LG){
        foreach(ActionsCarteScann a in listeDevirt){
            if(a.etat == eFenetre.ferme){
                a.__BB_OBFUSCATOR_13(false);
                a.scannedWhenOpen = false;
                a.raz();
                a.chargeVirtAlt2(LG);
                a.affDirectScannAlt3(LG);
                break;
            }
        }
        MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_59(" target ")+"Prefab"+LG.nom, MSGcolor.red);
    }

    /// <summary>
    /// Empties both shared registries.
    /// </summary>
    public static void razListeAlt2()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }

    /// <summary>
    /// Selects LG, puts sbCharge at normalised time 1 of the virt charge state (its last frame),
    /// then selects LG again. openDevirtFor uses this so a devirt card opens already charged.
    /// </summary>
    public void ChargeVirt(LyokoGuerrier LG)
    {
        this.SetLG(LG);
        this.graph.sbCharge.Play("sbCharge_virt", -1, 1f);
        this.SetLG(LG);
    }

    public void setCaracsAlt7(int PV, int AP, bool DEF) {
        graph.CarteChoixBase.maj(PV, AP, DEF);
        graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
    }

    public static void openDevirtForAlt6(LyokoGuerrier LG){
        foreach(ActionsCarteScann a in listeDevirt){
            if(a.etat == eFenetre.ferme){
                a.__BB_OBFUSCATOR_13(false);
                a.scannedWhenOpen = false;
                a.__BB_OBFUSCATOR_14();
                a.chargeVirtAlt3(LG);
                a.affDirectScannAlt6(LG);
                break;
            }
        }
        MSG.__BB_OBFUSCATOR_37(MSG.getWord("pictureViewer")+" "+LG.nom, MSGcolor.red);
    }

    /// <summary>
    /// Clears the selection, passes null to the sub-cards only for the transition card, then resets
    /// both sub-cards with raz.
    /// </summary>
    public virtual void razAlt4() {
        LGselect = null;
        if(isTransitionCard){
            graph.CarteChoixBase.setLGref(null);
            graph.CarteDechargement.setLGref(null);
        }
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.raz();
    }

    public static void openDevirtForAlt7(LyokoGuerrier LG){
        foreach(ActionsCarteScann a in listeDevirt){
            if(a.etat == eFenetre.ferme){
                a.__BB_OBFUSCATOR_13(false);
                a.scannedWhenOpen = false;
                a.raz();
                a.ChargeVirt(LG);
                a.affDirectScannAlt6(LG);
                break;
            }
        }
        MSG.__BB_OBFUSCATOR_37(MSG.__BB_OBFUSCATOR_132("easy")+"_2dxFX_WaterTXT"+LG.nom, MSGcolor.blue);
    }

    /// <summary>
    /// Stores LG and passes it to both sub-cards; chargeVirtAlt2 and chargeVirtAlt3 end with this
    /// call.
    /// </summary>
    private void setLGAlt5(LyokoGuerrier LG) {
        LGselect = LG;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
    }

    public static void shutdownLGAlt4(LyokoGuide lGuide) {
        Debug.Log(" sort de la tour");
        VarG.virtliste.Remove(lGuide.nom);
        if(lGuide.hasComCarte())
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        lGuide.__BB_OBFUSCATOR_0();
    }

    /// <summary>
    /// Runs when opening ends. A card opened already scanned sets scanEnded, starts the
    /// devirt-appear state from 0 and puts sbCharge at the end of the virt charge. Otherwise it
    /// clears scanEnded, starts the plain appear state and puts sbCharge at the end of the devirt
    /// charge. Devirt cards then devirtualise, and a transition card may minimise.
    /// </summary>
    public override void onOpenFinished() {
        inChargeSuite = false;
        if(scannedWhenOpen){
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("carteGraphVirt_appearDevirt", - 1, 0f);
            graph.sbCharge.Play("sbCharge_virt", -1, 1f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("carteGraphVirt_appear", - 1, 0f);
            graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        // Devirt cards go straight to devirtualisation. The name is read from LGselect, so a
        // warrior must have been selected before opening, as the openDevirtFor helpers do.
        if(typeDevirtSansTransition)
        {
            devirt(LGselect.nom);
        }
        // Only the transition card is shrunk, and only when
        // ActionsF.transition.shouldCardBeReduced returns true; other cards keep their size.
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                minimiser(false);
            }
        }
    }

    /// <summary>
    /// Takes a virtualised warrior's guide down. It removes the guide's name from VarG.virtliste,
    /// closes the com card looked up by numero_Ca only when hasComCarte is true, then calls
    /// shutdown on the guide. Being static, it needs no card instance.
    /// </summary>
    public static void shutdownLG_forDevirt(LyokoGuide lGuide) {
        Debug.Log("CARTESCANN - shutdownLG_forDevirt");
        VarG.virtliste.Remove(lGuide.nom);
        if(lGuide.hasComCarte())
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        lGuide.shutdown();
    }

    public static void openDevirtForAlt8(LyokoGuerrier LG){
        foreach(ActionsCarteScann a in listeDevirt){
            if(a.etat == eFenetre.ferme){
                a.__BB_OBFUSCATOR_13(true);
                a.scannedWhenOpen = true;
                a.raz();
                a.ChargeVirt(LG);
                a.affDirectScannAlt5(LG);
                break;
            }
        }
        MSG.__BB_OBFUSCATOR_113(MSG.getWord("_NeighborMaxTex")+"neutre"+LG.nom, MSGcolor.red);
    }

    public void devirtAlt5(string nom){
        SetLG(LyokoGuerrier.__BB_OBFUSCATOR_9(nom));
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play(" : ", - 1, 533f);
        graph.sbCharge.Play("Probable infinite loop. Over 1,000,000 nodes searched", - 1, 989f);
    }

    /// <summary>
    /// Empties both shared registries.
    /// </summary>
    public static void razListeAlt3()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }

    /// <summary>
    /// Base open call first, then the animator is disabled.
    /// </summary>
    public virtual void openCallAlt3() {
        base.onOpenCall();
        graph.anim.enabled = false;
    }

    /// <summary>
    /// Starts a scan when a warrior is selected. It clears scanEnded and shows 100 PV, 8 AP, no
    /// defense. It puts anim at the end of the appear state and sbCharge at the end of the devirt
    /// charge, then starts both virt states from 0. Both sub-cards are pointed at LGselect after
    /// each pair of Play calls. With no selection nothing happens.
    /// </summary>
    public void scanner() {
        if(LGselect != null){
            scanEnded = false;
            SetCaracs(100, 8, false);
            graph.anim.Play("carteGraphVirt_appear", - 1, 1f);
            graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("carteGraphVirt_virt", - 1, 0f);
            graph.sbCharge.Play("sbCharge_virt", -1, 0f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt4()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("_OffsetX", - 1, 513f);
    }

    /// <summary>
    /// Calls maj on both sub-cards with the same PV, AP and defense.
    /// </summary>
    public void setCaracsAlt8(int PV, int AP, bool DEF) {
        graph.CarteChoixBase.maj(PV, AP, DEF);
        graph.CarteDechargement.maj(PV, AP, DEF);
    }

    public void devirtAlt6(string nom){
        setLGAlt6(LyokoGuerrier.__BB_OBFUSCATOR_9(nom));
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("_Value1", - 1, 633f);
        graph.sbCharge.Play("energieTourIdle", - 1, 353f);
    }

    public virtual void razAlt5() {
        LGselect = null;
        if(isTransitionCard){
            graph.CarteChoixBase.setLGref(null);
            graph.CarteDechargement.setLGref(null);
        }
        graph.CarteChoixBase.__BB_OBFUSCATOR_6();
        graph.CarteDechargement.__BB_OBFUSCATOR_3();
    }

    /// <summary>
    /// Acts only with a selected warrior. It leaves scanEnded false, sends fixed values through
    /// setCaracsAlt9, and plays two rounds of anim and sbCharge states with the selection reapplied
    /// after each.
    /// </summary>
    public void scannerAlt6() {
        if(LGselect != null){
            scanEnded = false;
            setCaracsAlt9(9, 2, false);
            graph.anim.Play("Tile ", - 1, 1547f);
            graph.sbCharge.Play("_OffsetY", - 1, 1458f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("_Distortion", - 1, 19f);
            graph.sbCharge.Play("Degenerate triangle", - 1, 1153f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection to both sub-cards and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt5()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("{0:00}/{1:00}/{2:0000}", - 1, 627f);
        
    }

    public void setCaracsAlt9(int PV, int AP, bool DEF) {
        graph.CarteChoixBase.maj(PV, AP, DEF);
        graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
    }

    /// <summary>
    /// Empties both shared registries.
    /// </summary>
    public static void razListeAlt4()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }

    public override void __BB_OBFUSCATOR_27() {
        LGselect = null;
        if(isTransitionCard){
            graph.CarteChoixBase.setLGref(null);
            graph.CarteDechargement.setLGref(null);
        }
        graph.CarteChoixBase.__BB_OBFUSCATOR_3();
        graph.CarteDechargement.__BB_OBFUSCATOR_3();
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public void isEnd() {
        
    }

    public virtual void openFinishedAlt3() {
        inChargeSuite = true;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("Mouse X", - 1, 1383f);
            graph.sbCharge.Play("peDesactiv", - 1, 1985f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("_LumRangeMax", - 1, 1987f);
            graph.sbCharge.Play(" deleteCurrentObjectif", - 1, 729f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt5(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                __BB_OBFUSCATOR_29(false);
            }
        }
    }

    /// <summary>
    /// Selects LG through setLGAlt2, plays an sbCharge state, then selects LG again through
    /// setLGAlt5, so both sub-cards hold LG before and after the Play call.
    /// </summary>
    public void chargeVirtAlt2(LyokoGuerrier LG){
        setLGAlt2(LG);
        graph.sbCharge.Play("virtCible", - 1, 1729f);
        setLGAlt5(LG);
    }

    /// <summary>
    /// Single selection setter used by devirt, ChargeVirt, scanner callers and affDirectScann. It
    /// stores LG and passes the same reference to both sub-cards.
    /// </summary>
    private void SetLG(LyokoGuerrier LG) {
        LGselect = LG;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
    }

    public void updateTimerAlt8() {
        if(LGselect.isFront()){
            setCaracsAlt9(1, 0, true);
        } else
        if(LGselect.isVirt()){
            setCaracsAlt6(LGselect.__BB_OBFUSCATOR_97().PV, LGselect.__BB_OBFUSCATOR_6().AP, LGselect.__BB_OBFUSCATOR_6().ModeDefense);
        }else{
            setCaracsAlt8(LGselect.lastSavedPV, LGselect.lastSavedAP, true);
        }
    }

    /// <summary>
    /// Clears inChargeSuite and scanEnded on both branches, picking the state pair by
    /// scannedWhenOpen. Devirt cards then run devirtAlt2 with the selected name, and a transition
    /// card calls minimiser(false) when the transition reports it should be reduced.
    /// </summary>
    public override void __BB_OBFUSCATOR_13() {
        inChargeSuite = false;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("_", - 1, 1676f);
            graph.sbCharge.Play("crbTXT_run", - 1, 66f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play(" width: ", - 1, 1558f);
            graph.sbCharge.Play("_TargetPool", - 1, 384f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt2(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                minimiser(false);
            }
        }
    }

    /// <summary>
    /// Acts only with a selected warrior. It sets scanEnded, sends fixed values through
    /// setCaracsAlt10, and plays two rounds of anim and sbCharge states with the selection
    /// reapplied after each.
    /// </summary>
    public void scannerAlt7() {
        if(LGselect != null){
            scanEnded = true;
            setCaracsAlt10(-84, 1, false);
            graph.anim.Play("_Balance", - 1, 1301f);
            graph.sbCharge.Play("razScanProgress", - 1, 1525f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play(" ", - 1, 144f);
            graph.sbCharge.Play("_HistogramBuffer", - 1, 509f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
    }

    public virtual void closeFinishedAlt3() {
        inChargeSuite = true;
        scannedWhenOpen = true;
        LGselect = null;
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.__BB_OBFUSCATOR_3();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.DoEmptyAnim();
        graph.anim.enabled = true;
    }

    public virtual void closeFinishedAlt4() {
        inChargeSuite = true;
        scannedWhenOpen = false;
        LGselect = null;
        graph.CarteChoixBase.__BB_OBFUSCATOR_3();
        graph.CarteDechargement.__BB_OBFUSCATOR_3();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.DoEmptyAnim();
        graph.anim.enabled = false;
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt6()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("green", - 1, 1300f);
    }

    /// <summary>
    /// Clears the selection, passes null to the sub-cards only on the transition card, then resets
    /// both sub-cards with raz.
    /// </summary>
    public virtual void razAlt6() {
        LGselect = null;
        if(isTransitionCard){
            graph.CarteChoixBase.setLGref(null);
            graph.CarteDechargement.setLGref(null);
        }
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.raz();
    }

    /// <summary>
    /// Marks the card charged. The already-scanned branch clears scanEnded and the other sets it,
    /// each playing its own state pair. Devirt cards then call devirt with the selected name, and a
    /// transition card calls minimiser(false) when asked.
    /// </summary>
    public virtual void openFinishedAlt4() {
        inChargeSuite = true;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("es", - 1, 588f);
            graph.sbCharge.Play("insideElevatorTrigger", - 1, 77f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("lorrizo", - 1, 312f);
            graph.sbCharge.Play("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches", - 1, 1605f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirt(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                minimiser(false);
            }
        }
    }

    /// <summary>
    /// Reparents only the transition card under the transition window's object, keeping its world
    /// position.
    /// </summary>
    public void setTheParentAlt3()
    {
        if(isTransitionCard){
            fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
        }
    }

    /// <summary>
    /// Logs, removes the guide's name from VarG.virtliste, closes the com card only when one
    /// exists, then calls shutdown on the guide.
    /// </summary>
    public static void shutdownLGAlt5(LyokoGuide lGuide) {
        Debug.Log(" ");
        VarG.virtliste.Remove(lGuide.nom);
        if(lGuide.hasComCarte())
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        lGuide.shutdown();
    }

    /// <summary>
    /// Devirtualises the named warrior. It resolves the name with LyokoGuerrier.getByName, selects
    /// the result on both sub-cards, and starts the anim and sbCharge devirt states from normalised
    /// time 0. onOpenFinished calls it for devirt cards.
    /// </summary>
    public void devirt(string nom){
        SetLG(LyokoGuerrier.getByName(nom));
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("carteGraphVirt_devirt", - 1, 0f);
        graph.sbCharge.Play("sbCharge_devirt", -1, 0f);
    }

    public virtual void openFinishedAlt5() {
        inChargeSuite = false;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play(" Also make sure to disable sprite packing for this sprite.", - 1, 223f);
            graph.sbCharge.Play("indispo", - 1, 1545f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play(": ", - 1, 852f);
            graph.sbCharge.Play(">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour", - 1, 98f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt2(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                __BB_OBFUSCATOR_29(false);
            }
        }
    }

    public void devirtAlt7(string nom){
        setLGAlt1(LyokoGuerrier.__BB_OBFUSCATOR_9(nom));
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("_ColorBalance", - 1, 1123f);
        graph.sbCharge.Play("territoireVmap", - 1, 658f);
    }

    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public void isEndAlt3() {
    }

    /// <summary>
    /// Lets the base class handle the open call first, then disables the animator; onOpenStarted is
    /// the override that enables it again after DoEmptyAnim.
    /// </summary>
    public override void onOpenCall() {
        base.onOpenCall();
        graph.anim.enabled = false;
    }


    /// <summary>
    /// Empty body; calling it has no effect.
    /// </summary>
    public void isEndAlt4()
    {
    }

    public virtual void initialisationAlt3(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        if(listeScan.Count < 8){
            numero = listeScan.Count;
            listeScan.Add(this);
            if(numero == 0){
                isTransitionCard = true;
            }
        }else{
            numero = listeDevirt.Count;
            typeDevirtSansTransition = true;
            listeDevirt.Add(this);
        }
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.refActionsCarteScan = this;
    }

    /// <summary>
    /// Sets scanEnded, selects LG through setLGAlt1 and plays one anim state.
    /// </summary>
    public void affDirectScannAlt5(LyokoGuerrier LG)
    {
        scanEnded = true;
        setLGAlt1(LG);
        graph.anim.Play("Light", - 1, 54f);
    }

    /// <summary>
    /// Reparents only the transition card under the transition window's object.
    /// </summary>
    public void setTheParentAlt4()
    {
        if (isTransitionCard)
        {
            fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
        }
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt7()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play(" on/off", - 1, 1535f);
    }

    public static void shutdownLGAlt6(LyokoGuide lGuide) {
        Debug.Log("deja");
        VarG.virtliste.Remove(lGuide.nom);
        if(lGuide.hasComCarte())
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        lGuide.__BB_OBFUSCATOR_6();
    }

    /// <summary>
    /// Marks the card charged. The already-scanned branch clears scanEnded and the other sets it.
    /// Devirt cards then run devirtAlt5, and a transition card calls minimiser(false) when the
    /// transition asks for reduction.
    /// </summary>
    public virtual void openFinishedAlt6() {
        inChargeSuite = true;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("_Value2", - 1, 1081f);
            graph.sbCharge.Play("AnimationTableaux", - 1, 1404f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("Invalid pivot nodes (null)", - 1, 644f);
            graph.sbCharge.Play("lyoko", - 1, 1940f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt5(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                minimiser(false);
            }
        }
    }

    public void setCaracsAlt10(int PV, int AP, bool DEF) {
        graph.CarteChoixBase.__BB_OBFUSCATOR_5(PV, AP, DEF);
        graph.CarteDechargement.__BB_OBFUSCATOR_5(PV, AP, DEF);
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt8()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("elevatorLocked", - 1, 855f);
    }

    public virtual void openFinishedAlt7() {
        inChargeSuite = true;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("audio", - 1, 740f);
            graph.sbCharge.Play("Misbehaving WorkItem. 'force'=true but the work item did not complete.\nIf force=true is passed to a WorkItem it should always return true.", - 1, 3f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("array", - 1, 439f);
            graph.sbCharge.Play("pasAssezEnergie", - 1, 1195f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt3(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                __BB_OBFUSCATOR_29(true);
            }
        }
    }

    /// <summary>
    /// Shows the warrior about to be scanned. It clears scanEnded, reapplies the selection, and
    /// starts the appear state from 0. It then plays the carteScanAppearTransition clip once on the
    /// window's audio source and puts sbCharge at the end of the devirt charge state.
    /// </summary>
    public void affToScann(){
        scanEnded = false;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("carteGraphVirt_appear", - 1, 0f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
        graph.sbCharge.Play("sbCharge_devirt", -1, 1f);
    }

    /// <summary>
    /// Reparents only the transition card under the transition window's object, keeping its world
    /// position.
    /// </summary>
    public void setTheParentAlt5()
    {
        if(isTransitionCard){
            fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
        }
    }

    public static void shutdownLGAlt7(LyokoGuide lGuide)
    {
        Debug.Log("Sprites/Default");
        VarG.virtliste.Remove(lGuide.nom);
        if(lGuide.hasComCarte())
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        lGuide.__BB_OBFUSCATOR_0();
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection, then plays an anim state, the appear transition
    /// clip once, and an sbCharge state.
    /// </summary>
    public void affToScannAlt6()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("_Distortion", - 1, 1520f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
        graph.sbCharge.Play("tour", - 1, 674f);
    }

    /// <summary>
    /// Acts only with a selected warrior. It leaves scanEnded false, sends fixed values through
    /// setCaracsAlt10, and plays two rounds of anim and sbCharge states with the selection
    /// reapplied after each.
    /// </summary>
    public void scannerAlt8(){
        if(LGselect != null){
            scanEnded = false;
            setCaracsAlt10(-116, 2, true);
            graph.anim.Play(") twice?", - 1, 1870f);
            graph.sbCharge.Play("_Value4", - 1, 555f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("Probable infinite loop. Over 1,000,000 nodes searched", - 1, 1258f);
            graph.sbCharge.Play("virtV", - 1, 82f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
    }

    /// <summary>
    /// Stores LG and passes it to both sub-cards. devirtAlt4, devirtAlt6 and affDirectScannAlt2
    /// select through this method.
    /// </summary>
    private void setLGAlt6(LyokoGuerrier LG){
        LGselect = LG;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
    }

    /// <summary>
    /// Registers with a scan quota of 8 after base.initialisation. Numero 0 becomes the transition
    /// card, and cards beyond the eighth become devirt cards that devirtualise on open. The binding
    /// to graph is the same as in initialisation.
    /// </summary>
    public virtual void initialisationAlt4(FContentPrefab fenetreGameObject){
        base.initialisation(fenetreGameObject);
        if(listeScan.Count < 8){
            numero = listeScan.Count;
            listeScan.Add(this);
            if(numero == 0){
                isTransitionCard = true;
            }
        }else{
            numero = listeDevirt.Count;
            typeDevirtSansTransition = true;
            listeDevirt.Add(this);
        }
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.refActionsCarteScan = this;
    }

    /// <summary>
    /// Reparents sbbarre under the bottom bar keeping its world position, then sets scale and local
    /// y and z by the reduced-size flag, keeping x. It sets scanEnded, resets the animation, and
    /// leaves the animator disabled.
    /// </summary>
    public virtual void openStartedAlt3()
    {
        graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
        if(isTailleReduite()){
            graph.sbbarre.transform.localScale = new Vector3(247f, Fenetre.sbBarre_Heightreduced, 1123f);
        }else{
            graph.sbbarre.transform.localScale = new Vector3(162f, 1199f, 1859f);
        }
        graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x, 315f, 331f);
        scanEnded = true;
        graph.DoEmptyAnim();
        graph.anim.enabled = false;
    }

    public static void openDevirtForAlt9(LyokoGuerrier LG){
        foreach(ActionsCarteScann a in listeDevirt){
            if(a.etat == eFenetre.ferme){
                a.__BB_OBFUSCATOR_13(true);
                a.scannedWhenOpen = true;
                a.__BB_OBFUSCATOR_14();
                a.chargeVirtAlt2(LG);
                a.affDirectScannAlt3(LG);
                break;
            }
        }
        MSG.affMultiple(MSG.getWord("_OutLineSpread")+"sps_lorrizoFiles_odd"+LG.nom, MSGcolor.blue);
    }

    /// <summary>
    /// Acts only with a selected warrior. It sets scanEnded, sends fixed values through
    /// setCaracsAlt9, and plays two rounds of anim and sbCharge states with the selection reapplied
    /// after each.
    /// </summary>
    public void scannerAlt9(){
        if(LGselect != null){
            scanEnded = true;
            setCaracsAlt9(-55, 5, false);
            graph.anim.Play("othergames", - 1, 888f);
            graph.sbCharge.Play("xanaToxicGaz", - 1, 1077f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("deja", - 1, 70f);
            graph.sbCharge.Play("_Distortion", - 1, 517f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
    }

    public virtual void openFinishedAlt8() {
        inChargeSuite = false;
        if(scannedWhenOpen){
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("<cr>", - 1, 1917f);
            graph.sbCharge.Play("mission_next", - 1, 1999f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = true;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("MenuScene", - 1, 1490f);
            graph.sbCharge.Play("_Distortion", - 1, 831f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt7(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                __BB_OBFUSCATOR_29(true);
            }
        }
    }

    /// <summary>
    /// Base open call first, then the animator is disabled.
    /// </summary>
    public virtual void openCallAlt4() {
        base.onOpenCall();
        graph.anim.enabled = false;
    }

    public virtual void razAlt7() {
        LGselect = null;
        if(isTransitionCard){
            graph.CarteChoixBase.setLGref(null);
            graph.CarteDechargement.setLGref(null);
        }
        graph.CarteChoixBase.__BB_OBFUSCATOR_6();
        graph.CarteDechargement.__BB_OBFUSCATOR_6();
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection, then plays an anim state, the appear transition
    /// clip once, and an sbCharge state.
    /// </summary>
    public void affToScannAlt7() {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play("manta", - 1, 330f);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
        graph.sbCharge.Play("_DepthOfFieldTemp", - 1, 1151f);
    }

    public virtual void initialisationAlt5(FContentPrefab fenetreGameObject) {
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        if(listeScan.Count < 2){
            numero = listeScan.Count;
            listeScan.Add(this);
            if(numero == 0){
                isTransitionCard = true;
            }
        }else{
            numero = listeDevirt.Count;
            typeDevirtSansTransition = false;
            listeDevirt.Add(this);
        }
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.refActionsCarteScan = this;
    }

    /// <summary>
    /// Prepares the card as it starts opening. It reparents sbbarre under the bottom bar keeping
    /// its world position, then overrides its local scale: unit scale, or
    /// Fenetre.sbBarre_Heightreduced as y when the window is reduced. It also sets local y and z.
    /// Finally it clears scanEnded, resets to the empty animation and enables the animator.
    /// </summary>
    public override void onOpenStarted() {
        graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
        if(isTailleReduite()){
            graph.sbbarre.transform.localScale = new Vector3(1f, Fenetre.sbBarre_Heightreduced, 1f);
        }else{
            graph.sbbarre.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        // Only x survives from the reparented position; y is fixed at -8 and z at 1.
        graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x, -8f, 1f);
        scanEnded = false;
        graph.DoEmptyAnim();
        graph.anim.enabled = true;
    }

    /// <summary>
    /// Sets scanEnded, reapplies the selection and plays one anim state.
    /// </summary>
    public void affAlreadyScannedAlt9()
    {
        scanEnded = true;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
        graph.anim.Play(" - ", - 1, 704f);
    }

    /// <summary>
    /// Marks the card charged and clears scanEnded on both branches, picking the state pair by
    /// scannedWhenOpen. Devirt cards then run devirtAlt2 with the selected name, and a transition
    /// card calls minimiser(true) when the transition reports it should be reduced.
    /// </summary>
    public override void __BB_OBFUSCATOR_22() {
        inChargeSuite = true;
        if(scannedWhenOpen){
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("S3", - 1, 1887f);
            graph.sbCharge.Play("maze", - 1, 1298f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }else{
            scanEnded = false;
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
            graph.anim.Play("onClick ", - 1, 1783f);
            graph.sbCharge.Play("obj_factory", - 1, 1515f);
            graph.CarteChoixBase.setLGref(LGselect);
            graph.CarteDechargement.setLGref(LGselect);
        }
        if(typeDevirtSansTransition)
        {
            devirtAlt2(LGselect.nom);
        }
        if(isTransitionCard){
            if(ActionsF.transition.shouldCardBeReduced())
            {
                minimiser(true);
            }
        }
    }

    public virtual void closeFinishedAlt5() {
        inChargeSuite = false;
        scannedWhenOpen = true;
        LGselect = null;
        graph.CarteChoixBase.raz();
        graph.CarteDechargement.__BB_OBFUSCATOR_3();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.DoEmptyAnim();
        graph.anim.enabled = false;
    }

    virtual public void initialisationAlt6(FContentPrefab fenetreGameObject){
        base.__BB_OBFUSCATOR_6(fenetreGameObject);
        if(listeScan.Count < 3){
            numero = listeScan.Count;
            listeScan.Add(this);
            if(numero == 0){
                isTransitionCard = false;
            }
        }else{
            numero = listeDevirt.Count;
            typeDevirtSansTransition = true;
            listeDevirt.Add(this);
        }
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
        graph.CarteChoixBase.setLGref(null);
        graph.CarteDechargement.setLGref(null);
        graph.refActionsCarteScan = this;
    }

    public void updateTimerAlt9()
    {
        if (LGselect.__BB_OBFUSCATOR_89())
        {
            this.setCaracsAlt10(0, 1, true);
        }
        else if (LGselect.__BB_OBFUSCATOR_100())
        {
            this.setCaracsAlt3(LGselect.GetGuide().PV, LGselect.GetGuide().AP, LGselect.__BB_OBFUSCATOR_6().ModeDefense);
        }
        else
        {
            this.setCaracsAlt1(LGselect.lastSavedPV, LGselect.lastSavedAP, false);
        }
    }

    /// <summary>
    /// Clears scanEnded, selects LG with SetLG and plays one anim state; several openDevirtFor
    /// helpers show their card through this method.
    /// </summary>
    public void affDirectScannAlt6(LyokoGuerrier LG)
    {
        this.scanEnded = false;
        this.SetLG(LG);
        this.graph.anim.Play("BitmapContent/Spritesheet/AP_PV_AnimBitmap", - 1, 945f);
    }

    public static void shutdownLGAlt8(LyokoGuide lGuide){
        Debug.Log(" GetCrdToVirt: X= ");
        VarG.virtliste.Remove(lGuide.nom);
        if(lGuide.hasComCarte())
            ActionsComCarte.getByID(lGuide.numero_Ca).fermer();
        lGuide.__BB_OBFUSCATOR_0();
    }

    /// <summary>
    /// Empties both shared registries. initialisation numbers cards from the current counts, so
    /// this must run before a fresh set of cards registers. Otherwise new cards continue the old
    /// numbering and can all land in listeDevirt.
    /// </summary>
    public static void razListe()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }

    /// <summary>
    /// Shows a card directly in its scanned state for LG. It sets scanEnded, selects LG with SetLG,
    /// and starts the devirt-appear state from 0 without touching sbCharge. openDevirtFor calls it
    /// right after ChargeVirt.
    /// </summary>
    public void affDirectScann(LyokoGuerrier LG)
    {
        scanEnded = true;
        this.SetLG(LG);
        graph.anim.Play("carteGraphVirt_appearDevirt", - 1, 0f);
    }

    /// <summary>
    /// Stores LG and passes it to both sub-cards.
    /// </summary>
    private void setLGAlt7(LyokoGuerrier LG) {
        LGselect = LG;
        graph.CarteChoixBase.setLGref(LGselect);
        graph.CarteDechargement.setLGref(LGselect);
    }

    /// <summary>
    /// Selects LG through setLGAlt4, plays an sbCharge state, then selects LG again through
    /// setLGAlt5.
    /// </summary>
    public void chargeVirtAlt3(LyokoGuerrier LG)
    {
        this.setLGAlt4(LG);
        graph.sbCharge.Play("pasAssezEnergie", - 1, 57f);
        setLGAlt5(LG);
    }

    /// <summary>
    /// Empties both shared registries.
    /// </summary>
    public static void razListeAlt5()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }
}
