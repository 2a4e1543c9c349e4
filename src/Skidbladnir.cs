/*
 * Defines a sea vehicle that is kept as a single static Instance, set whenever either
 * initialisation override runs, so other code can reach it without holding a reference. It also
 * carries a list of Navskid entries, a flag, and a tower link id whose value decides isLinked.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.SceneManagement;

public class Skidbladnir : SeaVehicle
{
    public bool axePrincipalDeverouiller;

    /// <summary>
    /// Whichever Skidbladnir last runs _INIT or Init is stored here, and earlier ones can no longer
    /// be reached through it.
    /// </summary>
    public static Skidbladnir Instance;

    public List<Navskid> navSkidsListe = new List<Navskid>();

    /// <summary>
    /// The default is -1, and isLinked treats every value except 0 as linked, so the default -1
    /// reports true.
    /// </summary>
    public int ID_tour_LINK = -1;

    public Skidbladnir(string NOM) : base(NOM)
    {

    }

    public void embarquement(LyokoGuerrier LGuerrier, bool forCockpit = false)
    {
    }

    public void debarquement(bool all = true, LyokoGuerrier LG = null)
    {
    }

    public void recupération(bool all = true, LyokoGuerrier LG = null)
    {
    }

    public void largage(bool all = true, LyokoGuerrier LG = null)
    {
    }

    void debarquer_LGuerrier_cockpit()
    {
    }

    void embarquer_LGuerrier_cockpit(LyokoGuerrier lg)
    {
    }

    public void stabilisateurs(bool activer = true)
    {
    }

    public void sonar(bool activer = true)
    {
    }

    public void boucliers(bool activer = true)
    {
    }

    public void desarrimer()
    {
    }

    public void arrimer()
    {
    }

    public void plonger()
    {
    }

    public void rentrer()
    {
    }

    public void startMove()
    {
    }

    public void arreter()
    {
    }

    public void setObjectif()
    {
    }

    public void missile()
    {
    }

    private void changeApparence()
    {
    }

    public override void _INIT() {
        Instance = this;
    }

    /// <summary>
    /// Init repeats the assignment from _INIT, so either entry point registers the instance.
    /// </summary>
    public override void Init() {
        Instance = this;
    }

    public bool isLinked()
    {
        if (ID_tour_LINK != 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
