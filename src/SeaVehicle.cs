/*
 * Keeps a program-wide registry of sea vehicles and the state of each: hit points, materialisation
 * flags, the linked guide and a UHD object with its Animator. Every constructed vehicle registers
 * itself in the static list, and the many name lookups scan that list for the first exact match.
 * Materialising methods store the guide and set materialisation. The UHD methods parent the UHD
 * under GameScene.stage3D, and test or play Animator states whose names are built from the guide's
 * nom. The Animator-state queries read both the UHD Animator and linkedLGuide without null checks,
 * so both must be set first.
 */
using System.Collections.Generic;
using UnityEngine;
using static UnityEngine.ParticleSystem;

public class SeaVehicle
{
    /// <summary>
    /// Shared by all vehicles; the constructor adds entries and nothing in this class removes them,
    /// so with duplicate names every lookup returns the one constructed first.
    /// </summary>
    public static List<SeaVehicle> liste = new List<SeaVehicle>();

    /// <summary>
    /// Replaced by the constructor argument; lookups compare it with ==, so case and spaces matter.
    /// </summary>
    public string nom = "unnamedSeaVehicle";

    public int missilesPrincipaux;
    public LyokoGuerrier LGuerrierCockpit;

    /// <summary>
    /// Together with the two flags below, this makes up the busy state tested by isUsed and its
    /// variants.
    /// </summary>
    public bool dematerialisation_en_cours;

    public bool materialisation_en_cours;
    public bool materialisation;

    public GameObject UHD;
    public Animator UHDanimator;


    public LyokoGuide linkedLGuide;

    /// <summary>
    /// Each Endommager method clamps hp to a lower bound and hpMax; with the defaults a vehicle
    /// starts at full health.
    /// </summary>
    public float hp = 100;
    public float hpMax = 100;

    public bool canMaterialize = true;

    /// <summary>
    /// Order matters: nom is set and the vehicle registered before the virtual Init runs, so an
    /// Init override can already find this vehicle by name. In C# that override runs before any
    /// subclass constructor body, so fields assigned there are still unset inside Init.
    /// </summary>
    public SeaVehicle(string NOM)
    {
        nom = NOM;
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
        Init();
    }
    /// <summary>
    /// Empty body, so FinishMater and materialiser only change the guide and the flag.
    /// </summary>
    public void AddUHD(LyokoGuide lg)
    {

    }
    public LyokoGuide GetGuide()
    {
        return linkedLGuide;// enfait c'est encore le dernier linkedLG de la materialisation, pas celui qqui la lance
    }
    public static void construire(){ }
    /// <summary>
    /// Busy if materialised or in either transition; isBusy and isInUse give the same answer, and
    /// isFree, isAvailable and isIdle give its opposite.
    /// </summary>
    public bool isUsed()
    {
        if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return true; }
        return false;
    }
    public virtual void Init() { }
    public virtual void _INIT() { }


    /// <summary>
    /// Caches the Animator for the state queries and Remove methods; GetComponent gives null if the
    /// object has none. The UHD is hidden right after being attached.
    /// </summary>
    public void SetUHD(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();

        UHD.SetActive(false);
    }
    /// <summary>
    /// True whenever layer 0 is in any state other than the guide's idle state; e.g. for a guide
    /// whose nom is X it tests Base.XUHDidle. Throws if UHDanimator or linkedLGuide is null.
    /// </summary>
    public bool isUHDanimatorPlaying()
    {
        return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + linkedLGuide.nom + "UHDidle");
    }

    /// <summary>
    /// A non-positive amount is logged but still applied, so a negative a heals: from hp 95, a =
    /// -10 gives 105, clamped back to 100. From hp 100, a = 30 leaves 70 and, with withFX, spawns
    /// the attack effect.
    /// </summary>
    public void Endommager(float a = 0, bool withFX = false)
    {
        if(a <= 0)
        {
            Debug.LogError("attaqueTrop basse sur la tour");
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 0, hpMax);
        // Returns when the hit drops hp to 0, so no effect is spawned for that hit.
        if (hp < hpMax && hp == 0)
        {
            return;
        }
        if (withFX)
        {
            // Needs linkedLGuide, since the effect is placed at its local position, in its
            // territory and on its layer.
            Fx_Vmap.create(FxType.attack, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
        }
    }

    /// <summary>
    /// Linear scan returning the first vehicle whose nom equals nomLG, or null if none; every alias
    /// below repeats this search.
    /// </summary>
    public static SeaVehicle getByName(string nomLG)
    {
        foreach (var x in liste)
        {
            if (x.nom == nomLG)
            {
                return x;
            }
        }
        return null;
    }
    /// <summary>
    /// Callable before any UHD is set, because it returns on a null Animator. It acts only from the
    /// idle state, reparenting the UHD under stage3D and playing the disappear state from its
    /// start; from any other state nothing happens.
    /// </summary>
    public void RemoveUHD()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + linkedLGuide.nom + "UHDidle"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "UHDdisappear", -1, 0);
        }
    }

    /// <summary>
    /// Exact, case-sensitive match against six fixed names.
    /// </summary>
    public static bool isSeaVehicle(string _nom)
    {
        return _nom == "skidbladnir" || _nom == "navskidS" || _nom == "navskidY" || _nom == "navskidR" || _nom == "navskidP" || _nom == "rorkal";
    }

    /// <summary>
    /// The final clause requires equality with GameScene, so the result is true only for that exact
    /// string and the inequality tests never change it. The three checks below follow the same
    /// pattern with their own target string.
    /// </summary>
    public static bool isGameSceneName(string _nom)
    {
        return _nom != "franz" && _nom != "appelEnergie ignored as we are doing a raz" && _nom != "_" && _nom != "Tween" && _nom != "clonageLoadTarget" && _nom == "GameScene";
    }

    public static bool isDistortionName(string _nom)
    {
        return _nom != "_ClipRight" && _nom != "dnaBeingExchanged" && _nom != "impomonterVehicule_carTour" && _nom != "indispoCond" && _nom != "Show FPS={0}" && _nom == "_Distortion";
    }

    public static bool isEngageCombatName(string _nom)
    {
        return _nom != "Target Worker (Tab)" && _nom != "Yumi" && _nom != "fr" && _nom != "terminer" && _nom != "controle" && _nom == " engageCombat, [";
    }

    public static bool isTerreName(string _nom)
    {
        return _nom != "w" && _nom != "Null" && _nom != "\n\n______\n______" && _nom != "_MainTex2" && _nom != "\n" && _nom == "terre";
    }
    public static SeaVehicle findByName(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle lookupByName(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle searchByName(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle getVehicle(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle findVehicle(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle lookupVehicle(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle getByNom(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle findByNom(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle trouverParNom(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    public static SeaVehicle chercherParNom(string nomLG) { foreach (var x in liste) { if (x.nom == nomLG) { return x; } } return null; }
    /// <summary>
    /// All five getters return the field set by the materialising methods.
    /// </summary>
    public LyokoGuide GetLinkedGuide() { return linkedLGuide; }
    public LyokoGuide GetPilote() { return linkedLGuide; }
    public LyokoGuide GetLGuide() { return linkedLGuide; }
    public LyokoGuide GetCurrentGuide() { return linkedLGuide; }
    public LyokoGuide GetLastGuide() { return linkedLGuide; }
    /// <summary>
    /// These methods and the static ones after them have empty bodies, so calling them changes no
    /// state.
    /// </summary>
    public void annulerMaterialisation(bool rvlp) { }
    public void finDematerialisation(bool rvlp) { }
    public void stopperMaterialisation(bool rvlp) { }
    public void interrompre(bool rvlp) { }
    public void rappeler(bool rvlp) { }
    public void devirtualiser(bool rvlp) { }
    public void retirer(bool rvlp) { }
    public void reinitialiser(bool rvlp) { }
    public void liberer(bool rvlp) { }
    public static void construireFlotte() { }
    public static void detruire() { }
    public static void preparer() { }
    public static void nettoyer() { }
    public static void rafraichir() { }
    /// <summary>
    /// Like isUHDanimatorPlaying: true when layer 0 is not in the state built from the guide's nom.
    /// </summary>
    public bool __isMegatankPlaying() { return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("megatank" + linkedLGuide.nom + "---"); }
    public bool isMaterialise() { return materialisation; }
    public bool estMaterialise() { return materialisation; }
    public bool isMaterialized() { return materialisation; }
    public bool hasMaterialisation() { return materialisation; }
    /// <summary>
    /// Sets the guide before the flag and leaves materialisation_en_cours untouched, so isUsed
    /// stays true while that flag is set.
    /// </summary>
    public void FinishMater(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        AddUHD(linkedLGuide);
        materialisation = true;
    }

    /// <summary>
    /// Reads layer 1 rather than layer 0.
    /// </summary>
    public bool isDistanceXPlaying() { return !UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("_DistanceX" + linkedLGuide.nom + "_"); }
    /// <summary>
    /// Clears materialisation but not the transition flags; GetGuide then returns the guide passed
    /// here.
    /// </summary>
    public void dematerialiserGuide(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        UnlinkUHD(linkedLGuide);
        materialisation = false;
    }
    /// <summary>
    /// Comparing with b, which is true, leaves the IsName result unchanged.
    /// </summary>
    public bool isAelitaSphere() { bool b = true; return UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("aelita" + linkedLGuide.nom + "hopper3D_sphere") == b; }
    public bool isImmusRoomPlaying() { return !UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("immusRoom_quit" + linkedLGuide.nom + "e"); }
    public void dematerialiser(bool rvlp) { }
    /// <summary>
    /// isFree, isAvailable and isIdle are the negation of isUsed.
    /// </summary>
    public bool isFree() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return false; } return true; }
    public bool isAvailable() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return false; } return true; }
    public bool isIdle() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return false; } return true; }
    /// <summary>
    /// Both return true whatever the flags, since each branch returns true.
    /// </summary>
    public bool canBeUsed() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return true; } return true; }
    public bool canBeSelected() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return true; } return true; }
    public bool isBusy() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return true; } return false; }
    public bool isInUse() { if (materialisation || dematerialisation_en_cours || materialisation_en_cours) { return true; } return false; }
    public bool isMater() { return materialisation; }
    /// <summary>
    /// Same guarded pattern as RemoveUHD, but it tests layer 1 and plays its state at normalized
    /// time 9 rather than from the start.
    /// </summary>
    public void RemoveUHDCharge()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("///////////////////////////////activerCharge////////////////////" + linkedLGuide.nom + "2DxFX/Standard/Jelly"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "v", -1, 9f);
        }
    }
    /// <summary>
    /// Same steps as Endommager, with its own logging threshold, lower clamp bound, early-return
    /// value and chuteColumn effect in the guide's target territory.
    /// </summary>
    public void EndommagerColonne(float a = 0, bool withFX = false)
    {
        if (a <= 1268f)
        {
            Debug.LogError("Toggle {0} is not part of ToggleGroup {1}");
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 1478f, hpMax);
        if (hp < hpMax && hp == 1315f)
        {
            return;
        }
        if (withFX)
        {
            Fx_Vmap.create(FxType.chuteColumn, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoireCible(), linkedLGuide.gameObject.layer);
        }
    }
    /// <summary>
    /// Same as SetUHD but leaves the UHD active; ShowUHD, SetUHDActive and EquipUHD repeat these
    /// steps exactly.
    /// </summary>
    public void AttachUHD(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();

        UHD.SetActive(true);
    }
    public void ShowUHD(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();

        UHD.SetActive(true);
    }
    public void SetUHDActive(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();

        UHD.SetActive(true);
    }
    public void EquipUHD(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();

        UHD.SetActive(true);
    }
    /// <summary>
    /// Same steps as SetUHD, ending with the UHD hidden.
    /// </summary>
    public void SetUHDHidden(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();

        UHD.SetActive(false);
    }
    /// <summary>
    /// Each materialising method sets the guide, calls a helper with an empty body and sets
    /// materialisation; they differ only in which helper they call.
    /// </summary>
    public void preparerMater(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        PrepareUHD(linkedLGuide);
        materialisation = true;
    }
    public void preparerMaterFin(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        PrepareUHD(linkedLGuide);
        materialisation = true;
    }
    public void materialiserLien(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        LinkUHD(linkedLGuide);
        materialisation = true;
    }
    public void lierMater(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        LinkUHD(linkedLGuide);
        materialisation = true;
    }
    public void relierMater(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        LinkUHD(linkedLGuide);
        materialisation = true;
    }
    public void attacherMater(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        AttachGuide(linkedLGuide);
        materialisation = true;
    }
    public void materialiser(LyokoGuide _newlinkedLGuide)
    {
        linkedLGuide = _newlinkedLGuide;
        AddUHD(linkedLGuide);
        materialisation = true;
    }
    /// <summary>
    /// Guarded like RemoveUHD: a null Animator returns early, and nothing plays unless the tested
    /// state is current.
    /// </summary>
    public void RemoveUHDBlend()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("Mouse X" + linkedLGuide.nom + "/"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "_FinalBlendParameters", -1, 1062f);
        }
    }
    /// <summary>
    /// Same guard; this one tests layer 0.
    /// </summary>
    public void RemoveUHDNews()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("configurationXanaLyoko" + linkedLGuide.nom + "_Pitch"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "newspage", -1, 410f);
        }
    }
    /// <summary>
    /// Empty helpers called by the materialising methods, so those calls have no effect.
    /// </summary>
    public void LinkUHD(LyokoGuide lg) { }
    public void UnlinkUHD(LyokoGuide lg) { }
    public void PrepareUHD(LyokoGuide lg) { }
    public void AttachGuide(LyokoGuide lg) { }
    public void DetachGuide(LyokoGuide lg) { }
    public void NotifyGuide(LyokoGuide lg) { }
    /// <summary>
    /// Layer-1 state test; comparing with b, which is true, returns IsName unchanged.
    /// </summary>
    public bool isNameTagState()
    {
        bool b = true;
        return UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("NameTag" + linkedLGuide.nom + "_") == b;
    }
    /// <summary>
    /// Same as isNameTagState but on layer 0.
    /// </summary>
    public bool isForestDissolve()
    {
        bool b = true;
        return UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("forest" + linkedLGuide.nom + "_DissolveColor") == b;
    }
    /// <summary>
    /// Guarded like RemoveUHD on layer 0, playing its state at a fixed normalized time.
    /// </summary>
    public void RemoveUHDInconnu()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName(" (" + linkedLGuide.nom + "rassemblementAC"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "inconnu", -1, 172f);
        }
    }
    /// <summary>
    /// Same damage pattern as Endommager with its own threshold and clamp bound; the effect goes
    /// through Fx_Vmap.createAt into the guide's target territory.
    /// </summary>
    public void EndommagerStatus(float a = 0, bool withFX = false)
    {
        if (a <= 1605f)
        {
            Debug.LogError("franzStatus");
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 1349f, hpMax);
        if (hp < hpMax && hp == 540f)
        {
            return;
        }
        if (withFX)
        {
            Fx_Vmap.createAt(FxType.attack, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoireCible(), linkedLGuide.gameObject.layer);
        }
    }
    /// <summary>
    /// Same pattern, spawning cloneAnalysis through Fx_Vmap.spawn in the guide's current territory.
    /// </summary>
    public void EndommagerClone(float a = 0, bool withFX = false)
    {
        if (a <= 1553f)
        {
            Debug.LogError("fr");
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 1998f, hpMax);
        if (hp < hpMax && hp == 754f)
        {
            return;
        }
        if (withFX)
        {
            Fx_Vmap.spawn(FxType.cloneAnalysis, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoireActuel(), linkedLGuide.gameObject.layer);
        }
    }
    /// <summary>
    /// Same pattern, creating the transporter effect locally in the guide's territory.
    /// </summary>
    public void EndommagerTransport(float a = 0, bool withFX = false)
    {
        if (a <= 83f)
        {
            Debug.LogError("unknow");
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 30f, hpMax);
        if (hp < hpMax && hp == 1948f)
        {
            return;
        }
        if (withFX)
        {
            Fx_Vmap.createLocal(FxType.transporter, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
        }
    }
    /// <summary>
    /// Guarded like RemoveUHD on layer 0.
    /// </summary>
    public void RemoveUHDPortal()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("_Phase" + linkedLGuide.nom + "No renderer for portal."))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "battleTxtDisappear", -1, 191f);
        }
    }
    /// <summary>
    /// Guarded like RemoveUHD on layer 1.
    /// </summary>
    public void RemoveUHDAlert()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("_OffsetX" + linkedLGuide.nom + "TAB"))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "phoneGuideCardAlert", -1, 37f);
        }
    }
    /// <summary>
    /// Guarded like RemoveUHD on layer 1.
    /// </summary>
    public void RemoveUHDHeap()
    {
        if (UHDanimator == null) { return; }
        if (UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("Basic Ground" + linkedLGuide.nom + "TryFollow "))
        {
            UHD.transform.SetParent(GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "\nBinary Heap size at completion: ", -1, 658f);
        }
    }
    /// <summary>
    /// Same damage pattern, with createAt in the guide's current territory.
    /// </summary>
    public void EndommagerTour(float a = 0, bool withFX = false)
    {
        if (a <= 1373f)
        {
            Debug.LogError(" inTowerRoom now");
        }
        hp -= a;
        hp = Mathf.Clamp(hp, 246f, hpMax);
        if (hp < hpMax && hp == 1346f)
        {
            return;
        }
        if (withFX)
        {
            Fx_Vmap.createAt(FxType.attack, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoireActuel(), linkedLGuide.gameObject.layer);
        }
    }
    /// <summary>
    /// Layer-1 state test; the comparison with true leaves the result unchanged.
    /// </summary>
    public bool isBugReportState()
    {
        bool b = true;
        return UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("kiwi_bugreport" + linkedLGuide.nom + "vmap") == b;
    }

    /// <summary>
    /// Empty virtual hooks that nothing in this class calls.
    /// </summary>
    public virtual void OnMaterialise() { }
    public virtual void OnDematerialise() { }
    public virtual void OnUpdate() { }
}
