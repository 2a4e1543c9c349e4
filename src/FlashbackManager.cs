/// <summary>
/// Flashback sequences: the game goes into the past (VarG.isFl), where the windows that are not
/// allowed in a flashback refuse to run (ActionsF.isFlEnabled) until the next full reset.
/// </summary>
public static class FlashbackManager
{
	// séquence de flashback lancée par le retour vers le passé (RVLP) vers une date passée
	public static void CallCinematic()
	{
		EntrerFlashback();
	}

	// séquence lancée une fois la salle de liaison ouverte
	public static void CallCat()
	{
		EntrerFlashback();
	}

	// séquence lancée depuis l'écran d'information du monde réel
	public static void StartCine()
	{
		EntrerFlashback();
	}

	private static void EntrerFlashback()
	{
		VarG.isFl = true;
		ActionsF.SetAllFlashBackFalse();
		BanqueSonore.Instance.sourceMusic.clip = BanqueSonore.Instance.musicFlashback;
		BanqueSonore.Instance.sourceMusic.Play();
	}
}
