/*
 * Connects the window hooks inherited from ActionsF to an FFichiersLorrizoPrefab component held in
 * graph, and to the shared lecteurCD, hopperEncrypt and ActionsPictureViewer objects. Each
 * override that takes an FContentPrefab runs a base setup and then fetches graph from that object.
 * One of them must run before any hook that calls graph (displayFiles, shareFiles, refreshFiles,
 * hideFiles, revenir, closeButton). The closing-style hooks close picture viewers, call fermer on
 * hopperEncrypt and send ProgramsTypes.nothing to the CD reader. Several other hooks act only when
 * lecteurCD.programSelected holds one particular program and otherwise do nothing.
 */
using UnityEngine;

public class ActionsFichiersLorrizo : ActionsF
{
    /// <summary>
    /// Null until a setup override assigns it from the window's FContentPrefab.
    /// </summary>
    public FFichiersLorrizoPrefab graph;

    public ActionsFichiersLorrizo(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        :base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    /// <summary>
    /// Runs as the close begins: it shuts the pictures tied to this window and the hopperEncrypt
    /// window, then switches the reader to nothing.
    /// </summary>
    public override void onCloseStarted()
    {
        ActionsPictureViewer.CloseLorrizosPictures();
        hopperEncrypt.fermer();
        lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public override void onCloseFinished()
    {
        // At the end of the close, the reader is reset only if data is still selected; any other
        // selection is left untouched.
        if (lecteurCD.programSelected == ProgramsTypes.data)
            lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public override void onOpenFinished()
    {
        graph.displayFiles();
    }

    public void razAll()
    {

    }
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }

    //PROCEDURE RENDUPERMANENT
    public override void rendupermanent()
    {
        graph.revenir();
    }

    /// <summary>
    /// Performs the same setup as initialisation and calls base.initialisation, not a base rendu1.
    /// </summary>
    public override void rendu1(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }

    //PROCEDURE OUVERTUREDOSSIER
    public override void opendoc2()
    {
        // The reader is toggled only when devirtualisation is selected; any other selection makes
        // this a no-op.
        if (lecteurCD.programSelected == ProgramsTypes.devirtualisation)
        {
            lecteurCD.toggleProgramme(ProgramsTypes.nothing);
        }
    }
    public override void opendoc3()
    {
        ActionsPictureViewer.fenetreCloseF();
        hopperEncrypt.fermer();
        lecteurCD.injectionProgram(ProgramsTypes.nothing);
    }
    public override void opendoc4()
    {
        graph.shareFiles();
    }
    /// <summary>
    /// Differs from initialisation only in calling base.initialisation1; graph is fetched the same
    /// way.
    /// </summary>
    public override void opendoc1Jonctions(FContentPrefab fenetreGameObject)
    {
        base.initialisation1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }

    public override void opendoc2Jonctions(FContentPrefab fenetreGameObject)
    {
        // opendoc2Jonctions and opendoc3Jonctions are identical: both use base.rendupermanent1 and
        // then refetch graph.
        base.rendupermanent1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }

    public override void opendoc3Jonctions(FContentPrefab fenetreGameObject)
    {
        base.rendupermanent1(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }

    //PROCEDURE XANAT
    public override void xana()
    {
        ActionsPictureViewer.closeAllPictures();
        hopperEncrypt.fermer();
        lecteurCD.toggleProgramme(ProgramsTypes.nothing);
    }
    public override void xanat1()
    {
        ActionsPictureViewer.CloseLorrizosPictures();
        hopperEncrypt.fermer();
        lecteurCD.selectProgramme(ProgramsTypes.nothing);

    }
    public override void xanat2()
    {
        // Swaps materialisation for mataelita by injection; with any other selection nothing
        // happens.
        if (lecteurCD.programSelected == ProgramsTypes.materialisation)
        {
            lecteurCD.injectionProgram(ProgramsTypes.mataelita);
        }
    }
    public override void xanat3()
    {
        ActionsPictureViewer.closeViewer();
        hopperEncrypt.fermer();
        lecteurCD.stopProgramme(ProgramsTypes.nothing);
    }
    public override void xanat4()
    {
        graph.refreshFiles();
    }

    public override void xanat6()
    {
        graph.hideFiles();
    }
    public override void xanat7()
    {
        // Stops mataelita only while it is the current selection.
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.stopProgramme(ProgramsTypes.mataelita);
        }
    }

    public override void xanat1Jonctions(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFichiersLorrizoPrefab>();
    }

    //PROCEDURE ESCAPE
    public override void Escape()
    {
        // Escape toggles mataelita only when it is already selected, so it never starts it from
        // another program.
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.toggleProgramme(ProgramsTypes.mataelita);
        }
    }

    public override void esc1()
    {
        ActionsPictureViewer.fenetreCloseF();
        hopperEncrypt.fermer();
        lecteurCD.switchprogramme(ProgramsTypes.nothing);
    }

    public override void esc2()
    {
        graph.closeButton();
    }

    public override void esc3()
    {
        // While hopperchannel is selected, the reader is sent back to mataelita; any other
        // selection is ignored.
        if (lecteurCD.programSelected == ProgramsTypes.hopperchannel)
        {
            lecteurCD.retourProgramme(ProgramsTypes.mataelita);
        }
    }
}
