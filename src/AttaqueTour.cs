/// class overaving attackes activated by the xana
/// main function: update enemy behavior regarding the type of attack played by the represented Xana
using UnityEngine;
using System.Collections.Generic; // pour gérer les list


/// <summary>
/// Runs tower attacks from one shared static pool, liste, and reuses finished attacks instead of
/// dropping them. create takes a recyclable pool entry or builds a new one: a SpectrePolymorphe
/// with a random concrete type for the two xanatif types, a plain AttaqueTour otherwise. init then
/// binds it to a tower, pays upkeep energy from the tower's activating camp and sets etat.
/// updateTimers steps every live attack through ActionsF.xanaTerrestre and, for continuous attacks,
/// raises the supercalculateur's seuilDegats until it reaches 100. At that point raz refunds energy
/// and returns the attack to the pool; renforcer spends more energy to raise puissance.
/// </summary>
public class AttaqueTour
{
    /// <summary>
    /// 0 after raz or on a new instance, 1 when init ran for the xana camp with enough energy, 2
    /// for any other camp with enough energy; it stays 0 if init lacked energy, and GetEtatNom uses
    /// it as an index.
    /// </summary>
    public int etat;

    public string nom = "noName";    

    /// <summary>
    /// Reinforcement level, raised only by renforcer up to 2 and reset to 0 by raz.
    /// </summary>
    public int puissance;

    /// <summary>
    /// Set only by renforcer when given a camp, and reset to neutre by raz; init, updateTimer and
    /// renforcer pay with and test the tower's activation camp instead.
    /// </summary>
    public Camps camp_origine;

    /// <summary>
    /// Filled by init from the tower and nulled by raz, so updateTimer must only reach it for
    /// non-recyclable attacks.
    /// </summary>
    public Supercalculateurs supercalculateurLink;

    /// <summary>
    /// init replaces this with a new profile on every call; raz hands its energy back through
    /// rendreEnergie.
    /// </summary>
    public EnergieNeeder energieProfile;

    public Tour tourLink;

    public TypeAttaque typeAttaque;    

    public bool isSpectre;

    /// <summary>
    /// Pool flag: true means the entry is free, so create may reuse it and updateTimer skips it.
    /// </summary>
    public bool recyclable = false;

    /// <summary>
    /// init clears this for Meteore and PowerPlantOverload, which fire once instead of raising
    /// seuilDegats.
    /// </summary>
    public bool continousEarthDamages = true;

    public MainTimer TAgissements = new MainTimer(0);

    /// <summary>
    /// container : Attaque Tour pool
    /// </summary>
    public static List<AttaqueTour> liste = new List<AttaqueTour>();

    /// <summary>
    /// noms affichables des etats de l'attaque
    /// </summary>
    static List<string> etatNames = new List<string>();

    /// <summary>
    /// Fills etatNames with three entries, matching etat values 0 to 2; it must run before
    /// GetEtatNom.
    /// </summary>
    public static void Initialisation()
    {
        etatNames.AddMany(MSG.getWord("etat1Spectre"), MSG.getWord("etat2Spectre"), MSG.getWord("etat3Spectre"));
    }

    /// <summary>
    /// raz only changes flags and never removes entries, so resetting an attack during this loop
    /// does not modify liste.
    /// </summary>
    public static void updateTimers()
    {
        foreach (AttaqueTour valeur in AttaqueTour.liste)
        {
            valeur.updateTimer();
        }
    }

    private void updateTimer()
    {
        //mise a jour du timer de l'attaque                                          

        if (!recyclable && !VarG.modePause)
        {
            // setAttack comes first so that Execution acts on this attack.
            ActionsF.xanaTerrestre.setAttack(this);
            ActionsF.xanaTerrestre.Execution(false);

            if (continousEarthDamages)
            {
                if (TAgissements.incrementReach())
                {
                    //cas ou le timer decompte a la fin, reset du cooldown
                    if (Camps.getByName(tourLink.activation) == Camps.xana)
                    {
                        // The gain only applies while the tower is activated by xana and below
                        // 100; one step can overshoot, e.g. 99.99 plus 0.03 gives 100.02.
                        if (supercalculateurLink.seuilDegats < 100f)
                        {
                            if (etat == 1)
                            {
                                // With DifficultyManager.level 3 and deltaTime 0.02 this adds (0.1
                                // + 0.02) / 4 = 0.03; etat 2 below gives (0.075 + 0.02) / 4 =
                                // 0.02375.
                                supercalculateurLink.seuilDegats += (DifficultyManager.level / 30f + Time.deltaTime) / 4f;

                            }
                            else if (etat == 2)
                            {
                                supercalculateurLink.seuilDegats += (DifficultyManager.level / 40f + Time.deltaTime) / 4f;
                            }
                        }
                    }

                    // raz runs before launchLastChance, which frees this entry in the pool.
                    if (supercalculateurLink.seuilDegats >= 100f)
                    {
                        this.raz();
                        ActionsF.xanaTerrestre.launchLastChance();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creation or recycling of an attack for a tower
    /// </summary>
    /// <param name="tour">Tour that logically owns it - yes, towers can own an attack</param>
    /// <param name="type">Logical and visual type of attack</param>
    /// <returns></returns>
    public static AttaqueTour create(Tour tour, TypeAttaque type)
    {
        AttaqueTour spectreCree = null;

        bool controler = false;

        switch (type)
        {
            case TypeAttaque.HumanXanatif:
            case TypeAttaque.NonHumanXanatif:
                // Only recyclable SpectrePolymorphe entries are reused here, so a plain
                // AttaqueTour is never turned into a spectre.
                foreach (AttaqueTour valeur in AttaqueTour.liste)
                {
                    if (valeur != null && valeur.recyclable)
                    {
                        //si l'attaque n'est pas en cours et que le poolage permet d'en faire une
                        if (valeur.GetType() == typeof(SpectrePolymorphe))
                        {
                            spectreCree = valeur;
                            controler = true;
                            break;
                        }
                    }
                }

                if (!controler)
                {
                    spectreCree = new SpectrePolymorphe();
                }
                // The int overload of Random.Range excludes 4, so the value is 0 to 3 and every
                // case below is reached.
                int SpectrePolymorpheRND = Mathf.FloorToInt(UnityEngine.Random.Range(0, 4));
                if (type == TypeAttaque.HumanXanatif)
                {                    
                    switch (SpectrePolymorpheRND)
                    {
                        case 0:
                            type = TypeAttaque.MIB;
                            break;
                        case 1:
                            type = TypeAttaque.Teacher;
                            break;
                        case 2:
                            type = TypeAttaque.Student;
                            break;
                        case 3:
                            type = TypeAttaque.Criminal;
                            break;
                    }
                }
                else
                {
                    switch (SpectrePolymorpheRND)
                    {
                        case 0:
                            type = TypeAttaque.Crows;
                            break;
                        case 1:
                            type = TypeAttaque.Rats;
                            break;
                        case 2:
                            type = TypeAttaque.Wolves;
                            break;
                        case 3:
                            type = TypeAttaque.Hornets;
                            break;
                    }
                }

                // type now holds the concrete kind, so init names the attack and picks its
                // behaviour from it.
                spectreCree.init(tour, type);
                return spectreCree;
            default:
                // Any recyclable entry is taken here, the first found in pool order.
                foreach (AttaqueTour valeur in AttaqueTour.liste)
                {
                    if (valeur.recyclable)
                    {
                        //si l'attaque n'est pas en cours et que le poolage permet d'en faire une
                        spectreCree = valeur;
                        controler = true;
                        break;
                    }
                }

                if (!controler)
                {
                    spectreCree = new AttaqueTour();
                }

                spectreCree.init(tour, type);
                return spectreCree;
        }
    }

    /// <summary>
    /// initialisation de l'attaque pour la tour
    /// </summary>
    public virtual void init(Tour tour, TypeAttaque type)
    {
        // Cleared first so updateTimer starts stepping this attack.
        recyclable = false;
        Debug.Log("init Attaque Tour - call ENERGIE NEEDER");
        typeAttaque = type;
        nom = MSG.getWord("xana" + type.ToString());
        tourLink = tour;
        energieProfile = new EnergieNeeder(DepensesEnergy.spectreTerrestre, tourLink.ID_universel, string.Empty);

        // Recycled entries are already in liste, and this check keeps them from being added twice.
        if (!liste.Contains(this))
        {
            liste.Add(this); //pour mettre a jour les attaques de la tour et verifier si une attaque non encours n'est pas creee 
        }


        supercalculateurLink = tourLink.getSupercalcuteur();

        Camps campOrigine = Camps.getByName(tourLink.activation);

        // The side effects for Meteore and PowerPlantOverload run even when the energy check below
        // fails.
        switch (type)
        {
            case TypeAttaque.Meteore:
                Meteore.confirmAttack();
                continousEarthDamages = false;
                break;

            case TypeAttaque.PowerPlantOverload:
                ActionsF.reseauElectrique.activerCharge();
                continousEarthDamages = false;
                break;           

            default:
                continousEarthDamages = true;
                break;
        }

        // Without enough energy nothing is paid, etat stays as it was and TAgissements is not
        // restarted.
        if (campOrigine.energyManager.hasEnoughEnergie(DepensesEnergy.spectreTerrestre.maintien))
        {
            campOrigine.energyManager.SendTo(energieProfile, DepensesEnergy.spectreTerrestre.maintien, false);

            if (campOrigine == Camps.xana)
            {
                // Stopping before setting speed and starting again restarts a timer that may still
                // hold state from an earlier use.
                TAgissements.Stop();
                TAgissements.setSpeed(0);
                TAgissements.Start();
                etat = 1;
            }
            else
            {
                etat = 2;
            }
        }
        else
        {
            Debug.Log("pas assez d'énergie pour creer spectre");
        }
    }

    //-------------------------------------------------------------------------------------------------------------------------
    //-------------------------------------------------------------------------------------------------------------------------
    //-------------------------------------------------------------------------------------------------------------------------
    //test de debordement de l'attaque a l'interieur de la tour
    public virtual void renforcer(Camps campORIGINE = null)
    {
        Debug.Log("<color=orange>tentative Renforcement de la tour</color>");
        // The energy is paid by the tower's activating camp, not by campORIGINE, which is only
        // stored.
        Camps campOrigine = Camps.getByName(tourLink.activation);

        if (campORIGINE != null)
        {
            camp_origine = campORIGINE;
        }

        // etat 0 blocks reinforcement, so a reset attack or one that init could not fund cannot
        // gain puissance.
        if (etat != 0) //l'attaque n'est pas en attente ou es mode depouillé - il y a assez d'énergie pour allimenter la tour
        {
            // Starting from 0, two funded calls give puissance 2; a third only logs that the limit
            // was reached.
            if (puissance < 2) //tour bien ou peu renforcée normal cap
            {
                if (campOrigine.energyManager.hasEnoughEnergie(DepensesEnergy.spectreTerrestre.maintien))
                {
                    campOrigine.energyManager.SendTo(energieProfile, DepensesEnergy.spectreTerrestre.maintien, false);
                    puissance++;
                }
                else
                {
                    Debug.Log("pas assez d'énergie pour renforcer l'activation de la tour");
                }
            }
            else
            {
                Debug.Log("limite de renforcemenent de l'activation de la tour atteinte");
            }
        }
    }

    /// <summary>
    /// Resets every pooled attack; all of them stay in liste as recyclable entries.
    /// </summary>
    public static void razListe()
    {
        foreach (AttaqueTour valeur in AttaqueTour.liste)
        {
            valeur.raz();
        }
    }

    public virtual void raz()
    {
        TAgissements.Stop();        
        // The energy is handed back before the other fields are cleared, and the profile itself is
        // kept until the next init replaces it.
        energieProfile.rendreEnergie(true, true);
        puissance = 0;
        etat = 0;
        supercalculateurLink = null;
        camp_origine = Camps.neutre;
        typeAttaque = TypeAttaque.nothing;
        recyclable = true;
        isSpectre = false;
        nom = "noName";        
        Debug.Log("RazAttaqueTour");
    }

    public string GetNom()
    {
        return this.nom;
    }

    public string GetEtatNom()
    {
        // Assumes Initialisation has run, since etatNames starts empty.
        return etatNames[etat];
    }

    /// <summary>
    /// These have no logic of their own; each calls create, renforcer or raz with the same
    /// arguments.
    /// </summary>
    public static AttaqueTour __BB_OBFUSCATOR_19(Tour tour, TypeAttaque type) { return create(tour, type); }
    public static AttaqueTour __BB_OBFUSCATOR_120(Tour tour, TypeAttaque type) { return create(tour, type); }
    public void __BB_OBFUSCATOR_5(Camps campORIGINE = null) { renforcer(campORIGINE); }
    public void __BB_OBFUSCATOR_52(Camps campORIGINE = null) { renforcer(campORIGINE); }
    public void __BB_OBFUSCATOR_14() { raz(); }
    public void __BB_OBFUSCATOR_26() { raz(); }
    public void __BB_OBFUSCATOR_33() { raz(); }
}
