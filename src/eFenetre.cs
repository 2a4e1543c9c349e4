// états d'une fenetre, tels que Fenetre les donne a ActionsF.etat
public static class eFenetre
{
	public const uint ferme = 0u;
	public const uint ouvert = 1u;
	public const uint ouvertureEnCours = 2u;
	public const uint fermetureEnCours = 3u;
}
