// états d'un scanner, tels que Scanner les donne a Scanner.etat (activer_transf, activer_scann/activer_devirt)
public static class SCANSTATUS
{
	public const int VIRT = 1;
	public const int VIRTPROGRESS = 2;
}
