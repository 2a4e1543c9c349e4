using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A sector of a virtual world (montagne, desert, foret, banquise, carthage). It sits on the
/// sector's scene object, is registered by one of the initialisers that VarG calls, and holds the
/// sector's towers, places (emplacements), jump points, bridges and maze tiles found below it.
/// Creer builds it (towers included), Detruire destroys it; while not built it is indispo.
/// </summary>
public class Territoire : MonoBehaviour
{
    public static List<Territoire> liste = new List<Territoire>();

    public int Id;
    public TerritoireType tType;
    public VirtualBuildStatus status = VirtualBuildStatus.notCreated;
    public bool indispo = true;
    // codes de matérialisation de Carthage récupérés (flux de données)
    public bool materCodesObtenus;

    // représentation 3D du secteur sur la carte virtuelle
    public GameObject graph;
    // mer numérique du secteur
    public GameObject mer;
    // éléments du secteur montrés par le visuel UHD
    public Transform elementTerritoiresUHD;
    // couleur de fond du visuel UHD dans ce secteur
    public Color BgVisuelColor = Color.black;

    public List<Tour> listeTours = new List<Tour>();
    public List<LyokoElement> listeEmplacements = new List<LyokoElement>();
    public List<LyokoElement> listeJumps = new List<LyokoElement>();
    public List<CarthageBridge> bridges = new List<CarthageBridge>();
    public List<MazeSpecialTile> mazeSpecialTiles = new List<MazeSpecialTile>();

    private string nom = string.Empty;
    private MondeVirtuel mondeV;
    private MazeKeyManager maze;
    // le secteur peut être détruit (destruction de secteur)
    private bool destructible;
    private bool toursInitialisees;

    // durées de création et de destruction du secteur, comme celles de ses tours
    private const float dureeCreation = 15f;
    private const float dureeDestruction = 10f;

    //------------------------------------------------------------------- initialisation

    /// <summary>
    /// Registers the sector under Id in liste and in its world, and gathers what lies below it.
    /// initialise: this sector carries the world's maze (its MazeKeyManager is created here).
    /// detruit: the sector can be destroyed.
    /// </summary>
    public Territoire initialisation(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        nom = _nom;
        Id = _id;
        tType = _tType;
        mondeV = mv;
        destructible = detruit;
        status = VirtualBuildStatus.notCreated;
        indispo = true;
        toursInitialisees = false;
        if (graph == null) graph = gameObject;

        liste.Remove(this);
        liste.Add(this);
        if (mondeV != null && !mondeV.listeTerritoires.Contains(this))
        {
            mondeV.listeTerritoires.Add(this);
        }

        listeTours.Clear();
        listeTours.AddRange(GetComponentsInChildren<Tour>(true));
        listeEmplacements.Clear();
        listeJumps.Clear();
        foreach (LyokoElement element in GetComponentsInChildren<LyokoElement>(true))
        {
            // les guides se déplacent et les zones de non-virtualisation suivent leur tour : ce ne sont pas des lieux
            // ni la zone d'apparition d'une tour, que la tour tient elle-même (Tour.init)
            if (element is LyokoGuide || element.elementType == ElementTypes.NoVirtZone || (!(element is Tour) && element.GetComponentInParent<Tour>() != null)) continue;
            element.SetTerritoire(this);
            if (element.elementType == ElementTypes.JumpPoint) listeJumps.Add(element);
            else listeEmplacements.Add(element);
        }
        bridges.Clear();
        bridges.AddRange(GetComponentsInChildren<CarthageBridge>(true));
        mazeSpecialTiles.Clear();
        mazeSpecialTiles.AddRange(GetComponentsInChildren<MazeSpecialTile>(true));

        maze = null;
        if (initialise && mondeV != null)
        {
            maze = new MazeKeyManager();
            mondeV.mazeManager = maze;
            maze.init(this);
        }
        return this;
    }

    public Territoire reinitialisation(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire preinitialisation(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire initialisationSecondaire(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire initialisationAlternative(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire initialisationTerritoire(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire initialiser(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire preparer(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    public Territoire configurer(string _nom, int _id, MondeVirtuel mv, TerritoireType _tType, bool initialise, bool detruit)
    {
        return initialisation(_nom, _id, mv, _tType, initialise, detruit);
    }

    // oublie tous les secteurs (nouvelle partie) ; VarG les réinitialise ensuite
    public static void razAll()
    {
        foreach (Territoire t in liste)
        {
            t.CancelInvoke();
            t.listeTours.Clear();
            t.toursInitialisees = false;
        }
        liste.Clear();
    }

    //------------------------------------------------------------------- création / destruction

    // construit le secteur et ses tours ; la première fois, les tours trouvées sous le secteur sont initialisées
    public void Creer(bool immediat = false)
    {
        if (!toursInitialisees)
        {
            toursInitialisees = true;
            for (int i = 0; i < listeTours.Count; i++)
            {
                listeTours[i].initialisation(Id, i, "lyoko");
            }
        }
        if (status == VirtualBuildStatus.created || status == VirtualBuildStatus.inCreation)
        {
            return;
        }
        CancelInvoke("FinDestruction");
        status = VirtualBuildStatus.inCreation;
        indispo = false;
        graph.SetActive(true);
        foreach (Tour tour in listeTours)
        {
            tour.Create(immediat);
        }
        if (immediat) FinCreation();
        else Invoke("FinCreation", dureeCreation);
    }

    public void CreerB(bool immediat = false)
    {
        Creer(immediat);
    }

    public void Activer(bool immediat = false)
    {
        Creer(immediat);
    }

    public void activer(bool etat = false)
    {
        Creer(etat);
    }

    public void Afficher(bool immediat = false)
    {
        Creer(immediat);
    }

    public void DefineZone(bool immediat = false)
    {
        Creer(immediat);
    }

    public void Generer(bool immediat = false)
    {
        Creer(immediat);
    }

    public void Initialisation(bool immediat = false)
    {
        Creer(immediat);
    }

    private void FinCreation()
    {
        status = VirtualBuildStatus.created;
    }

    /// <summary>
    /// Destroys the sector: its towers are destroyed and the guides in it are devirtualised (not
    /// during a restart). A sector that cannot be destroyed is only emptied by an immediate
    /// destruction (world reset).
    /// </summary>
    public void Detruire(bool immediat = false, Tour tourOrigine = null, LyokoGuide destructeur = null)
    {
        if (!destructible && !immediat)
        {
            return;
        }
        if (status == VirtualBuildStatus.notCreated || status == VirtualBuildStatus.inDestruction)
        {
            return;
        }
        CancelInvoke("FinCreation");
        status = VirtualBuildStatus.inDestruction;
        indispo = true;
        foreach (Tour tour in listeTours)
        {
            tour.Detruire(immediat);
        }
        if (!RAZ.restarting)
        {
            foreach (LyokoGuide lg in new List<LyokoGuide>(LyokoGuide.liste))
            {
                if (lg == destructeur || lg.enDestruction || lg.GetTerritoire() != this) continue;
                if (lg.lgType == LgTypes.LyokoGuerrier) lg.devirtR(false, false, false);
                else lg.devirtualiser(false);
            }
        }
        if (immediat) FinDestruction();
        else Invoke("FinDestruction", dureeDestruction);
    }

    public void DetruireB(bool immediat = false, Tour tourOrigine = null, LyokoGuide destructeur = null)
    {
        Detruire(immediat, tourOrigine, destructeur);
    }

    private void FinDestruction()
    {
        status = VirtualBuildStatus.notCreated;
        graph.SetActive(false);
    }

    public void RegenAllTowers()
    {
        foreach (Tour tour in listeTours)
        {
            tour.RegenDirect();
        }
    }

    // onde du reboot : elle traverse le secteur
    public void CallRebootWave()
    {
        if (indispo) return;
        Object prefab = Resources.Load("Autres/RebootWavePrefab");
        if (prefab == null) return;
        GameObject onde = Object.Instantiate(prefab, graph.transform) as GameObject;
        Destroy(onde, 10f);
    }

    //------------------------------------------------------------------- Carthage

    public MazeKeyManager GetMaze()
    {
        return maze;
    }

    public MazeKeyManager getMaze()
    {
        return maze;
    }

    public MazeKeyManager getMazeInstance()
    {
        return maze;
    }

    // labyrinthe actif : les ponts sont retirés et il faut l'ouvrir ; inactif : il est résolu et les ponts reviennent
    public void EnableMaze(bool onOFF)
    {
        if (maze != null)
        {
            maze.status = onOFF ? MazeStatus.closed : MazeStatus.resolved;
        }
        CarthageBridge.EnableBridges(!onOFF);
    }

    public void EnableGarageSkid(bool onOFF)
    {
        VarG.garageSkidStatus = onOFF ? VirtualBuildStatus.created : VirtualBuildStatus.notCreated;
    }

    //------------------------------------------------------------------- accesseurs

    public bool getIndispo()
    {
        return indispo;
    }

    public bool getEtat()
    {
        return indispo;
    }

    public bool getStatut()
    {
        return indispo;
    }

    public bool __BB_OBFUSCATOR_24()
    {
        return indispo;
    }

    public bool __BB_OBFUSCATOR_31()
    {
        return indispo;
    }

    public string getBasicName()
    {
        return nom;
    }

    public string __BB_OBFUSCATOR_12()
    {
        return nom;
    }

    public string __BB_OBFUSCATOR_19()
    {
        return nom;
    }

    public string getNomTraduit()
    {
        return MSG.getName(nom);
    }

    public string getLabel()
    {
        return getNomTraduit();
    }

    public string getTitle()
    {
        return getNomTraduit();
    }

    public bool isNamed(string a)
    {
        return nom.ToLower() == a.ToLower();
    }

    public MondeVirtuel GetMondeV()
    {
        return mondeV;
    }

    public string getMondeVName()
    {
        return mondeV != null ? mondeV.nom : string.Empty;
    }

    public string getMondeVNameB()
    {
        return getMondeVName();
    }

    public string __BB_OBFUSCATOR_26()
    {
        return getMondeVName();
    }

    // hauteur de la mer numérique dans le secteur
    public float NiveauMer
    {
        get { return mer != null ? mer.transform.localPosition.y : 0f; }
    }

    // profondeur de la mer numérique sous le plateau
    public float GetDigitalSeaLevel()
    {
        return -NiveauMer;
    }

    public LyokoElement GetEmplacementByName(string a)
    {
        foreach (LyokoElement element in listeEmplacements)
        {
            if (element != null && (element.nom == a || element.name == a))
            {
                return element;
            }
        }
        return null;
    }

    //------------------------------------------------------------------- recherches

    public static Territoire getByID(int id)
    {
        foreach (Territoire t in liste)
        {
            if (t.Id == id) return t;
        }
        return null;
    }

    public static Territoire __BB_OBFUSCATOR_8(int id)
    {
        foreach (Territoire t in liste)
        {
            if (t.Id == id) return t;
        }
        return null;
    }

    public static Territoire getByName(string a)
    {
        foreach (Territoire t in liste)
        {
            if (t.isNamed(a)) return t;
        }
        return null;
    }

    public static bool isATerritoire(string a)
    {
        return getByName(a) != null;
    }

    public static string getNom(int id)
    {
        Territoire t = getByID(id);
        return t != null ? t.nom : string.Empty;
    }

    public static string __BB_OBFUSCATOR_32(int id)
    {
        foreach (Territoire t in liste)
        {
            if (t.Id == id) return t.nom;
        }
        return string.Empty;
    }

    // un secteur au hasard, disponible et/ou de surface si demandé
    public static Territoire getHasardTerritoire(bool dispoSeulement = true, bool surfaceSeulement = true)
    {
        List<Territoire> candidats = new List<Territoire>();
        foreach (Territoire t in liste)
        {
            if (dispoSeulement && t.indispo) continue;
            if (surfaceSeulement && t.tType != TerritoireType.surface) continue;
            candidats.Add(t);
        }
        if (candidats.Count == 0) return null;
        return candidats[Random.Range(0, candidats.Count)];
    }
}
