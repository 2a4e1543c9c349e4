/*
 * Window actions that switch to channel 0 when opening, and that look up the FCamUsinePrefab
 * component on the window object after base initialisation, keeping it in graph.
 */
using UnityEngine;

// actions pour des fenetres de type ORDINATEUR
public class ActionsCamUsine:ActionsF
{
	public int chaineActuelle = 0;

	public FCamUsinePrefab graph;



	public ActionsCamUsine(
		float crdX = 0, float crdY = 0,
		string Nfenetre = "unnamed",
		bool LYOKOCONNECTneed = false,
		int sizeX = 0, int sizeY = 0)
		:base(crdX,crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void onOpenStarted()
	{
		changerChaine(0);
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);

		// GetComponent returns null if the window object lacks this component, so graph would then
		// stay null.
		graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
	}

	public void debrouillageALL()
	{
		actualiserChaine();
	}

	public void brouiller(int chaine, int camera)
	{
	}

    public override void onCloseStarted()
	{
	}

	private void actualiserChaine()
	{
	}

	private void changerChaine(int chaine)
	{
	}
}
