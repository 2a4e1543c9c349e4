/*
 * A window action that opens its window on drag, execute, double click, help, middle click or a
 * one- or two-finger tap, but only while its state is closed. When the window is already open,
 * each of these handlers instead passes an empty string to a MSG call. The window content's
 * FTranslationMapPrefab component is kept in graph. The mouse and lifecycle hooks are overridden
 * with empty bodies.
 */
using UnityEngine;

public class ActionsTranslationMap : ActionsF
{
	/// <summary>
	/// Set in both initialisation and OnOpen. It is null until one of them runs, or if the content
	/// object has no such component.
	/// </summary>
	public FTranslationMapPrefab graph;

	/// <summary>
	/// Does not call base, so ActionsF's version never runs for this window.
	/// </summary>
	public override void SetupDragDrop()
	{
	}
	public override void Dragging(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty, MSGcolor.blue);
		}
	}
	public ActionsTranslationMap(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void OnMouseOver()
	{
	}

	public override void OnOpen(FContentPrefab fenetreGameObject)
	{
		base.OnOpen(fenetreGameObject);
		// Fetched again on every open, so graph tracks the content object passed most recently.
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			// Unlike the other open-window branches, this passes MSGcolor.blue to affDEJAouvert.
			MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
		}
	}
	
	public override void onOpenFinished()
	{
	}
	public override void DblClick(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty);
		}
	}

	public override void OnMouseDown()
	{
	}

    public override void displayHelp(bool withErrorMessage = true)
    {
        if (etat == eFenetre.ferme)
        {
            ouvrir();
        }
        else
        {
            MSG.__BB_OBFUSCATOR_13(string.Empty);
        }
    }

    public override void OnMouseDrag()
	{
	}

	public override void middleClick(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_26(string.Empty);
		}
	}

	public override void oneFingerTap(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.affDEJAouvert(string.Empty);
		}
	}

	public override void twoFingerTap(bool withErrorMessage = true)
	{
		if (etat == eFenetre.ferme)
		{
			ouvrir();
		}
		else
		{
			MSG.__BB_OBFUSCATOR_13(string.Empty);
		}
	}

	public override void onCloseStarted()
	{
	}

}
