/*
 * Tracks each warrior's state across the Earth-side maps, the scanners and the virtual world. A
 * static registry, liste, receives every constructed warrior, and most static helpers and name
 * lookups walk it. State is mostly membership of nom in shared VarG name lists: isVirt, isScann,
 * isFront and the others only test membership, while SetInFront, ConfirmDevirt and setAsLost move
 * the name between lists. The virtual body is a LyokoGuide attached through setGuide, and
 * factoryGuide and phoneGuide move the Earth-side avatar through realTeleport and setObjectif. DNA
 * exchange, repair and fusion, and unconsciousness, advance in updateTimer and updateTimerFast,
 * with two-party DNA states linked through dnaCounterpart.
 */
using UnityEngine;
using System.Collections.Generic; // lists

using CodeStage.AntiCheat.ObscuredTypes; // AntiCheat(obscured vars)

public class LyokoGuerrier {
  /// <summary>
  /// When false, getCostumeName returns "inconnu" instead of a costume name.
  /// </summary>
  public bool isKnownFromSC;

  public string initiales;
  /// <summary>
  /// Filled by initialiser; getCostumeName indexes it with costumeID, so it needs more than
  /// costumeID entries before any costume name is asked for.
  /// </summary>
  public static List<string> costumesNames = new List<string>();
  /// <summary>
  /// Static, so one value selects the costume of every warrior at once; allCostumesTo changes it.
  /// </summary>
  public static int costumeID = 1;

  /// <summary>
  /// When true, the "aelita" warrior needs the earth code to leave (setInDevirt), counts as having
  /// a deadly devirtualisation (hasDevirtMortelle) and is re-virtualised at a remembered tower by
  /// RepositionAfterRTTP instead of returning to Earth.
  /// </summary>
  public static bool codeTerreObligatoire = false;
  /// <summary>
  /// Every constructor appends here and nothing in this class removes entries, so name lookups
  /// return the earliest warrior registered under a name.
  /// </summary>
  public static List<LyokoGuerrier> liste = new List<LyokoGuerrier>();
  /// <summary>
  /// The virtual body, assigned only through setGuide; most readers check isVirt first, and a few
  /// also test it for null.
  /// </summary>
  private LyokoGuide lyokoGuide;
  /// <summary>
  /// Set to true by dna_setState when a virtualised warrior gets a problem state; nothing in this
  /// class sets it back to false.
  /// </summary>
  public static bool oneWith_DnaProblem = false;
  public DnaModes adnState;
  /// <summary>
  /// The other warrior of a two-party DNA operation; dna_endExchange reads it without a check, so
  /// it must be set whenever an exchange runs to completion.
  /// </summary>
  public LyokoGuerrier dnaCounterpart;
  /// <summary>
  /// Progress values from 0 to 100 advanced by updateTimer; reaching 100 clamps the value and ends
  /// the exchange, the repair or, for fusion, the warrior.
  /// </summary>
  public float exchangeDNA_quantity;
  public float fusionDNA_quantity;
  public float repairDNA_quantity;
  /// <summary>
  /// The state kept from before an exchange: dna_cancelOperations restores a warrior's own saved
  /// state, while dna_endExchange gives a warrior its counterpart's saved state.
  /// </summary>
  public DnaModes exchangeDNA_savedType;

  public string telephoneNum;
  public int telephoneNumInt;

  /// <summary>
  /// While non-null the warrior is held on Earth and isDisponible refuses it; Debloquer clears this
  /// field together with blocageBus.
  /// </summary>
  private VoixAppel blocageSurTerre;
  public bool blocageBus;

  /// <summary>
  /// True only when rendreInconscient received zero minutes and zero seconds; tickInconscient then
  /// never counts down, so only an explicit reveiller ends it.
  /// </summary>
  private bool inconscientInfini = false;
  public bool controleXana;
  public bool isDefinitiveControl;
  /// <summary>
  /// Cleared each time setInDevirt devirtualises the guide.
  /// </summary>
  public bool attendsDevirt_mission;
  public FrontiereProfile frontiereProfil;
  /// <summary>
  /// Remaining unconscious time; tickInconscient drains the seconds and then borrows one minute at
  /// a time.
  /// </summary>
  public int conscienceMinutes;
  public float conscienceSecondes;

  /// <summary>
  /// Reset to 0 whenever a new blocker is assigned by setBloqueur or setBloqueurAuto.
  /// </summary>
  public float liberationProgress;

  public static bool detruireTerritoirePossible;

  /// <summary>
  /// Counter incremented by updateTimer while virtualised; a DNA blip plays only once it passes 20,
  /// and playing resets it to 0, which spaces the sounds out.
  /// </summary>
  private int nextSound;

  public FactoryGuide factoryGuide;
  public PhoneGuide phoneGuide;
  public RealObjectif objectif;
  public RealObjectif objectifAlternatif;
  /// <summary>
  /// Compared with the alternative objective in setObjectif to decide which target to follow, and
  /// with the scanners subgroup in isDisponible.
  /// </summary>
  public RealObjectif objectifLastReached;

  public LyokoGuerrier realFollow;

  public bool affichageADN;
  public bool dna_repairReady;
  public bool dna_isRepairing;
  public bool dna_analyzed;
  public bool dna_exchangeReady;

  /// <summary>
  /// Tower and earth-code flag stored by virtDirecteAuPif so virtDirecteAuPifRemembered can repeat
  /// the same arrival later.
  /// </summary>
  public Tour vdap_tour;
  public bool vdap_hadEarthCodeError;

  /// <summary>
  /// Both are stored for RepositionAfterRTTP, which sends the warrior back to this spot and blocker
  /// after a return to Earth.
  /// </summary>
  public RealObjectif randomCityRemember;
  public VoixAppel bloqueurRemember;

  public XanafiedFonctions xanafiedFunction;

  public bool hasReloadedOneTime;

  #region attributs statiques de control des LG général

  public int lastSavedPV = 100;
  public int lastSavedAP = 8;
  /// <summary>
  /// Starts as factory; realTeleport, GetInFactoryMap, GetOutFactoryMap, SetInFront and setAsLost
  /// overwrite it.
  /// </summary>
  public WorldType world = WorldType.factory; // par défaut

  #endregion

  public string nom = "undefined";
  public string nomTraduit = "undefined";

  /// <summary>
  /// While this timer runs the warrior counts as unconscious; the remaining time itself is kept in
  /// conscienceMinutes and conscienceSecondes.
  /// </summary>
  public MainTimer T_Inconscient = new MainTimer(0);
  /// <summary>
  /// An AntiCheat ObscuredBool used like a plain bool; when false the warrior is refused by
  /// isDisponible and setInDevirt and skipped by the guide and component initialisers.
  /// </summary>
  public ObscuredBool missionDisponible = false;
  public int memoire = 5000;
  /// <summary>
  /// Gauge kept between 0 and 100 by incrementAttaqueSpeciale; razAttaqueSpeciale empties it.
  /// </summary>
  public int jaugeAttaqueSpeciale = 50;
  public bool justTransported;

  public bool hasVirtClock;

  /// <summary>
  /// Compared with VarG.fictionalTime by GetSpanTime_TillNextVirt; initialiser sets it one day in
  /// the past.
  /// </summary>
  public System.DateTime minimumDateTime_ToRevirt;

  /// <summary>
  /// Resolves the translated name through MSG.getName, builds the border profile bound to this
  /// warrior and registers it in liste; building two warriors with one name leaves both in the
  /// list, and getByName then finds the first.
  /// </summary>
  public LyokoGuerrier(string NOM, string PHONENUM, int PHONENUM_INT, string INITIALES, bool _hasVirtClock = false) {
    nom = NOM;
    nomTraduit = MSG.getName(nom);
    frontiereProfil = new FrontiereProfile(this);
    initiales = INITIALES;
    telephoneNum = PHONENUM;
    telephoneNumInt = PHONENUM_INT;
    hasVirtClock = _hasVirtClock;
    liste.Add(this);
  }

  /// <summary>
  /// Marks the DNA code as missing (the message only shows if the warrior is virtualised) and
  /// knocks the warrior out for 1 minute 30 seconds.
  /// </summary>
  public void perdreCodeADN() {
    dna_setState(DnaModes.manquant, false);
    rendreInconscient(1, 30f);
  }

  /// <summary>
  /// Sets world from the destination, then switches map: a factory destination enters the factory
  /// map and teleports by the destination's name, any other goes through GetOutFactoryMap, which
  /// overwrites world with city, and then the phone guide. The alternative objective is cleared
  /// before the main one is set so setObjectif targets the new destination instead of a stale
  /// detour.
  /// </summary>
  public void realTeleport(RealObjectif destination) {
    UnityEngine.Debug.Log("DESTINATION :" + destination + " / World : " + destination.worldType);
    world = destination.worldType;

    if (destination.worldType == WorldType.factory) {
      GetInFactoryMap();
      factoryGuide.teleportOA(destination.nom, false);
    } else {
      GetOutFactoryMap();
      phoneGuide.teleport(destination);
    }

    setObjectif(null, true);
    setObjectif(destination, false);
  }

  /// <summary>
  /// Undoes rendreInconscient: stops the timer, closes the memory window if it shows this warrior
  /// and puts blocageATT back to 0 from the 7 set there; a Xana-controlled warrior also makes Xana
  /// respond.
  /// </summary>
  public void reveiller() {
    T_Inconscient.Stop();
    if (ActionsF.memoireLG.LwSelected == this && ActionsF.memoireLG.etat != eFenetre.ferme) {
      ActionsF.memoireLG.fermer();
    }

    GetGuide().blocageATT = 0;

    if (controleXana) {
      Camps.xana.responsePresenceLG();
    }
  }

  #region DNA gestion
  /// <summary>
  /// Only a virtualised warrior inside a tower can get ready. Mixed, confused or earth-code states
  /// are refused with an anomaly. Otherwise, if no one else in the tower is repairing or
  /// exchanging, the flag is set and the first other ready warrior in the same tower is paired.
  /// Example: A calls first and gets true while still waiting; B calls next, finds A and both enter
  /// exchange. The return value is the ready flag, not whether a partner was found.
  /// </summary>
  public bool dna_trySetReadyExchange() {
    if (isVirt() && lyokoGuide.inTour) {
      switch(adnState) {
        case DnaModes.melange:
        case DnaModes.confusion:
        case DnaModes.bugEarthCode:
          ActionsAnomalie.executionMultiple("dnaExchangeLimit");
          break;
        default:
          if (canRepairOrExchange_WhereIam()) {
            dna_exchangeReady = true;
            foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
              if (lg != this && lg.isVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable && lg.dna_exchangeReady) {
                // Both warriors are switched together because dna_setState refuses the exchange
                // state for a single warrior.
                LyokoGuerrierUtilities.dna_setStateMultiple(DnaModes.exchange, this, lg);

                dna_analyzed = true;
                affichageADN = true;
                lg.dna_analyzed = true;
                lg.affichageADN = true;
                ActionsF.transition.executDNA(nom, true, true);

                break;
              }
            }
          }
          break;
      }
    }
    return dna_exchangeReady;
  }
  #endregion

  #region front

  public bool isFront() {
    return ask(VarG.frontiereliste);
  }


  #endregion

  #region tools

  /// <summary>
  /// Returns true only for a mission-available warrior that is either in VarG.isFl mode, or
  /// unblocked, in the factory, with the scanners as its last reached objective, outside the
  /// elevator and with no factory transition running. Every other case returns false;
  /// withErrorMessage only controls whether a reason is displayed.
  /// </summary>
  public bool isDisponible(bool withErrorMessage = true) {
    if (missionDisponible) {
      // This mode skips the blocker and location checks.
      if(VarG.isFl) {
        return true;
      }

      if (blocageSurTerre == null && !blocageBus) {
        if (world == WorldType.factory) { // usine
          if (objectifLastReached.sousGroupe == RoSousGroupes.scanners
              && !factoryGuide.isInsideElevator
              && factoryGuide.transition == TransitionFG.nothing) {
            return true;
          } else {
            // A warrior still heading to the scanners gets an "en route" note rather than an
            // unavailability message.
            if (objectif.sousGroupe == RoSousGroupes.scanners) {
              if (withErrorMessage) MSG.affMultiple(nom + " " + MSG.getWord("isEnRoute"), MSGcolor.blue);
            } else {
              if (withErrorMessage) MSG.affMultiple(MSG.getWord("indispo") + ": "+nom+" "+MSG.getWord("isIndispoFactoryScanners"), MSGcolor.grey);
            }
            return false;
          }
        } else {
          // Outside the factory the result is always false; the "en route" note is shown only in
          // the city.
          if (withErrorMessage) {
            if (objectif.sousGroupe == RoSousGroupes.scanners) {
              if (world == WorldType.city) MSG.affMultiple(nom + " " + MSG.getWord("isEnRoute"), MSGcolor.blue);
            } else {
              MSG.affMultiple(MSG.getWord("indispo")+": "+nom+" "+MSG.getWord("isIndispo"), MSGcolor.grey);
            }
          }
          return false;
        }
      } else {
        if (withErrorMessage) MSG.affMultiple(MSG.getWord("indispo")+": "+nom+" "+MSG.getWord("isIndispo"), MSGcolor.grey);
        return false;
      }

    } else {
      if (withErrorMessage) MSG.affMultiple(MSG.getWord("indispo")+": "+nom+" "+MSG.getWord("isIndispo"), MSGcolor.grey);
      return false;
    }
  }

  public void SetRevirtableTime(System.DateTime dt) {
    minimumDateTime_ToRevirt = dt;
  }
  #endregion
  #region moves action

  /// <summary>
  /// Starts a scan in the first free scanner, 99 meaning none is free, but unlike setInScanAsDebug
  /// it neither adds the name to scannliste nor moves the factory guide.
  /// </summary>
  public bool setInScanAndCheck() {
    int scannerLibre = ActionsF.scanners.return_scannerlibre();
    if (scannerLibre != 99) {
      Scanner.getScanner(scannerLibre).activer_scann(nom);
      return true; // inscan true
    } else return false; // pas de scanner libre
  }
  #endregion

  /// <summary>
  /// Creates a new factory guide for each mission-available warrior, replacing any reference
  /// already held; RepositionAfterRTTP calls this again in VarG.isFl mode.
  /// </summary>
  public static void initFactoryGuides() {
    foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
      if (lg.missionDisponible) {
        lg.factoryGuide = FactoryGuide.createNew(lg.nom, lg);
      }
    }
  }

  /// <summary>
  /// Same pattern as initFactoryGuides, for phone guides.
  /// </summary>
  public static void initPhoneGuides() {
    foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
      if (lg.missionDisponible) {
        lg.phoneGuide = PhoneGuide.createNew(lg.nom, lg);
      }
    }
  }

  #region trg
  /// <summary>
  /// Returns whether a devirtualisation was started; unavailable or lost warriors get false at
  /// once. The paths are: a warrior at the border leaves through a scanner; a return to Earth
  /// (fromRVLP) devirtualises unless the warrior is unconscious, at the border or held by the
  /// guardian; a normal request first checks what blocks it, then picks the border or a confirmed
  /// devirtualisation. forceLost skips the border and the confirmation and ends by marking the
  /// warrior lost.
  /// </summary>
  public bool setInDevirt(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false) {
    UnityEngine.Debug.Log (">>>>>>>>>TENTE SET inDEVIRT for "+nom+ " / fromRVLP : " + fromRVLP + " / devirtManuelle : "+devirtManuelle + "/ force lost : " + forceLost);
    if (missionDisponible && !isPerdu()) {
      bool retour = false;
      // The "franz" warrior returning this way gets a soft devirtualisation and leaves at once,
      // skipping every later step.
      if (fromRVLP && nom == "franz" && GetGuide() != null && !GetGuide().recyclable) {
        GetGuide().devirtualiser(false); // petit devirt smooth
        return true;
      }
      // A border warrior leaves only when its profile is ready and a scanner is free; its DNA
      // state is reset first. Either way the isVirt check below then ends the call, since the
      // border state has already removed it from virtliste.
      if (isFront()) {
        if (frontiereProfil.readyToDevirt && ActionsF.scanners.return_scannerlibre() != 99) {
          retour = true;
          dna_setState();
          ConfirmDevirt(true);
        } else {
          if (devirtManuelle) MSG.affMultiple(MSG.getWord("indispo")+": "+nom+" "+MSG.getWord("infront"), MSGcolor.grey);
        }
      } else if (fromRVLP && !isVirt() && world != WorldType.city && world != WorldType.factory) {
        UnityEngine.Debug.Log(nom + " était dans apparemment scanner (mais liste déjà delete) parce que devirt est renvoyé sur terre(ou sur lyoko si aelita (CT))");
        VarG.scannliste.Remove(nom);
        RepositionAfterRTTP();
        return false;
      }
      if (!isVirt()) return retour;
      
      if(fromRVLP) { // renvoyé terre a devirt forcé etc
        // Sent straight back to Earth while under Xana control, or under the medusa power in its
        // Xanatifier mode: control becomes definitive, which ends the game for the "aelita"
        // warrior.
        if(controleXana || ((VarG.meduseFonction.LGunderControl == this) && (VarG.meduseFonction.modePouvoir == MedusePower.Xanatifier))) {// renvoie d'un lg controlé par xana par RVLP directement en terre
          Xanatifier(false, true);
        } else if(VarG.meduseFonction.LGunderControl == this && VarG.meduseFonction.modePouvoir == MedusePower.findAlgorithm) { // renvoie d'un lg controlé par medusa par RVLP directement : annule
          VarG.meduseFonction.LGunderControl.SetInFront(false);
          GetGuide().devirtualiser(true);
          attendsDevirt_mission = false;
          retour = true;
        } else if (!IsUnconscious() && !isFront() && !(VarG.gardienFonction.LGunderControl!=null && VarG.gardienFonction.LGunderControl == this)) {
          UnityEngine.Debug.Log (">>>>>>>>>CONFIRM GOTO Devirt" + nom);
          GetGuide().devirtualiser(true);
          attendsDevirt_mission = false;
          retour = true;
        }
      } else {
        // Paralysis, Xana control and unconsciousness only block manual requests; an automatic
        // request falls through to the checks below.
        if (GetGuide().paralysie && devirtManuelle) {
          MSG.aff("devirtImpoParalyser", MSGcolor.blue);
          ActionsAnomalie.executionMultiple (nomTraduit, MSG.getWord("devirtParalysieImpo"));
        } else if (controleXana && devirtManuelle) {
          MSG.aff("ImpoXanatif", MSGcolor.blue);
          ActionsAnomalie.executionMultiple (nomTraduit, MSG.getWord("devirtXanatImpo"));
        } else if (T_Inconscient.IsRunning() && devirtManuelle) {
          MSG.aff("ImpoInconscient", MSGcolor.blue);
          ActionsAnomalie.executionMultiple (nomTraduit, MSG.getWord("devirtInconscientImpo"));
        } else {
          // Causes are tried in this order: a DNA problem other than an exchange, then the
          // scanners (none usable, or scanning plus devirtualising warriors already at 3, for
          // example two scanning and one devirtualising), then missing mater codes, then the earth
          // code. The first that applies sends the warrior to the border.
          if(dna_getState() != DnaModes.nothing && dna_getState() != DnaModes.exchange) {
            if(!forceLost) SetInFront(true, "adnFrontiere");
          } else if (!Scanner.isOne_Libre_Utilisable() || VarG.scannliste.Count + VarG.devirtliste.Count >= 3) {
            if(!forceLost) SetInFront(true, "scannerFrontiere");
          } else {
            // Missing mater codes block unless the skidbladnir is in mater mode on carthage or on
            // this warrior's own territory.
            if (!GetGuide().GetTerritoire().materCodesObtenus
                && (!VarG.skidbladnir.isMater() || VarG.skidbladnir.isMater() && VarG.skidbladnir.GetGuide().GetTerritoire() != VarG.carthage &&
                    VarG.skidbladnir.GetGuide().GetTerritoire() != GetGuide().GetTerritoire())) { // codes mater manquants et skidbladnir indisponible
              if(!forceLost) SetInFront(true, "materCodeFrontiere");
            } else if(nom == "aelita" && codeTerreObligatoire && !useCodeEarth && !frontiereProfil.readyToDevirt) {
              if(!forceLost) SetInFront(true, "earthCodeFrontiere");
            } else {
              if(!forceLost) ConfirmDevirt(devirtManuelle);
              retour = true;
            }
          }
          // Runs whichever cause was chosen, so the guide is removed even when the warrior went to
          // the border.
          GetGuide().devirtualiser(true);
          attendsDevirt_mission = false;
        }
      }
      // forceLost ends in the lost list; only a successful, unforced return to Earth puts the
      // warrior back on the Earth map.
      if (forceLost) setAsLost();
      if (fromRVLP && retour && !forceLost) RepositionAfterRTTP();
      UnityEngine.Debug.Log("END_SETinDEVIRT + eventualRebirth "+nom);
      return retour;
    } else {
      return false;
    }
  }

  /// <summary>
  /// The name must match an objective known to RealObjectif.getByName, because the overload it
  /// calls reads the destination's world type straight away.
  /// </summary>
  public void realTeleport(string destination) {
    realTeleport(RealObjectif.getByName(destination));
  }

  /// <summary>
  /// Retourne si le LG est le seul sur son territoire
  /// vérifie que les inconscients sont bien sur le territoire AUSSI
  /// </summary>
  public bool isAloneOnTerritoire() {
    // Counts every other guide on the same territory, unconscious ones included, except recycled
    // guides and those of type Overv; a warrior that is not virtualised gets a warning and true.
    if (isVirt() && GetGuide() != null) {
      foreach(LyokoGuide lg in LyokoGuide.liste) {
        if(lg != GetGuide() && !lg.recyclable && lg.GetTerritoire() == GetGuide().GetTerritoire() && lg.lgType != LgTypes.Overv) {
          return false;
        }
      }
    } else {
      UnityEngine.Debug.LogWarning("isAloneOnTerritoire appelé alors que le guide n'existe pas!");
    }
    return true;
  }
  #endregion

  public bool setInTransf() {
    // Returns false while already transferring, devirtualising, scanning or virtualised, or when
    // no scanner is free; on success the name is put in the transfer list before the scanner
    // starts.
    if (!isTransf() && !isInDevirt() && !isScann() && !isVirt()) {// ne peut pas setInTransf LG ds un de ces etats precisés
      if (isPerdu()) { // si lg verif perdusliste et affiche message qui dit que lg perdu et return true pour pas faire le probleme transf etc...
        MSG.affMultiple(MSG.getWord("transfimpo") + " : " + MSG.getWord("lgPerdu"), MSGcolor.grey);
        return true;
      } else {
        int scannerLibre = ActionsF.scanners.return_scannerlibre();
        if (scannerLibre != 99) { // il y'a scann libre
          VarG.transfertliste.AddMany(nom); // envoyé dans le transfert
          Scanner.getScanner(scannerLibre).activer_transf(nom);

          if (factoryGuide) factoryGuide.entrer_scanner();

          MSG.affMultiple(MSG.getWord("saveTransf") + " " + nom, MSGcolor.blue);
          return true;
        } else return false; // pas de scanner libre
      }
    } else return false;
  }

  /// <summary>
  /// Unlike the border check in setInDevirt, an exchange counts here too: any DNA state other than
  /// nothing makes the devirtualisation deadly.
  /// </summary>
  public bool hasDevirtMortelle() {
    if ((codeTerreObligatoire && nom == "aelita") || dna_getState() != DnaModes.nothing) {
      return true;
    } else {
      return false;
    }
  }
  public bool isPerdu() {
    return ask(VarG.perdusliste);
  }

  /// <summary>
  /// Requires an existing factory guide. Recording the factory as last reached objective makes
  /// setObjectif route city objectives back through the factory rather than the bridge.
  /// </summary>
  public void GetOutFactoryMap() {
    factoryGuide.sousGroupe = RoSousGroupes.nothing;
    world = WorldType.city;
    objectifAlternatif = null;
    UnityEngine.Debug.Log(nom + " objectifAlternatif To NULL");
    objectifLastReached = RealObjectif.getByName("obj_factory");
    factoryGuide.DisableGuide();
    setObjectif(objectif, false);
  }

  #region IncoscientTimer

  /// <summary>
  /// Example: (1, 30f) counts 30 seconds, then one minute; (0, 0f) sets the indefinite state, which
  /// only reveiller ends. A virtualised warrior stops and leaves its vehicle; blocageATT is set to
  /// 7 in every case, so a guide must exist even when the warrior is not virtualised.
  /// </summary>
  public void rendreInconscient(int minutes, float secondes) {
    conscienceMinutes = minutes; conscienceSecondes = secondes;
    inconscientInfini = (minutes == 0 && secondes == 0);

    if (isVirt()) {
      GetGuide().stopMove(true);
      GetGuide().descendre_vehicule(true);
    }

    T_Inconscient.Start();
    GetGuide().blocageATT = 7;
  }
  #endregion

  /// <summary>
  /// Moves the warrior to the border: adds the name to frontiereliste, starts the erasure of its
  /// profile, removes it from the virtual, scan and transfer lists and cancels any DNA exchange or
  /// repair in progress.
  /// </summary>
  public void SetInFront(bool withErrorMessage = false, string messageType = "") {
    if (withErrorMessage) ActionsAnomalie.executionMultiple(messageType);

    affichageADN = false;
    VarG.frontiereliste.Add(nom); // ajout du LG sur la frontiere 
    frontiereProfil.startEffacement();
    getByName(nom).world = WorldType.frontiere;
    VarG.virtliste.Remove(nom);
    VarG.scannliste.Remove(nom);
    VarG.transfertliste.Remove(nom);
    dna_cancelOperations();
  }

  /// <summary> used when loading file </summary>
  public static LyokoGuerrier getByName(string nomLG) {
    foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
      if (lg.nom == nomLG) {
        return lg;
      }
    }
    return null;
  }

  #region inconscient

  public VoixAppel getBloqueur() {
    return blocageSurTerre;
  }

  #endregion

  #region DNA getters / guideDNA

  public DnaModes dna_getState() {
    return adnState;
  }

  #endregion

  /// <summary>
  /// Rebuilds the "aelita" guide at the remembered tower's sector, cancels its fall and enters that
  /// tower again, reapplying the earth-code bug if the first arrival had it. It reads vdap_tour
  /// from the instance it is called on, which must be the one virtDirecteAuPif stored it on.
  /// </summary>
  public void virtDirecteAuPifRemembered() {
    if (vdap_tour != null) {
      UnityEngine.Debug.Log("virtDirecteAuPifRemembered");
      LyokoGuide.create("aelita", CRDManager.c(vdap_tour.territoire, vdap_tour.ID_de_secteur+1), 0, true);
      VarG.aelita.GetGuide().annulerChute();
      VarG.aelita.GetGuide().id_UNIV_tourEntrable = vdap_tour.ID_universel;
      VarG.aelita.GetGuide().entrer_tour(true, false, false);

      if (vdap_hadEarthCodeError) VarG.aelita.dna_setState(DnaModes.bugEarthCode);
    } else {
      UnityEngine.Debug.LogError("première tour utilisée lors de la première virt direct au pif non retrouvée");
    }
  }

  public bool isOnTerritoireDeSurface() {
    if (isVirt() && lyokoGuide.GetTerritoire().tType == TerritoireType.Exterieur) {
      return true;
    } else {
      return false;
    }
  }

  #region timer
  /// <summary>
  /// Fast pass run for every registered warrior; the per-warrior work only happens for a
  /// virtualised one.
  /// </summary>
  public static void updateAllTimerFast() {
    foreach(LyokoGuerrier lg in liste) {
      lg.updateTimerFast();
    }
  }

  /// <summary>
  /// After a return to Earth, "aelita" under codeTerreObligatoire is re-virtualised at the
  /// remembered tower unless in VarG.isFl mode. Any other warrior is teleported to its remembered
  /// city spot or else to the scanners; a remembered blocker is then reapplied, and its own
  /// teleport replaces that destination unless the warrior is in the lyoko world.
  /// </summary>
  private void RepositionAfterRTTP() {
    if (this == VarG.aelita && codeTerreObligatoire) {// aelita aussi reinvoyée au pif de virt direct!
      if (!VarG.isFl) {
        VarG.virtliste.Remove("aelita");
        UnityEngine.Debug.Log ("aelita virtDirecteAuPifRemembered");
        VarG.aelita.virtDirecteAuPifRemembered();
      }
    } else {
      if (VarG.isFl) {
        initFactoryGuides(); // bien faire le reset des factoryGuides en fonction de la liste
        initPhoneGuides();
      }

      if(randomCityRemember != null) {
        realTeleport(randomCityRemember);
      } else {
        realTeleport("obj_scanners");
      }

      UnityEngine.Debug.Log("step Devirt And Rebirth on Earth From RTTP for "+nom);

      if (bloqueurRemember != null)
        setBloqueur(bloqueurRemember);
    }
  }
  #endregion

  #region guide

  public LyokoGuide GetGuide() {
    return lyokoGuide;
  }


  /// <summary>Renvoie la position par défaut de LG dans la liste des Guides</summary>
  public int GetGuideID() {
    for (int c = 0; c< LyokoGuide.liste.Count; c++) {
      if (LyokoGuide.getByID(c).nom == nom) {
        return c;
      }
    }
    return 999;
  }
  #endregion
  /// <summary> Pour le Xanatif ou le controle Xana, pour TM ou MissionControl </summary>
  public bool stillDnaProblem() {
    if (dna_getState() != DnaModes.nothing) {
      if (dna_getState() != DnaModes.exchange) {
        // si pas que un echange alors forcement un probleme
        return true;
      }
      else {
        // si une exchange realisé il faut voir si y'a pas de rebizzo (ex fusion)
        if (exchangeDNA_savedType != DnaModes.exchange && exchangeDNA_savedType != DnaModes.nothing) {
          return true;
        }
      }
    }
    return false;
  }

  /// <summary>Pour la mise à jours des données des Lgs juste aprés LoadJSON,initCampXanaux</summary>
  public static void initialiser() {
    costumesNames.AddMany(new string[]{"SAISON3", "SAISON4"});

    foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
      if (lg.xanafiedFunction == null && lg.missionDisponible) {
        lg.xanafiedFunction = GameScene.stageRef.AddComponent<XanafiedFonctions>();
        lg.xanafiedFunction.SetName(lg.nom);
        lg.minimumDateTime_ToRevirt = VarG.fictionalTime.AddDays(-1);
      }
    }
  }

  #region DNA PUBLIC
  /// <summary>
  /// The two-party states (exchange, melange, confusion) are refused with an error and the state
  /// stays as it was. Other states are stored; the missing-code message, the fusion reset and the
  /// problem flag only apply while virtualised. Unless a restart is under way, the guide's audio
  /// number is refreshed and its com card re-checks whether devirtualising is deadly.
  /// </summary>
  public void dna_setState(DnaModes type = DnaModes.nothing, bool aleatoire = false) {
    if (type == DnaModes.exchange || type == DnaModes.melange || type == DnaModes.confusion) {
      UnityEngine.Debug.LogError("préférer la fonction dna_setStateMultiple que le dna_setState");
    } else {
      adnState = type;
      if (type != DnaModes.nothing) {
        if (isVirt()) {
          if (type == DnaModes.manquant) {
            MSG.affMultiple(MSG.getWord("codesADNvol")+" "+nom+" "+MSG.getWord("codesADNvolSuite"), MSGcolor.blue);
          }
          if (type == DnaModes.fusion) {
            fusionDNA_quantity = 0;
          }
          if (type != DnaModes.exchange) {
            LyokoGuerrier.oneWith_DnaProblem = true;
          }
        } else {
          UnityEngine.Debug.Log(nom + " isn't VIRT !");
        }
      }
    }

    if (!RAZ.restarting) {
      if (GetGuide()) {
        GetGuide().maj_NumeroCAudio();
        if (GetGuide().hasComCarte()) {
          ActionsComCarte.getByID(GetGuide().numero_Ca).checkDevirtMortelle();
        }
      }
    }
  }
  #endregion

  public void razAttaqueSpeciale() {
    jaugeAttaqueSpeciale = 0;
  }

  #region vrp setx
  /// <summary>
  /// Marks the warrior lost; in mission mode the game ends, otherwise the optional anomaly message
  /// is shown. The transition window is redrawn if it is showing this warrior.
  /// </summary>
  public void frontiereGameOver(bool withMessage = true) {
    setAsLost();
    if (VarG.ModeMission) {
      GameScene.gameOver(MSG.getWord("lgPerdu"), true, false);
    } else if (withMessage) ActionsAnomalie.executionMultiple(nomTraduit,MSG.getWord("lgPerdu"));

    if (ActionsF.transition.nomLG_choisi == nom) {
      ActionsF.transition.updateCasesNoms();
      ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
    }
  }

  #endregion

  /// <summary>
  /// Ends a fusion by setting world to nothing and removing the guide; unlike frontiereGameOver it
  /// does not add the name to perdusliste.
  /// </summary>
  public void dna_fusionGameOver(bool withMessage = true) {
    getByName(nom).world = WorldType.nothing;
    lyokoGuide.devirtR(false, true, false);
    if (ActionsF.transition.nomLG_choisi == nom) {
      ActionsF.transition.updateCasesNoms();
      ActionsF.transition.casevirt(ActionsF.transition.caseAffichee, false);
    }
    fusionDNA_quantity = 0;
  }

  /// <summary>
  /// Fills the first empty slot of the scanner list, else appends; the list is then sorted.
  /// Matching transfer entries are removed, rescanning the list after each removal.
  /// </summary>
  public void scanner() {
    int a = 0;
    if (VarG.scannliste.Count > 0) {
      foreach (string b in VarG.scannliste) {
        if (b == string.Empty) { // remplace la premiere case vide
          VarG.scannliste[a] = nom;
          break;
        } else if (a < 3) {
          VarG.scannliste.AddMany(nom);
          break;
        } else a ++;
      }
    } else {
      VarG.scannliste.AddMany(nom);
    }

    VarG.scannliste.Sort();

    // RemoveAt and Sort reorder the list, so c is set to -1 to restart the scan from index 0;
    // every entry equal to nom and every empty entry is removed.
    for(int c = 0; c<VarG.transfertliste.Count;c++) {
      if (VarG.transfertliste[c] == nom || VarG.transfertliste[c] == string.Empty) {
        VarG.transfertliste.RemoveAt(c);
        VarG.transfertliste.Sort();
        c = -1;
      }
    }

    // The scanner is found again by name after the list changes, rather than reusing a
    // free-scanner index.
    int scannerid = ActionsF.scanners.return_scannerid(nom);
    Scanner.getScanner(scannerid).activer_scann(nom);
  }


  #region Timer Functions
  /// <summary>
  /// Each call subtracts the frame's deltaTime. Example with (1, 30f): seconds drain to zero or
  /// below; the next call turns minutes 1 into 0 and seconds into 60; once those drain and both are
  /// zero, the next call wakes the warrior. Nothing counts down while the warrior is not
  /// virtualised.
  /// </summary>
  public void tickInconscient() {
    if (!isVirt() || inconscientInfini) return;

    if (conscienceSecondes > 0) {
      conscienceSecondes -= UnityEngine.Time.deltaTime;
    } else if (conscienceMinutes > 0) {
      conscienceMinutes--;
      conscienceSecondes = 60f;
    } else {
      reveiller();
    }
  }
  #endregion

  /// <summary>
  /// desactiver true clears the control flags and, if virtualised, gives the guide back to the
  /// lorrizo camp; otherwise only a virtualised warrior is put under Xana control. A virtualised
  /// warrior is then knocked out for 30 seconds when controlled, or 2 minutes 30 seconds when
  /// released. A definitive call on "aelita" ends the game whichever way desactiver is set.
  /// </summary>
  public void Xanatifier(bool desactiver = false, bool _definitif = false) {
    if (desactiver) { // desactiver XANATIF
      isDefinitiveControl = false;

      controleXana = false;
      if (isVirt())
        GetGuide().camp = Camps.lorrizo;
    } else {
      if (isVirt()) {
        controleXana = true;

        isDefinitiveControl = _definitif;
        GetGuide().camp = Camps.xana;
      }
    }
    if (isVirt()) {
      if (GetGuide().hasComCarte()) ActionsComCarte.getByID(GetGuide().numero_Ca).majImage();


      if (controleXana) {
        rendreInconscient(0, 30f);
      } else {
        rendreInconscient(2, 30f);
      }
    }

    if (this == VarG.aelita && _definitif) {
      GameScene.gameOver(MSG.getWord("gameOver_aelitaXanafied"), true, false); // new GAMEOVER
    }
  }

  public bool isInSkidbladnir() {
    return lyokoGuide.inSkidbladnir;
  }

  /// <summary>
  /// Applies only away from the border: any DNA state other than nothing forces a devirtualisation
  /// with forceLost, then setAsLost runs again to cover the case where setInDevirt stopped early.
  /// </summary>
  public void fastDnaErrorToLost() {
    if (!isFront()) {
      DnaModes tryDna = dna_getState();
      switch(tryDna) {
        case DnaModes.nothing:
          break;
        case DnaModes.bugEarthCode:
        case DnaModes.confusion:
        case DnaModes.melange:
        case DnaModes.manquant:
        case DnaModes.fusion:
        case DnaModes.exchange:
          setInDevirt ( false, false, false, true );
          setAsLost();
          break;
      }
    }
  }

  #region vrp
  /// <summary>
  /// Picks a random territory and one of its towers (Unity's integer Random.Range excludes the
  /// upper bound), creates the "aelita" guide there and enters the tower. The tower and error flag
  /// are stored on this instance.
  /// </summary>
  public void virtDirecteAuPif(bool ForceBugEarthCode = false) {
    Territoire territoire = Territoire.getHasardTerritoire(true, true);
    Tour tour = territoire.listeTours[UnityEngine.Random.Range(0, territoire.listeTours.Count)];
    UnityEngine.Debug.Log("virtDirecteAuPif" + territoire.getBasicName() + "_" + tour.ID_universel);
    LyokoGuide.create("aelita", CRDManager.c(territoire.getBasicName(), tour.ID_de_secteur+1), 0, true);
    VarG.aelita.GetGuide().annulerChute();
    VarG.aelita.GetGuide().id_UNIV_tourEntrable = tour.ID_universel;
    VarG.aelita.GetGuide().entrer_tour(true, false, false);

    vdap_tour = tour;

    // Random.Range(0, 11) yields 0 to 10; with a manipulation value of 2 the bound is 3, so 0, 1
    // and 2 trigger the earth-code bug, 3 chances in 11.
    if (ForceBugEarthCode || (codeTerreObligatoire && UnityEngine.Random.Range(0, 11) < SavedPreferences.xanaDnaManipulation.currentValue * 1.5f)) {
      VarG.aelita.dna_setState(DnaModes.bugEarthCode);
      vdap_hadEarthCodeError = true;
    } else {
      vdap_hadEarthCodeError = false;
    }
  }
  #endregion

  #region inconscient bloqueur
  /// <summary>
  /// Ignored while the warrior is in the lyoko world; otherwise resets liberation progress, stores
  /// the caller and teleports to where that caller keeps the warrior.
  /// </summary>
  public void setBloqueur(VoixAppel va) {
    if (world != WorldType.lyoko) {// si est entré dans lyoko on voit que l'on peut pas se faire bloquer -- boucle al l'infini avec chaque case revirt etc
      liberationProgress = 0;
      blocageSurTerre = va;
      endAutoTeleport();
    }
  }

  /// <summary>
  /// Builds a pool of eight shared callers plus extras chosen by the lowercased name, then draws
  /// one uniformly. Example: "yumi" adds three, giving 11 entries and a 1 in 11 chance each. The
  /// choice is remembered for a later return to Earth, and the factory guide is disabled after the
  /// teleport.
  /// </summary>
  public void setBloqueurAuto(bool rememberOnRttp = false) {
    if (world != WorldType.lyoko) {
      liberationProgress = 0;
      List<VoixAppel> appelVoixPossibleAleatoire = new List<VoixAppel>();
      appelVoixPossibleAleatoire.AddMany(VoixAppel.delmas);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.jimmorales);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.hertz);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.nicolas);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.herve);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.sissi);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.milly);
      appelVoixPossibleAleatoire.AddMany(VoixAppel.tamiya);
      switch(nom.ToLower()) {
        case "odd":
          appelVoixPossibleAleatoire.AddMany(VoixAppel.dellarobbia);
          break;
        case "ulrich":
          appelVoixPossibleAleatoire.AddMany(VoixAppel.stern);
          break;
        case "william":
          appelVoixPossibleAleatoire.AddMany(VoixAppel.dunbar);
          break;
        case "yumi":
          appelVoixPossibleAleatoire.AddMany(VoixAppel.ishiyama);
          appelVoixPossibleAleatoire.AddMany(VoixAppel.hiroki);
          appelVoixPossibleAleatoire.AddMany(VoixAppel.johnny);
          break;
      }
      blocageSurTerre = appelVoixPossibleAleatoire[UnityEngine.Random.Range(0, appelVoixPossibleAleatoire.Count)];
      bloqueurRemember = blocageSurTerre;
      endAutoTeleport();
      factoryGuide.DisableGuide();
    }
  }

  public void Debloquer() {
    blocageSurTerre = null;
    blocageBus = false;
  }
  #endregion

  #region teleport
  /// <summary>
  /// Maps the blocker to a place; any caller not listed, including the shared delmas and the
  /// per-warrior callers other than ishiyama, sends the warrior to the classroom.
  /// </summary>
  private void endAutoTeleport() {
    if (blocageSurTerre == VoixAppel.ishiyama) { // yumi only
      realTeleport("obj_Yumishouse");
    } else if (blocageSurTerre == VoixAppel.jimmorales || blocageSurTerre == VoixAppel.hertz) {
      realTeleport("obj_Forestroad");
    } else if (blocageSurTerre == VoixAppel.milly || blocageSurTerre == VoixAppel.tamiya) {
      realTeleport("obj_Park");
    } else if (blocageSurTerre == VoixAppel.sissi || blocageSurTerre == VoixAppel.herve || blocageSurTerre == VoixAppel.nicolas) {
      realTeleport("obj_Canteen");
    } else {
      realTeleport("obj_Classroom");
    }
  }

  /// <summary>
  /// Candidates are objectives with a sub-group that are outside the factory; at least one must
  /// exist, since an empty list makes the random index invalid. The spot is remembered after the
  /// teleport, which has already made it the current objective.
  /// </summary>
  public void randomCityTeleport(bool rememberOnRttp = false) {
    List<RealObjectif> destinationsPossibles = new List<RealObjectif>();
    foreach (RealObjectif ro in RealObjectif.liste) {
      if (ro.subObjGroup != null && !ro.inUsine) {
        destinationsPossibles.Add(ro);
      }
    }
    realTeleport(destinationsPossibles[UnityEngine.Random.Range(0, destinationsPossibles.Count)]);
    randomCityRemember = objectif;
  }

  /// <summary>
  /// With no objective, the cathedral arrival becomes the main one; otherwise it becomes the
  /// alternative, so the first setObjectif call below targets it. Recording it as last reached
  /// afterwards means later setObjectif calls follow the main objective again.
  /// </summary>
  public void GetInFactoryMap() {
    UnityEngine.Debug.Log(nom + " getInFactoryMap");
    world = WorldType.factory;
    if (objectif == null) {
      objectif = RealObjectif.getByName("obj_cathedrale_arrivee");
      objectifAlternatif = null;
    } else {
      objectifAlternatif = RealObjectif.getByName("obj_cathedrale_arrivee");
    }
    setObjectif(objectif, false);
    setObjectif(objectifAlternatif, true);
    objectifLastReached = RealObjectif.getByName("obj_cathedrale_arrivee");
    factoryGuide.ConfirmInFactory();
  }
  #endregion

  #region objectif LG relatif
  /// <summary>
  /// The effective target is the alternative while one is set and differs from the last reached
  /// objective. Only in the factory is it written to factoryGuide.AI.target; a null objective
  /// clears that target in any world.
  /// </summary>
  public void setObjectif(RealObjectif obj, bool alternatif = false) {
    if (alternatif) {
      objectifAlternatif = obj;
    } else {
      objectif = obj;
    }

    if (obj != null) {
      if (objectifAlternatif != null && objectifLastReached != objectifAlternatif) {
        obj = objectifAlternatif;
      }
      if (world == WorldType.factory) {
        if (obj != null) {
          factoryGuide.AI.target = obj.gameObject.transform;
        } else {
          factoryGuide.AI.target = null;
        }
      }
    } else {
      factoryGuide.AI.target = null;
    }

    // City routing toward a factory objective: from anywhere else the detour is the bridge, from
    // the bridge or the factory it is the factory. The recursive call passes alternatif true, so
    // it never re-enters this block.
    if (!alternatif && objectifAlternatif == null && world == WorldType.city && objectif.inUsine) {
      if (objectifLastReached == RealObjectif.getByName("obj_factory")) {
        setObjectif(RealObjectif.getByName("obj_factory"), true);
      } else if (objectifLastReached == RealObjectif.getByName("obj_bridge")) {
        setObjectif(RealObjectif.getByName("obj_factory"), true);
      } else {
        setObjectif(RealObjectif.getByName("obj_bridge"), true);
      }
    }
  }
  #endregion

  #region Devirt Territoire Habituel
  /// <summary>
  /// Negative once the fictional time has passed the stored minimum, meaning revirtualisation is
  /// already allowed.
  /// </summary>
  public System.TimeSpan GetSpanTime_TillNextVirt() {
    System.TimeSpan time = minimumDateTime_ToRevirt - VarG.fictionalTime;
    return time;
  }

  /// <summary>
  /// Moves the name from the virtual and border lists to devirtliste, resets the border profile and
  /// starts the first free scanner, so callers must have checked that one is free. A manual request
  /// opens the transition window on case 6; an automatic one opens the devirtualisation scan card
  /// instead.
  /// </summary>
  private void ConfirmDevirt(bool devirtManuelle) {
    UnityEngine.Debug.Log("<color=yellow>/////////////ConfirmDevirt for " + nom + " / devirt manuelle : " + devirtManuelle + "</color>");

    VarG.devirtliste.Add(nom); // ajoute a devirtliste

    VarG.virtliste.Remove(nom); // supprimer de la virt 
    VarG.frontiereliste.Remove(nom);

    getByName(nom).frontiereProfil.raz();

    int scannerLibre = ActionsF.scanners.return_scannerlibre();
    Scanner.getScanner(scannerLibre).activer_devirt(this);

    if (devirtManuelle) {
      ActionsF.transition.Execution(false);
      if (ActionsF.transition.caseAffichee != 6) {
        ActionsF.transition.casevirt(6, false);
      }
      ActionsF.transition.devirt_ajout(nom, false);
    } else {
      ActionsCarteScann.openDevirtFor(this);
      ActionsF.transition.majCam();
      ActionsF.transition.updateCasesNoms();
    }
  }
  #endregion

  public string getInitiales() {
    return initiales;
  }

  public bool IsUnconscious() {
    return T_Inconscient.IsRunning();
  }

  #region etat
  /// <summary>
  /// Walks warriors rather than guides and ignores Xana-controlled ones, so a territory shared only
  /// with controlled warriors still gives true; a warrior that is not virtualised gets a warning
  /// and true.
  /// </summary>
  public bool isOnly_LorrizoWarrior_OnTerritoire() {
    bool returnFinal = true;
    if (!isVirt() || GetGuide() == null) {
      UnityEngine.Debug.LogWarning("isOnlyLorrizoWarriorOnTerritoire appelé alors que le guide n'existe pas!");
    } else {
      foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
        if (lg.isVirt() && GetGuide() && lg != this && !lg.controleXana
            && lg.GetGuide().GetTerritoire() == GetGuide().GetTerritoire()) {
          returnFinal = false;
          break;
        }
      }
    }
    return returnFinal;
  }

  public bool isAloneInTower() {
    if (isVirt() && GetGuide() != null) {
      foreach (LyokoGuide lg in LyokoGuide.liste) {
        // Same rule as isAloneOnTerritoire, but matched on the tower id and only for guides
        // currently inside a tower.
        if (lg.inTour && lg != GetGuide() && !lg.recyclable && lg.id_UNIV_tourEntrable == GetGuide().id_UNIV_tourEntrable && lg.lgType != LgTypes.Overv) {
          return false;
        }
      }
    } else {
      UnityEngine.Debug.LogWarning("isAloneInTower appelé alors que le guide n'existe pas!");
    }
    return true;
  }

  /// <summary>
  /// Needs to be virtualised and out of combat; the answer then comes from the guide's sector-limit
  /// proximity test.
  /// </summary>
  public bool isReadyForTransporteur() {
    if (isVirt() && !lyokoGuide.en_combatEnCours) {
      return lyokoGuide.hasSectorLimitProximity();
    }
    UnityEngine.Debug.Log(nom + " isn't ready for transporter");
    return false;
  }

  public bool CanBeDiffVirtTarget() {
    return isVirt() && VarG.meduseFonction.LGunderControl != this && VarG.gardienFonction.LGunderControl != this
            && !IsUnconscious()
            && !lyokoGuide.inTransporteur
            && !lyokoGuide.enCreationDestruction
            && !lyokoGuide.enChute;
  }

  public bool isInTransporteur() {
    if (isVirt()) {
      return lyokoGuide.inTransporteur;
    }
    return false;
  }

  /// <summary>
  /// Every state test in this class reduces to whether nom is contained in the given VarG list.
  /// </summary>
  public bool ask(List<string> listeTEST) {
    return listeTEST.Contains(nom);
  }

  public bool isVirt() {
    return ask(VarG.virtliste);
  }

  public bool isScann() {
    return ask(VarG.scannliste);
  }

  public bool isTransf() {
    return ask(VarG.transfertliste);
  }

  public bool isInDevirt() {
    return ask(VarG.devirtliste);
  }

  public bool isInScanner() {
    foreach (Scanner s in Scanner.liste) {
      if (s.id_int == nom) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Removes the name from the border, scan, transfer and virtual lists (not devirtliste), adds it
  /// to perdusliste once, and sets world to nothing.
  /// </summary>
  public void setAsLost() {
    VarG.frontiereliste.Remove(nom);
    VarG.scannliste.Remove(nom);
    VarG.transfertliste.Remove(nom);
    VarG.virtliste.Remove(nom);

    if (!VarG.perdusliste.Contains(nom)) VarG.perdusliste.Add(nom);

    world = WorldType.nothing;
  }

  public void fastFrontToLost() {
    if (isFront()) {
      setAsLost();
    }
  }

  public void GoOverVoid() {
  }
  #endregion

  #region scan
  /// <summary>
  /// Unlike setInScanAndCheck, this also adds the name to scannliste and moves the factory guide
  /// into the scanner.
  /// </summary>
  public bool setInScanAsDebug() {
    int scannerLibre = ActionsF.scanners.return_scannerlibre();
    if (scannerLibre != 99) {
      Scanner.getScanner(scannerLibre).activer_scann(nom);
      VarG.scannliste.AddMany(nom);

      if (factoryGuide) factoryGuide.entrer_scanner();

      return true;
    }
    UnityEngine.Debug.LogWarning("pas de scanner libre de trouvé");
    return false;
  }

  public void getOutScanList() {
    VarG.scannliste.Remove(nom);
    factoryGuide.sortir_scanner();
  }
  #endregion

  #region DNA DnaEC SOLVE

  /// <summary>
  /// Requires being inside a tower whose inhibitors are inactive. The ready flag is set first;
  /// melange and confusion start repairing only once another ready warrior is in the same tower,
  /// while fusion and the earth code start alone. manquant never starts here, so the window opens
  /// and the player is told the other warrior is needed. The return value is the ready flag.
  /// </summary>
  public bool dnaEC_trySetReadyRepairing(bool openTransition = true) {
    if (isVirt() && lyokoGuide.inTour) {
      if (!Tour.getByID(lyokoGuide.id_UNIV_tourEntrable).inhbiteursActifs) {
        if (adnState == DnaModes.nothing) {
          UnityEngine.Debug.Log("no dna problem to solve for " + nom);
        } else {
          if (canRepairOrExchange_WhereIam()) {
            dna_repairReady = true;
            switch(adnState) {
              case DnaModes.melange:
              case DnaModes.confusion:
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
                  if (lg != this && lg.isVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable && lg.dna_repairReady) {
                    dna_isRepairing = true;
                    lg.dna_isRepairing = true;
                    MSG.affMultiple(MSG.getWord("dna_repair")+" "+MSG.getWord("commencer"), MSGcolor.blue);

                    break;
                  }
                }
                break;
              case DnaModes.fusion:
                dna_isRepairing = true;
                MSG.affMultiple(MSG.getWord("dna_repair")+" "+MSG.getWord("commencer"), MSGcolor.blue);
                break;
              case DnaModes.bugEarthCode:
                dna_isRepairing = true;
                MSG.affMultiple(MSG.getWord("earthCode_repair")+" "+MSG.getWord("commencer"), MSGcolor.blue);
                break;
            }
            if (!dna_isRepairing) {
              if (openTransition)
                ActionsF.transition.executDNA(nom, true, false);
              MSG.aff("needTheOtherLGAffected", MSGcolor.blue);
            }
          }
        }
      }
      else {
        ActionsAnomalie.executionMultiple("impoInhibActifs");
      }
    }
    return dna_repairReady;
  }

  /// <summary>
  /// Allows only one operation per tower: false as soon as another warrior in the same tower is
  /// repairing or is in exchange.
  /// </summary>
  private bool canRepairOrExchange_WhereIam(bool withMSG = true) {
    foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
      if (lg != this && lg.isVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable) {
        if (lg.dna_isRepairing) {
          if (withMSG) MSG.affMultiple(MSG.getWord("indispo") + ":" + MSG.getWord("alreadyOccupiedRepair"), MSGcolor.blue);
          return false;
        }
        if (lg.dna_getState() == DnaModes.exchange) {
          if (withMSG) MSG.affMultiple(MSG.getWord("indispo") + ":" + MSG.getWord("alreadyOccupiedExchange"), MSGcolor.blue);
          return false;
        }
      }
    }
    return true;
  }

  /// <summary>
  /// Returns the first other warrior sharing this warrior's state, and only for the two-party
  /// states; for any other state the result is null.
  /// </summary>
  public LyokoGuerrier dna_getCounterpart() {
    foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
      if (lg != this && lg.dna_getState() == dna_getState()) {
        if (dna_getState() == DnaModes.confusion || dna_getState() == DnaModes.melange || dna_getState() == DnaModes.exchange) {
          return lg;
        }
      }
    }
    return null;
  }

  /// <summary>
  /// The analysis flag and its message happen once per warrior, but the DNA window is opened on
  /// every call.
  /// </summary>
  public void dna_doAnalyze() {
    if (isVirt() && GetGuide().inTour && !dna_analyzed) {
      dna_analyzed = true;
      MSG.affMultiple(nom + ": " + MSG.getWord("dnaAnalyzed"), MSGcolor.blue);
    }
    ActionsF.transition.setForceCaseVirt_OnOpening(this);
    ActionsF.transition.executDNA(nom, true, true);
  }

  /// <summary>
  /// A fusion whose quantity is exactly 0 is left untouched. Otherwise progress is zeroed, an
  /// earth-code repair shows the blue popup and any other repair the green one, repair animations
  /// play for whoever the open window shows, and finally this warrior's state, counterpart and
  /// repair flags are cleared.
  /// </summary>
  public void dnaEC_repairFinished(bool withPopup = true) {
    if (adnState != DnaModes.nothing) {
      if (dna_getState() != DnaModes.fusion || (dna_getState() == DnaModes.fusion && fusionDNA_quantity != 0)) {
        repairDNA_quantity = 0;
        fusionDNA_quantity = 0;

        if (adnState == DnaModes.bugEarthCode) {
          UnityEngine.Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR");
          MSG.aff("earthCode_Repaired", MSGcolor.blue);
          if (withPopup) {
            ActionsResolve.executionMultiple("blue");
            if (ActionsF.transition.IsOpen(false) && ActionsF.transition.nomLG_choisi == nom) {
              if (!affichageADN) ActionsF.transition.executDNA(nom, false, true);
              ActionsF.transition.graph.analysisEnsemble.bugEarthCode.GetComponent<UnityEngine.Animator>().Play("analysis_bugEarthCode_repair");
            }
          }
        } else {
          MSG.aff("dna_Repaired", MSGcolor.blue);
          if (withPopup) ActionsResolve.executionMultiple("green");

          if (ActionsF.transition.IsOpen(false)) {
            if (adnState == DnaModes.manquant || adnState == DnaModes.fusion) {
              if (ActionsF.transition.nomLG_choisi == nom) {
                switch (adnState) {
                  case DnaModes.fusion:
                    if (!affichageADN) ActionsF.transition.executDNA(nom, false, false);
                    ActionsF.transition.graph.analysisEnsemble.fusion.GetComponent<UnityEngine.Animator>().Play("analysis_" + adnState + "_repair");
                    break;
                  case DnaModes.manquant:
                    if (!affichageADN) ActionsF.transition.executDNA(nom, false, false);
                    ActionsF.transition.forceUpdateCaseVirt();
                    break;
                }
              }
            } else if (dnaCounterpart != null) {
              dnaCounterpart.repairDNA_quantity = 0;
              if (ActionsF.transition.nomLG_choisi == nom || ActionsF.transition.nomLG_choisi == dnaCounterpart.nom) {
                switch (adnState) {
                  case DnaModes.confusion:
                    if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom) {
                      if (!dnaCounterpart.affichageADN) ActionsF.transition.executDNA(dnaCounterpart.nom, false, true);
                    } else if (!affichageADN) {
                      ActionsF.transition.executDNA(nom, false, false);
                    }
                    ActionsF.transition.graph.analysisEnsemble.confusion.GetComponent<UnityEngine.Animator>().Play("analysis_" + adnState + "_repair");
                    break;
                  case DnaModes.melange:
                    if (ActionsF.transition.nomLG_choisi == dnaCounterpart.nom) {
                      if (!dnaCounterpart.affichageADN) ActionsF.transition.executDNA(dnaCounterpart.nom, false, true);
                    } else if (!affichageADN) {
                      ActionsF.transition.executDNA(nom, false, false);
                    }
                    ActionsF.transition.graph.analysisEnsemble.melange.GetComponent<UnityEngine.Animator>().Play("analysis_" + adnState + "_repair");
                    break;
                }
              }
              dnaCounterpart.dna_setState(DnaModes.nothing, false);
              dnaCounterpart.dnaCounterpart = null;
              dnaCounterpart.dna_isRepairing = false;
              dnaCounterpart.dna_repairReady = false;
            }
          }
        }

        dna_setState(DnaModes.nothing, false);
        dnaCounterpart = null;
        dna_isRepairing = false;
        dna_repairReady = false;
      }
    } else {
      UnityEngine.Debug.Log("no dna problem solved for " + nom);
    }
  }

  /// <summary>
  /// An exchange is undone by restoring the saved state, and the counterpart is restored too if it
  /// was also ready. A running repair is stopped and its counterpart's repair is stopped as well.
  /// SetInFront and updateTimer both call this.
  /// </summary>
  public void dna_cancelOperations(bool withMessage = true) {
    UnityEngine.Debug.Log("dna_cancelOperations");
    dna_exchangeReady = false;
    if (adnState == DnaModes.exchange) {
      dna_setState(exchangeDNA_savedType, false);
      exchangeDNA_quantity = 0;
      dna_exchangeReady = false;

      if (withMessage) MSG.affMultiple(MSG.getWord("dna_exchange") + " " + MSG.getWord("annuler"), MSGcolor.blue);

      dna_exchangeReady = false;
      if (dnaCounterpart != null && dnaCounterpart.dna_exchangeReady) {
        dnaCounterpart.dna_exchangeReady = false;
        dnaCounterpart.exchangeDNA_quantity = 0;
        dnaCounterpart.dna_setState(dnaCounterpart.exchangeDNA_savedType, false);

        dna_setState(exchangeDNA_savedType, false);
      }
      dnaCounterpart = null;
    }
    dna_repairReady = false;
    if (dna_isRepairing) {
      if (adnState == DnaModes.bugEarthCode) {
        if (withMessage) MSG.affMultiple(MSG.getWord("earthCode_repair") + " " + MSG.getWord("annuler"), MSGcolor.blue);
      } else {
        if (withMessage) MSG.affMultiple(MSG.getWord("dna_repair") + " " + MSG.getWord("annuler"), MSGcolor.blue);
      }
      dna_isRepairing = false;
      repairDNA_quantity = 0;

      if (dnaCounterpart != null && dnaCounterpart.dna_isRepairing) {
        dnaCounterpart.dna_isRepairing = false;
        dnaCounterpart.dna_repairReady = false;
        dnaCounterpart.repairDNA_quantity = 0;
      }
    }
  }

  public void dna_endExchange(bool withMessage = true) {
    // Copies the counterpart's fusion progress so a fusion carried over by the exchange keeps its
    // advance.
    if (dnaCounterpart.adnState == DnaModes.fusion) {
      fusionDNA_quantity = dnaCounterpart.fusionDNA_quantity;
    }

    UnityEngine.Debug.Log("endExchange : dnaCounterpart.exchangeDNA_savedType " + dnaCounterpart.exchangeDNA_savedType);
    dna_setState(dnaCounterpart.exchangeDNA_savedType, false);
    dnaCounterpart = null;
    dna_exchangeReady = false;
    exchangeDNA_quantity = 0;

    if (withMessage) {
      MSG.affMultiple(MSG.getWord("dna_exchange") + " " + MSG.getWord("terminer"), MSGcolor.blue);

      if (!ActionsResolve.isThereYellowOpened())
        ActionsResolve.executionMultiple("yellow");
    }
    if (ActionsF.transition.IsOpen(false) && ActionsF.transition.nomLG_choisi == nom) {
      ActionsF.transition.graph.analysisEnsemble.exchange.GetComponent<UnityEngine.Animator>().Play("analysis_exchange_repair");
    }
  }

  #endregion

  #region timers
  /// <summary>
  /// Runs every warrior's slow update before the utilities check.
  /// </summary>
  public static void updateAllTimers() {
    foreach (LyokoGuerrier lg in liste) {
      lg.updateTimer();
    }
    LyokoGuerrierUtilities.CheckNoMore();
  }

  /// <summary>
  /// Progress rates per second of deltaTime: exchange 2.5 (100 after 40 s), repair 2 (50 s), fusion
  /// 0.5 (200 s). A repair is cancelled if its tower becomes activated by lyoko or xana. The scan
  /// cards showing this warrior are refreshed on every call, virtualised or not.
  /// </summary>
  public void updateTimer() {
    if (isVirt()) {
      nextSound++;

      if (dna_getState() == DnaModes.exchange) {
        if (ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.dnaMode != 0 && nextSound > 20) {
          ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaExchangeBlip);
          nextSound = 0;
        }

        exchangeDNA_quantity += UnityEngine.Time.deltaTime * 2.5f;
        if (exchangeDNA_quantity >= 100) {
          exchangeDNA_quantity = 100;
          dna_endExchange(true);
        }
      }

      if (dna_isRepairing) {
        if (ActionsF.transition.nomLG_choisi == nom && ActionsF.transition.isDnaCurrentlyDisplayed && nextSound > 20) {
          ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaCorrectionBlip);
          nextSound = 0;
        }

        repairDNA_quantity += UnityEngine.Time.deltaTime * 2f;
        if (repairDNA_quantity >= 100) {
          repairDNA_quantity = 100;
          dnaEC_repairFinished(true);
        } else if (Tour.getByID(GetGuide().id_UNIV_tourEntrable).IsActivatedBy("lyoko") || Tour.getByID(GetGuide().id_UNIV_tourEntrable).IsActivatedBy("xana")) {
          dna_cancelOperations(true);
        }
      }

      if (dna_getState() == DnaModes.fusion) {
        fusionDNA_quantity += UnityEngine.Time.deltaTime * 0.5f;
        if (fusionDNA_quantity >= 100) {
          fusionDNA_quantity = 100;
          dna_fusionGameOver(true);
        }
      }
    }

    if (ActionsF.carteScannTrans.LGselect == this && ActionsF.carteScannTrans.isVisible()) ActionsF.carteScannTrans.updateTimerFromLG();

    foreach (ActionsCarteScann action in ActionsCarteScann.listeScan) {
      if (action.LGselect == this && action.isVisible()) action.updateTimerFromLG();
    }

    foreach (ActionsCarteScann action in ActionsCarteScann.listeDevirt) {
      if (action.LGselect == this && action.isVisible()) action.updateTimerFromLG();
    }
  }

  /// <summary>
  /// Skipped while the guide is being destroyed; the unconscious countdown only ticks when the
  /// timer's increment is reached.
  /// </summary>
  private void updateTimerFast() {
    if (isVirt() && GetGuide() && !GetGuide().enDestruction) {
      if (T_Inconscient.incrementReach()) tickInconscient();
      if (GetGuide().hasComCarte()) ActionsComCarte.getByID(GetGuide().numero_Ca).updateTimerFromLG();
      if (nom == "aelita") ActionsF.visuelUHD.updateTimerFromLG();
      // While this warrior retrieves data for Lorrizo, every warrior's border profile charges.
      if (GetGuide().isRetrievingData && GetGuide().camp == Camps.lorrizo) {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
          lg.frontiereProfil.augmenterCharge(nom);
        }
      }
    }
  }

  /// <summary>
  /// Example: 2 minutes and 7.9 seconds give the word, a newline and "02:07"; right after a minute
  /// rolls over the seconds read "60".
  /// </summary>
  public string getInconscientMSG() {
    if (inconscientInfini) {
      return MSG.getWord("state_inconscient");
    }

    string secondes;
    string minutes;
    if (conscienceSecondes < 10f) {
      secondes = "0" + UnityEngine.Mathf.FloorToInt(conscienceSecondes).ToString();
    } else {
      secondes = UnityEngine.Mathf.FloorToInt(conscienceSecondes).ToString();
    }
    if (conscienceMinutes < 10) {
      minutes = "0" + conscienceMinutes;
    } else {
      minutes = conscienceMinutes.ToString();
    }
    return MSG.getWord("blocInconscient") + "\n" + minutes + ":" + secondes;
  }
  #endregion

  #region divers
  /// <summary>
  /// Adds 25 and clamps: 50 becomes 75, then 100; 80 becomes 100; at 100 nothing changes.
  /// </summary>
  public void incrementAttaqueSpeciale() {
    if (jaugeAttaqueSpeciale < 100) {
      jaugeAttaqueSpeciale += 25;
      if (jaugeAttaqueSpeciale > 100) {
        jaugeAttaqueSpeciale = 100;
      }
    }
  }

  /// <summary>
  /// Called with no argument it detaches the guide, after which isVirt-guarded readers must not
  /// run.
  /// </summary>
  public void setGuide(LyokoGuide guide = null) {
    lyokoGuide = guide;
  }

  public FactoryGuide getFactoryGuide() {
    return factoryGuide;
  }

  /// <summary>
  /// With the default costumeID of 1 and initialiser's two names, the result is nom followed by
  /// "SAISON4".
  /// </summary>
  public string getCostumeName() {
    if (!isKnownFromSC) {
      return "inconnu";
    }
    return nom + costumesNames[costumeID];
  }

  public static void allCostumesTo(int id) {
    costumeID = id;
  }

  /// <summary>
  /// Accepts the internal or the translated name, unlike getByName.
  /// </summary>
  public static bool isLyokoGuerrier(string nomLG) {
    foreach (LyokoGuerrier lg in liste) {
      if (lg.nom == nomLG || lg.nomTraduit == nomLG) {
        return true;
      }
    }
    return false;
  }
  #endregion

  #region Forms the tree calls
  /// <summary>
  /// Each method below only forwards to the method it calls and returns its result unchanged; a
  /// name does not describe the result, for example GetScanner returns the blocker and isScanned
  /// tests the transfer list.
  /// </summary>
  public static LyokoGuerrier findByName(string nomLG) { return getByName(nomLG); }
  public static LyokoGuerrier __BB_OBFUSCATOR_9(string nomLG) { return getByName(nomLG); }
  public static void __BB_OBFUSCATOR_14(int id) { allCostumesTo(id); }

  /// <summary>
  /// All of these return the same lyokoGuide reference as GetGuide.
  /// </summary>
  public LyokoGuide GetGuideActuel() { return GetGuide(); }
  public LyokoGuide GetGuideB() { return GetGuide(); }
  public LyokoGuide GetGuideC() { return GetGuide(); }
  public LyokoGuide GetGuideVariantA() { return GetGuide(); }
  public LyokoGuide GetGuideVariantB() { return GetGuide(); }
  public LyokoGuide GetLyokoGuide() { return GetGuide(); }
  public LyokoGuide getLyokoGuide() { return GetGuide(); }
  public LyokoGuide getGuide() { return GetGuide(); }
  public LyokoGuide getAvatar() { return GetGuide(); }
  public LyokoGuide __BB_OBFUSCATOR_6() { return GetGuide(); }
  public LyokoGuide __BB_OBFUSCATOR_97() { return GetGuide(); }
  public LyokoGuide GetActiveGuide() { return GetGuide(); }
  public LyokoGuide GetGuideConnecte() { return GetGuide(); }
  public LyokoGuide GetGuideVirt() { return GetGuide(); }
  public LyokoGuide getCurrentGuide() { return GetGuide(); }
  public LyokoGuide getGuideActuel() { return GetGuide(); }
  public LyokoGuide getTourGuide() { return GetGuide(); }
  public LyokoGuide getUnivGuideTour() { return GetGuide(); }
  public LyokoGuide getVirtuGuide() { return GetGuide(); }

  /// <summary>
  /// All of these return the index from GetGuideID, including its 999 not-found value.
  /// </summary>
  public int GetGuideIDConnecte() { return GetGuideID(); }
  public int GetLyokoGuideID() { return GetGuideID(); }
  public int boss_lg_GetIDUniv() { return GetGuideID(); }
  public int getGuideID() { return GetGuideID(); }
  public int getGuideIndex() { return GetGuideID(); }
  public int getGuideRef() { return GetGuideID(); }
  public int getID() { return GetGuideID(); }
  public int getLGID() { return GetGuideID(); }
  public int getObjID() { return GetGuideID(); }
  public int __BB_OBFUSCATOR_2() { return GetGuideID(); }
  public int __BB_OBFUSCATOR_59() { return GetGuideID(); }
  public int __BB_OBFUSCATOR_96() { return GetGuideID(); }
  public int getIdLG() { return GetGuideID(); }

  /// <summary>
  /// These forward to the state and location tests above; several names do not match the test they
  /// call, for example isOccupe returns isReadyForTransporteur.
  /// </summary>
  public bool isVirtB() { return isVirt(); }
  public bool isVirtState() { return isVirt(); }
  public bool isVirtualise() { return isVirt(); }
  public bool isConnected() { return isVirt(); }
  public bool isOnLyoko() { return isVirt(); }
  public bool isPresent() { return isVirt(); }
  public bool hasGuide() { return isVirt(); }
  public bool hasLyokoGuide() { return isVirt(); }
  public bool __BB_OBFUSCATOR_100() { return isVirt(); }
  public bool isFrontState() { return isFront(); }
  public bool isFrontZone() { return isFront(); }
  public bool __BB_OBFUSCATOR_89() { return isFront(); }
  public bool isOccupe() { return isReadyForTransporteur(); }
  public bool __BB_OBFUSCATOR_26() { return isReadyForTransporteur(); }
  public bool isJouable() { return isOnTerritoireDeSurface(); }
  public bool canUseTransporteur() { return isOnTerritoireDeSurface(); }
  public bool __BB_OBFUSCATOR_24() { return isOnTerritoireDeSurface(); }
  public bool __BB_OBFUSCATOR_108() { return isOnTerritoireDeSurface(); }
  public bool __BB_OBFUSCATOR_69() { return IsUnconscious(); }
  public bool __BB_OBFUSCATOR_0() { return isInTransporteur(); }
  public bool onTour() { return isVirt(); }
  public bool isArrived() { return isVirt(); }
  public bool isEnVirtualisation() { return isVirt(); }
  public bool isInCento() { return isVirt(); }
  public bool isInVehicle() { return isVirt(); }
  public bool isTransfere() { return isTransf(); }
  public bool isScanned() { return isTransf(); }
  public bool isWaitingForTransporteur() { return isTransf(); }
  public bool __BB_OBFUSCATOR_19() { return isTransf(); }
  public bool __BB_OBFUSCATOR_73() { return isOnly_LorrizoWarrior_OnTerritoire(); }

  /// <summary>
  /// Every one returns the current adnState, whatever its name suggests.
  /// </summary>
  public DnaModes dna_getCurrentState() { return dna_getState(); }
  public DnaModes dna_getMode() { return dna_getState(); }
  public DnaModes dna_getNextState() { return dna_getState(); }
  public DnaModes dna_getTargetState() { return dna_getState(); }
  public DnaModes getDnaState() { return dna_getState(); }
  public DnaModes __BB_OBFUSCATOR_90() { return dna_getState(); }

  /// <summary>
  /// Every one returns the Earth blocker, which is null when the warrior is not blocked.
  /// </summary>
  public VoixAppel GetGuideCible() { return getBloqueur(); }
  public VoixAppel GetScanner() { return getBloqueur(); }
  public VoixAppel getAppelEnCours() { return getBloqueur(); }
  public VoixAppel getCurrentVehicule() { return getBloqueur(); }
  public VoixAppel getObjectifCible() { return getBloqueur(); }
  public VoixAppel __BB_OBFUSCATOR_58() { return getBloqueur(); }

  public string getCostumeNameVariant() { return getCostumeName(); }
  public void rendreInconscientB(int minutes, float secondes) { rendreInconscient(minutes, secondes); }
  public void stopDisappearing(int minutes, float secondes) { rendreInconscient(minutes, secondes); }
  /// <summary>
  /// Forwards all four flags to setInDevirt in the same order.
  /// </summary>
  public bool setDevirtState(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false) { return setInDevirt(useCodeEarth, devirtManuelle, fromRVLP, forceLost); }
  /// <summary>
  /// Only replaces the attached guide, null by default.
  /// </summary>
  public void destroy_LyokoGuerrier(LyokoGuide guide = null) { setGuide(guide); }
  /// <summary>
  /// Only cancels DNA exchange and repair, passing withMessage through.
  /// </summary>
  public void destroy_outView(bool withMessage = true) { dna_cancelOperations(withMessage); }
  #endregion
}
