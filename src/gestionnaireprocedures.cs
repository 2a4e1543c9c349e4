/// <summary>
/// Holds a fixed set of Procedure objects as public fields for other code to reach. Each one is
/// created with its own label string when the manager is constructed. The class also builds the
/// localized "procedure unavailable" text from MSG word lookups and displays it in blue. A long
/// series of parameterless methods all lead to that same display. The message helpers and the
/// Procedure fields share no state.
/// </summary>
public class GestionnaireProcedures
{
	
	/// <summary>
	/// Each Procedure is built from a label that does not always match the field name. For example,
	/// transition is created with "link", rvlp with "retour temporel" and reloadLw with "reload".
	/// </summary>
	public Procedure transf = new Procedure("transf");

	public Procedure transp = new Procedure("transp");
	public Procedure virt = new Procedure("virt");
	public Procedure diffvirt = new Procedure("diffvirt");
	public Procedure transition = new Procedure("link");
	public Procedure cdprog = new Procedure("cd prog");
	public Procedure rvlp = new Procedure("retour temporel");

	public Procedure modif_voix = new Procedure("modif voix");
	public Procedure carteville = new Procedure("carte ville");
	public Procedure inhibiteurs = new Procedure("inhibiteurs");
	public Procedure cryptosmasher = new Procedure("cryptosmash");
	public Procedure spiraleWeb = new Procedure("spirale web access");
	public Procedure virtualAccess = new Procedure("virtual access");
	public Procedure tunnel = new Procedure("gestion tunnel");
	public Procedure montecharge = new Procedure("monte-charges");

	public Procedure superscan = new Procedure("superscan");

	public Procedure connectLyoko = new Procedure("connectLyoko");
	public Procedure connexionWeb = new Procedure("connexionWeb");

	public Procedure phone = new Procedure("phone");
	public Procedure clone = new Procedure("clone");

	public Procedure reloadLw = new Procedure("reload");

    public Procedure cartevilleRecherchePhone = new Procedure("cmap phone research");


    #region messages initialisation

    /// <summary>
    /// The text is built from two MSG.getWord lookups joined by a space, so it reflects whatever
    /// those lookups return at the moment of the call. The trailing empty string appends nothing.
    /// </summary>
    public string stringPasDispo()
    {
        return MSG.getWord("procedure") + " " + MSG.getWord("indispo") + "";
    }

    /// <summary>
    /// This calls stringPasDispo on every use, so the displayed text is never cached and follows
    /// the current MSG words.
    /// </summary>
    public void msg_pas_init_sansNom()
    {
        // MSG.affMultiple receives the finished string together with the blue MSGcolor value.
        MSG.affMultiple(stringPasDispo(), MSGcolor.blue);
    }

    // Called elsewhere under other names: each shows the unavailable message as msg_pas_init_sansNom does.
    public void __BB_OBFUSCATOR_10() { msg_pas_init_sansNom(); }
    /// <summary>
    /// Every method in this run takes no arguments and only forwards to msg_pas_init_sansNom, so
    /// each call shows the same blue unavailable message.
    /// </summary>
    public void __BB_OBFUSCATOR_16() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_17() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_28() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_31() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_42() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_47() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_49() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_51() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_52() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_59() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_62() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_63() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_75() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_77() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_78() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_82() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_84() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_85() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_86() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_90() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_93() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_95() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_96() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_99() { msg_pas_init_sansNom(); }
    public void __BB_OBFUSCATOR_115() { msg_pas_init_sansNom(); }
    /// <summary>
    /// This is the last of the forwarding methods and behaves exactly like the others in the run.
    /// </summary>
    public void __BB_OBFUSCATOR_123() { msg_pas_init_sansNom(); }

    #endregion
}
