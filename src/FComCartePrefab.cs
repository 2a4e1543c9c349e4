/*
 * Creates the card graph display for a command card and turns integer IDs into maze moves. Each
 * create method instantiates the shared GameScene.CGPrefab and has the Annexe set its origins from
 * af and this transform. It then parents the new object under annexe.objectMove, sets its local
 * position and keeps it in carteanim. Each MazeAction method has its own table that maps IDs 0 to
 * 4 to a MazeMoveAction and sends it to af through either MazeAction or ApplyMazeAction. Every
 * instance adds itself to a static list when Unity starts it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FComCartePrefab : FContentPrefab
{

    /// <summary>
    /// Static, so one list is shared by every instance. Entries are added only in Start, so an
    /// instance whose Start has not run yet is not in it.
    /// </summary>
    public static List<FComCartePrefab> liste = new List<FComCartePrefab>();
    public void Start()
    {
        // There is no duplicate check. Unity calls Start once per component, but Start is public,
        // so calling it again by hand adds the same instance a second time.
        liste.Add(this);
    }

    /// <summary>
    /// Holds the graph made by the most recent create method. Each call replaces the reference, and
    /// no method here destroys the earlier object.
    /// </summary>
    public CarteGraph carteanim;
    /// <summary>
    /// Must be assigned before any create method runs, because each one calls an origins method on
    /// annexe and then reads annexe.objectMove.
    /// </summary>
    public Annexe annexe;

    public MenuCom menuPrincipal;
    public MenuCom menuSecondaire;
    public MenuCom menuSecondaireD;
    public MenuCom menuCarthage;
    public GameObject jaugeAttaqueSpeciale;
    public GameObject symbole;
    public Sprite symbAlerte;
    public Sprite symbAudio;
    public GameObject symbAudioObj;
    public GameObject comGaugesObj;
    public Text infoAttaques;
    public Text avantages;
    public RectTransform bloc;
    public Text blocTXT;
    public Text devirtMortelle;
    public Text nomactions;
    public Color32 devMortelleColorON;
    public Color32 devMortelleColorEarthCodeNeeded;
    public Color32 devMortelleColorOFF;
    public Animator comGauges;
    /// <summary>
    /// Passed to every annexe origins call, and it receives every maze move sent from the
    /// MazeAction methods below.
    /// </summary>
    public ActionsComCarte af;

    /// <summary>
    /// Default variant: spawns at the world origin, lets the annexe set origins with setOrigins,
    /// and then places the graph exactly on its parent's pivot.
    /// </summary>
    public CarteGraph addCG()
    {
        // The spawn position matters only for the instant before reparenting, because the local
        // position assignment below overrides where the object ends up.
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(0, 0, 0), Quaternion.identity);

        // Runs before SetParent, so the parent used on the next line is whatever annexe.objectMove
        // refers to after this call.
        annexe.setOrigins(af, transform);
        // SetParent with one argument keeps the world position, so the object briefly sits at its
        // spawn point under the new parent until the next line moves it.
        carteanim.transform.SetParent(annexe.objectMove.transform);
        // A Vector2 converts to a Vector3 with z set to 0, so the graph ends up flat on the
        // parent's plane whatever z it was spawned with.
        carteanim.transform.localPosition = new Vector2(0, 0);
        return carteanim;
    }

    public List<BtnMaze> mazeButtons;

    /// <summary>
    /// Uses the Dream origins rather than an origins method of its own, like
    /// createGraphText_DreamCom does.
    /// </summary>
    public CarteGraph createGraphText_AicarCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(113, 1558, 1701), Quaternion.identity);

        annexe.carteOrigins_Dream(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1028, 999);

        return carteanim;
    }

    public bool inSecondaryMenu = false;

    /// <summary>
    /// Pairs the Maze origins with its own spawn point and local offset (412, 589).
    /// createGraphText_Maze3 and createGraphText_OumaCom use the same origins method with other
    /// offsets.
    /// </summary>
    public CarteGraph createGraphText_Maze()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(946, 1327, 1488), Quaternion.identity);

        annexe.carteOrigins_Maze(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(412, 589);
        return carteanim;

    }

    /// <summary>
    /// Uses the Maze2 origins, which createGraphText_GS3Com shares.
    /// </summary>
    public CarteGraph createGraphText_Maze2()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1624, 1850, 1029), Quaternion.identity);

        annexe.carteOrigins_Maze2(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(912, 1289);
        return carteanim;

    }

    /// <summary>
    /// Uses carteOrigins_Maze, as createGraphText_Maze does, and differs from it only in the two
    /// positions.
    /// </summary>
    public CarteGraph createGraphText_Maze3()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(664, 244, 1202), Quaternion.identity);

        annexe.carteOrigins_Maze(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(421, 1505);
        return carteanim;
    }

    /// <summary>
    /// The ToriCom origins are also used by createGraphText_CarthageCom.
    /// </summary>
    public CarteGraph createGraphText_ToriCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1527, 1772, 1299), Quaternion.identity);

        annexe.carteOrigins_ToriCom(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(766, 254);
        return carteanim;
    }
    /// <summary>
    /// Uses the same origins call as createGraphText_AicarCom. The graph ends up at local (780,
    /// 1796, 0).
    /// </summary>
    public CarteGraph createGraphText_DreamCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1057, 797, 527), Quaternion.identity);

        annexe.carteOrigins_Dream(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(780, 1796);
        return carteanim;
    }

    /// <summary>
    /// carteOrigins_Sheriff is the origins call shared by the most create methods here: SheriffCom,
    /// SheriffCom2, KalaCom, KyomachiCom and CarthageCom2.
    /// </summary>
    public CarteGraph createGraphText_SheriffCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1870, 1102, 1355), Quaternion.identity);

        annexe.carteOrigins_Sheriff(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(304, 1413);
        return carteanim;
    }

    /// <summary>
    /// Same origins as createGraphText_SheriffCom. Only the spawn point and the local offset (869,
    /// 952) differ.
    /// </summary>
    public CarteGraph createGraphText_SheriffCom2()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(263, 196, 1082), Quaternion.identity);

        annexe.carteOrigins_Sheriff(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(869, 952);
        return carteanim;
    }

    /// <summary>
    /// The only create method that calls carteOrigins_Mim.
    /// </summary>
    public CarteGraph createGraphText_MimCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(344, 715, 916), Quaternion.identity);

        annexe.carteOrigins_Mim(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(530, 1915);
        return carteanim;
    }

    /// <summary>
    /// Calls the Sheriff origins, not an origins method of its own.
    /// </summary>
    public CarteGraph createGraphText_KalaCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(165, 1303, 1932), Quaternion.identity);

        annexe.carteOrigins_Sheriff(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1433, 334);
        return carteanim;

    }
    /// <summary>
    /// Calls the Nekomata origins, like both Nekomata create methods below.
    /// </summary>
    public CarteGraph createGraphText_JackCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(738, 294, 1486), Quaternion.identity);

        annexe.carteOrigins_Nekomata(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1609, 869);
        return carteanim;

    }
    /// <summary>
    /// Calls the Sheriff origins. The graph ends up at local (1681, 360, 0).
    /// </summary>
    public CarteGraph createGraphText_KyomachiCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1357, 712, 224), Quaternion.identity);

        annexe.carteOrigins_Sheriff(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1681, 360);
        return carteanim;


    }
    /// <summary>
    /// Calls the Maze origins.
    /// </summary>
    public CarteGraph createGraphText_OumaCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(476, 1103, 179), Quaternion.identity);

        annexe.carteOrigins_Maze(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(694, 1192);
        return carteanim;
    }

    /// <summary>
    /// Calls the ToriCom origins, while createGraphText_CarthageCom2 below calls the Sheriff
    /// origins.
    /// </summary>
    public CarteGraph createGraphText_CarthageCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1247, 1792, 1160), Quaternion.identity);

        annexe.carteOrigins_ToriCom(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(907, 455);
        return carteanim;
    }

    /// <summary>
    /// Calls the Sheriff origins. The graph ends up at local (185, 1495, 0).
    /// </summary>
    public CarteGraph createGraphText_CarthageCom2()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1684, 1226, 1024), Quaternion.identity);

        annexe.carteOrigins_Sheriff(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(185, 1495);
        return carteanim;
    }

    /// <summary>
    /// Calls the Maze2 origins.
    /// </summary>
    public CarteGraph createGraphText_GS3Com()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1465, 1597, 1346), Quaternion.identity);

        annexe.carteOrigins_Maze2(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(660, 1811);
        return carteanim;
    }

    /// <summary>
    /// Calls the Nekomata origins. The graph ends up at local (1250, 581, 0).
    /// </summary>
    public CarteGraph createGraphText_NekomataCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(637, 1687, 1520), Quaternion.identity);

        annexe.carteOrigins_Nekomata(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(1250, 581);
        return carteanim;
    }

    /// <summary>
    /// Shares the Nekomata origins with createGraphText_NekomataCom and createGraphText_JackCom.
    /// </summary>
    public CarteGraph createGraphText_Nekomata2Com()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(22, 770, 498), Quaternion.identity);

        annexe.carteOrigins_Nekomata(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(486, 1110);
        return carteanim;
    }

    /// <summary>
    /// Calls carteOrigins_Alt, which only this method and createGraphText_AltCom2 use.
    /// </summary>
    public CarteGraph createGraphText_AltCom()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(1384, 332, 1539), Quaternion.identity);

        annexe.carteOrigins_Alt(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(583, 995);
        return carteanim;
    }

    /// <summary>
    /// Same origins as createGraphText_AltCom. Only the positions differ.
    /// </summary>
    public CarteGraph createGraphText_AltCom2()
    {
        carteanim = Instantiate(GameScene.CGPrefab, new Vector3(265, 578, 1369), Quaternion.identity);

        annexe.carteOrigins_Alt(af, transform);
        carteanim.transform.SetParent(annexe.objectMove.transform);
        carteanim.transform.localPosition = new Vector2(901, 411);
        return carteanim;
    }

    /// <summary>
    /// Default ID table: 0 forward, 1 back, 2 left, 3 right, 4 stop, each sent through
    /// af.MazeAction. Any other ID matches no case, so nothing is sent.
    /// </summary>
    public void MazeAction(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.back);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.left);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.right);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// Mixes the two calls on af. For example, ID 0 sends forward through MazeAction, while ID 4
    /// sends forward through ApplyMazeAction, so the same move reaches af by different entry
    /// points.
    /// </summary>
    public void MazeAction_Nekomata(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.back);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.right);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// IDs 0, 2 and 3 go through ApplyMazeAction; 1 and 4 go through MazeAction.
    /// </summary>
    public void MazeAction_Nekomata2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.right);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.turnRight);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.stop);
                break;
        }
    }


    /// <summary>
    /// ID 1 sends turnAround and ID 3 sends back, so this table covers both reversing moves. Only
    /// ID 4 uses ApplyMazeAction.
    /// </summary>
    public void MazeAction_GS3(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.turnAround);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.left);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.back);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// IDs 2 and 4 both send forward through MazeAction and act the same; ID 0 sends forward
    /// through ApplyMazeAction instead.
    /// </summary>
    public void MazeAction_Aicar(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.back);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.left);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// IDs 0 and 1 both call ApplyMazeAction(forward), so they act the same. ID 4 is the only one
    /// that goes through MazeAction.
    /// </summary>
    public void MazeAction_GS3_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.turnRight);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// Every ID except 1 goes through ApplyMazeAction. ID 1 sends back through MazeAction.
    /// </summary>
    public void MazeAction_Dream(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.back);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.turnAround);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.right);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// IDs 0 and 3 both send forward through MazeAction. Stop arrives by MazeAction for ID 1 and by
    /// ApplyMazeAction for ID 4.
    /// </summary>
    public void MazeAction_Sheriff(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.turnAround);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// Alternates the two calls: even IDs go through MazeAction, odd IDs through ApplyMazeAction.
    /// </summary>
    public void MazeAction_Sheriff_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.left);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.back);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// The only wait here comes from ID 1, through MazeAction. IDs 0 and 4 both send forward the
    /// same way.
    /// </summary>
    public void MazeAction_Carthage(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.wait);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.right);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.left);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// IDs 1 and 3 both call MazeAction(turnRight). IDs 2 and 4 go through ApplyMazeAction.
    /// </summary>
    public void MazeAction_Carthage_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.turnRight);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.turnAround);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.turnRight);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// IDs 0 and 1 both send forward through MazeAction. IDs 2 to 4 go through ApplyMazeAction.
    /// </summary>
    public void MazeAction_Jack(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.back);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.left);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// IDs 2 and 4 both send stop through MazeAction. ID 3 sends wait through ApplyMazeAction.
    /// </summary>
    public void MazeAction_Jack_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.turnLeft);
                break;

            case 2:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.wait);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// Even IDs go through ApplyMazeAction (0 stop, 2 turnLeft, 4 forward). Odd IDs send left or
    /// right through MazeAction.
    /// </summary>
    public void MazeAction_Kyomachi(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.left);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.turnLeft);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.right);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// Stop arrives by MazeAction for ID 0 and by ApplyMazeAction for ID 4. IDs 1 and 3 both send
    /// forward.
    /// </summary>
    public void MazeAction_Kala(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.turnLeft);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// IDs 2 and 3 both call ApplyMazeAction(turnLeft), so either ID turns left the same way.
    /// </summary>
    public void MazeAction_Dream_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.forward);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.turnLeft);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.turnLeft);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.forward);
                break;
        }
    }

    /// <summary>
    /// Three of the five IDs end in stop: 0 through MazeAction, and 1 and 4 through
    /// ApplyMazeAction.
    /// </summary>
    public void MazeAction_Nekomata_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.right);
                break;

            case 3:
                af.MazeAction(MazeMoveAction.left);
                break;

            case 4:
                af.ApplyMazeAction(MazeMoveAction.stop);
                break;
        }
    }

    /// <summary>
    /// IDs 0, 1 and 4 all call MazeAction(stop). Only IDs 2 and 3 send a move, both through
    /// ApplyMazeAction.
    /// </summary>
    public void MazeAction_Nekomata2_2(int mazeActionID)
    {
        switch (mazeActionID)
        {
            case 0:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 1:
                af.MazeAction(MazeMoveAction.stop);
                break;

            case 2:
                af.ApplyMazeAction(MazeMoveAction.left);
                break;

            case 3:
                af.ApplyMazeAction(MazeMoveAction.turnLeft);
                break;

            case 4:
                af.MazeAction(MazeMoveAction.stop);
                break;
        }
    }

}
