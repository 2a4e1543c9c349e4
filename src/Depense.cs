/*
 * Describes entries holding an amount (maintien), a label and a bonus, and registers every
 * instance in one shared static list; DepensesEnergy's static fields build a fixed catalogue of
 * such entries.
 */
using System.Collections.Generic;

public class Depense
{
    /// <summary>
    /// Filled only by the constructor, so it holds every Depense ever created, in creation order,
    /// duplicates included.
    /// </summary>
    static public List<Depense> liste = new List<Depense>();
    public int bonus;
    public int maintien;
    public string nom = string.Empty;

    /// <summary>
    /// With all defaults, new Depense() gives a zero amount, an empty label and zero bonus, and is
    /// still added to liste.
    /// </summary>
    public Depense (int MAINTI = 0, string NOM = "", int BONUS = 0)
    {
        bonus = BONUS;
        maintien = MAINTI;
        nom = NOM;

        liste.Add(this);
    }
}

public class DepensesEnergy
{
    /// <summary>
    /// Fields initialize top-down no later than the first read of one of them, adding these entries
    /// to liste in this order.
    /// </summary>
    public static Depense programmeMultiAgentsNiveau2 = new Depense(2000, "multia.1");
    public static Depense programmeMultiAgentsNiveau1 = new Depense(250, "multia.2");
    public static Depense marabounta = new Depense(300, "marab.");
    public static Depense territoire = new Depense(200, "sector");
    public static Depense creationSkid = new Depense(200, "skidblad.");
    public static Depense translation = new Depense(175, "translat.");
    public static Depense garageSkid = new Depense(150, "garagesk.");
    public static Depense rvlp = new Depense(200, "rvlp");
    public static Depense clone = new Depense(150, "clone");
    /// <summary>
    /// The only entry that passes a bonus: maintien 100, bonus 400.
    /// </summary>
    public static Depense climsc = new Depense(100, "climsc", 400);
    public static Depense jeremification = new Depense(125, "jeremif.");
    public static Depense tour = new Depense(100, "tour");
    public static Depense scanner = new Depense(100, "scanner");
    public static Depense decryptageJournal = new Depense(100, "decrypt.");
    public static Depense overvehicule = new Depense(100, "overv.");
    public static Depense spectreTerrestre = new Depense(75, "spectre");
    public static Depense cryptoSmasher = new Depense(50, "cryptosm.");
    public static Depense boostBouclierSkid = new Depense(50, "skidboost");
    public static Depense activationTunnelLyoko = new Depense(50, "tunnel");
    public static Depense autoSuperscann = new Depense(50, "autosps.");
    public static Depense connexionCarthage = new Depense(25, "co.virtual");
    public static Depense connexionLyoko = new Depense(25, "co.lyoko");
    
}
