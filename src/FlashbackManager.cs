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

	// séquence lancée une fois la salle de liaison ouverte : le joueur passe au labo, où l'écran
	// d'information enchaîne choix du clavier, contrôles et présentation, puis lance StartCine
	public static void CallCat()
	{
		if (VarG.useInterfaceCam)
		{
			CameraPupitreSwitch.Instance.SwitchCamera();
		}
		RealWorldStage.instance.realInfoScreen.Display(RealInfoScreenType.keyboardChoice);
	}

	// séquence lancée à la fin de la chaîne de l'écran d'information du monde réel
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
