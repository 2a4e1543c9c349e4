// options de départ de la scène réelle : le joueur commence assis au pupitre
public static class StartOptions
{
	public static bool onPupitre = true;
}
