/*
 * Plays a chain of Animator states over two ordered lists, first the link animators and then the
 * object animators, one entry per call. Two cursors, indexCurrentLink and indexCurrentObj, hold
 * the next entry to play. Each callNextLink* variant hands over to a paired callNextObj* variant
 * once its cursor has passed the end of groupesLink, so a run moves from links to objects with no
 * separate trigger. The state name is a fixed prefix joined to animType, which is set by the
 * start* method that began the run; a start* method should run first, since it resets both cursors
 * and the shared alreadyUnlocked flag. The callEndObj* methods check whether the object cursor has
 * reached the end and, for one matching animType each, notify ActionsF.inhibiteurs.
 */
using System.Collections.Generic;
using UnityEngine;

public class FInhibiteursPrefab : FContentPrefab
{
    /// <summary>
    /// Object animators, stepped by the callNextObj* variants; a null entry is skipped, but it
    /// still uses up a step when the variant advances the cursor.
    /// </summary>
    public List<Animator> groupesObj;
    /// <summary>
    /// Link animators, played before the objects; once indexCurrentLink reaches Count, a link
    /// variant calls its paired object variant instead of playing a link.
    /// </summary>
    public List<Animator> groupesLink;

    public GameObject ensemble;

    /// <summary>
    /// Index of the next object animator. Once it is at least groupesObj.Count, object steps do
    /// nothing and the callEndObj* guards can pass.
    /// </summary>
    public int indexCurrentObj = 0;
    /// <summary>
    /// Index of the next link animator; start* methods set it to 0 or 1, and a value of 1 leaves
    /// entry 0 unplayed for that run.
    /// </summary>
    public int indexCurrentLink = 0;
    /// <summary>
    /// Suffix added to every state name, and also the key that the callEndObj* switches compare
    /// against. Until a start* method runs, steps play prefix plus "Init", e.g. "inhibitorObjInit".
    /// </summary>
    public string animType = "Init";
    /// <summary>
    /// Static, so every instance of this class shares one value, and each start* call overwrites it
    /// for all of them. While it is true, every callEndObj* method does nothing.
    /// </summary>
    public static bool alreadyUnlocked = false;

    /// <summary>
    /// When logicAction.IsOpen(false) returns false, neither the animation nor the cursor changes.
    /// With groupesObj.Count 3 and the cursor at 3, the call is a no-op.
    /// </summary>
    public void callNextObj()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("inhibitorObj" + animType);
                // Advances even when the entry was null, so a null slot is passed over instead of
                // blocking the chain.
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Default link step, started by start, startAtOne and startAgain. After the last link it plays
    /// the next object in the same call: with groupesLink.Count 2 from index 0, calls one and two
    /// play links 0 and 1, and call three plays object 0.
    /// </summary>
    public void callNextLink()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("inhibitorLink" + animType);
                indexCurrentLink++;
            }
            else callNextObj();
        }
    }

    /// <summary>
    /// No IsOpen check is made here. Example: with groupesObj.Count 2 and animType "Unlock", a
    /// cursor of 2 calls unlockEnd, while a cursor of 1 does nothing; any other animType falls out
    /// of the switch with no effect.
    /// </summary>
    public void callEndObj()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "Unlock":
                    ActionsF.inhibiteurs.unlockEnd();
                    break;
            }
        }
    }

    // appelé par AnimationEvents.inhib_callAction
    public void __BB_OBFUSCATOR_7()
    {
        // Holds no logic of its own; the end condition is kept in callEndObj.
        callEndObj();
    }

    /// <summary>
    /// Starts from entry 0 of both lists and tries the first step at once. If the IsOpen gate is
    /// closed, the cursors and animType are still set but nothing plays. Calling it during a run
    /// restarts the sequence from the beginning.
    /// </summary>
    public void start(string a, bool SETalreadyUnlocked = false)
    {
		indexCurrentObj = 0;
		indexCurrentLink = 0;
		
		animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

		callNextLink();
	}

    /// <summary>
    /// Object step gated on IsOpen(true) instead of IsOpen(false); callNextLinkParams and
    /// callNextLinkXana both fall through to it.
    /// </summary>
    public void callNextObjRepair()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("_repair" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Leaves the cursor where it is, so each call replays the same entry and repeated calls never
    /// move past it.
    /// </summary>
    public void callNextObjWarning()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("Possible numerical imprecision. Consider adjusting tileSize and/or cellSize" + animType);
                // A cursor that stays below Count here keeps every callEndObj* guard false.
                indexCurrentObj += 0;
            }
        }
    }

    /// <summary>
    /// Advancing step gated on IsOpen(true); reached from callNextLinkEn after its links are done.
    /// </summary>
    public void callNextObjNoise()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("2DxFX/Standard/NoiseAnimated" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Like callNextObjWarning, keeps the cursor in place.
    /// </summary>
    public void callNextObjMouse()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("Mouse Y" + animType);
                indexCurrentObj += 0;
            }
        }
    }

    public void callNextObjCrypto()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("cryptoCube" + animType);
                indexCurrentObj += 0;
            }
        }
    }

    public void callNextObjAlpha()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("_Alpha" + animType);
                indexCurrentObj += 0;
            }
        }
    }

    /// <summary>
    /// Shared target of callNextLinkColor and callNextLinkSeparator once their link cursor is at or
    /// past the end.
    /// </summary>
    public void callNextObjValue()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("_Value4" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Reached from callNextLinkDestination.
    /// </summary>
    public void callNextObjMontagne()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("montagne" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Keeps the cursor in place; callNextLinkTeleport and callNextLinkFermeture fall through to
    /// it, so each call after their links are done replays the same object.
    /// </summary>
    public void callNextObjStartGame()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("Start Game" + animType);
                indexCurrentObj += 0;
            }
        }
    }

    /// <summary>
    /// Reached from callNextLinkColon; after startColon the first object it plays is entry 1.
    /// </summary>
    public void callNextObjConsole()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("ConsoleCodeAnm" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Shared fall-through of callNextLinkAlpha and callNextLinkGraphs.
    /// </summary>
    public void callNextObjScanner()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("scannerFrontiere" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Reached from callNextLinkMarabounta once the link cursor is at or past the end.
    /// </summary>
    public void callNextObjTerritoire()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("territoire" + animType);
                indexCurrentObj++;
            }
        }
    }

    public void callNextObjIntention()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("intentionNote" + animType);
                indexCurrentObj++;
            }
        }
    }

    /// <summary>
    /// Keeps the cursor in place, as do Mouse, Crypto, Alpha, StartGame and Lorrizo.
    /// </summary>
    public void callNextObjActiv()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("activ" + animType);
                indexCurrentObj += 0;
            }
        }
    }

    public void callNextObjColorBalance()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("_ColorBalance" + animType);
                indexCurrentObj++;
            }
        }
    }

    public void callNextObjLorrizo()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentObj < groupesObj.Count)
            {
                if (groupesObj[indexCurrentObj] != null) groupesObj[indexCurrentObj].Play("lorrizo" + animType);
                indexCurrentObj += 0;
            }
        }
    }

    /// <summary>
    /// Leaves the link cursor in place, so it reaches callNextObjScanner only if the cursor was
    /// already at or past groupesLink.Count when called; otherwise each call replays the same link.
    /// </summary>
    public void callNextLinkAlpha()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("_Alpha" + animType);
                indexCurrentLink += 0;
            }
            else callNextObjScanner();
        }
    }

    /// <summary>
    /// Advancing link step. startGraphs begins it at index 1, so with groupesLink.Count 1 the first
    /// call goes straight to callNextObjScanner, which plays object 1.
    /// </summary>
    public void callNextLinkGraphs()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("Error while updating graphs\n" + animType);
                indexCurrentLink++;
            }
            else callNextObjScanner();
        }
    }

    /// <summary>
    /// Gated on IsOpen(true); its fall-through also checks IsOpen(true).
    /// </summary>
    public void callNextLinkTeleport()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("teleportOA : " + animType);
                indexCurrentLink++;
            }
            else callNextObjStartGame();
        }
    }

    /// <summary>
    /// The outer gate is IsOpen(false), but callNextObjNoise checks IsOpen(true), so the object
    /// step plays only if both return true.
    /// </summary>
    public void callNextLinkEn()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("en" + animType);
                indexCurrentLink++;
            }
            else callNextObjNoise();
        }
    }

    /// <summary>
    /// As with callNextLinkEn, the fall-through callNextObjMontagne needs IsOpen(true) on top of
    /// this method's IsOpen(false).
    /// </summary>
    public void callNextLinkDestination()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("new destination: " + animType);
                indexCurrentLink++;
            }
            else callNextObjMontagne();
        }
    }

    /// <summary>
    /// Keeps the link cursor in place. From startColorLinkOne with groupesLink.Count 1, 1 &lt; 1 is
    /// false, so the call plays object 0 through callNextObjValue; with Count 3, every call replays
    /// link 1.
    /// </summary>
    public void callNextLinkColor()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("</color>" + animType);
                indexCurrentLink += 0;
            }
            else callNextObjValue();
        }
    }

    /// <summary>
    /// Keeps the link cursor in place; it reaches callNextObjTerritoire only when the start index
    /// is already at or past groupesLink.Count.
    /// </summary>
    public void callNextLinkMarabounta()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("marabounta" + animType);
                indexCurrentLink += 0;
            }
            else callNextObjTerritoire();
        }
    }

    /// <summary>
    /// Advancing link step that ends in callNextObjRepair, with both gates IsOpen(true).
    /// </summary>
    public void callNextLinkParams()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("_Params" + animType);
                indexCurrentLink++;
            }
            else callNextObjRepair();
        }
    }

    /// <summary>
    /// Same chain as callNextLinkParams; started by startXana and startXanaObjOne.
    /// </summary>
    public void callNextLinkXana()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("xana" + animType);
                indexCurrentLink++;
            }
            else callNextObjRepair();
        }
    }

    /// <summary>
    /// Keeps the link cursor in place; its IsOpen(false) gate differs from the IsOpen(true) check
    /// in callNextObjStartGame.
    /// </summary>
    public void callNextLinkFermeture()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play("fermetureIndispo" + animType);
                indexCurrentLink += 0;
            }
            else callNextObjStartGame();
        }
    }

    /// <summary>
    /// Keeps the link cursor in place. With groupesLink.Count 1 and the cursor at 1 from
    /// startColon, it passes straight to callNextObjConsole.
    /// </summary>
    public void callNextLinkColon()
    {
        if (logicAction.IsOpen(false))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play(" :" + animType);
                indexCurrentLink += 0;
            }
            else callNextObjConsole();
        }
    }

    /// <summary>
    /// Advancing link step started by startSeparator at link index 1.
    /// </summary>
    public void callNextLinkSeparator()
    {
        if (logicAction.IsOpen(true))
        {
            if (indexCurrentLink < groupesLink.Count)
            {
                if (groupesLink[indexCurrentLink] != null) groupesLink[indexCurrentLink].Play(": " + animType);
                indexCurrentLink++;
            }
            else callNextObjValue();
        }
    }

    /// <summary>
    /// Each callEndObj* variant uses the same guard as callEndObj and differs only in the animType
    /// it matches and the ActionsF.inhibiteurs method it calls.
    /// </summary>
    public void callEndObjMesh()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "Assign a mesh to the MeshFilter before generating vertex colors":
                    ActionsF.inhibiteurs.cibleFixSetOver();
                    break;
            }
        }
    }

    /// <summary>
    /// Indispo, Sabratha, InvalidState, NewLine, CibleOver and Stopper all call cleanIndispo, each
    /// for its own animType.
    /// </summary>
    public void callEndObjIndispo()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "indispo":
                    ActionsF.inhibiteurs.cleanIndispo();
                    break;
            }
        }
    }

    public void callEndObjSabratha()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "SABRATHA":
                    ActionsF.inhibiteurs.cleanIndispo();
                    break;
            }
        }
    }

    public void callEndObjInvalidState()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "Invalid state at ":
                    ActionsF.inhibiteurs.cleanIndispo();
                    break;
            }
        }
    }

    /// <summary>
    /// Annexe, Null and Intro all end in cloturesGUI.
    /// </summary>
    public void callEndObjAnnexe()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "annexeCarteEmpty":
                    ActionsF.inhibiteurs.cloturesGUI();
                    break;
            }
        }
    }

    /// <summary>
    /// Neighbor and Dot call unlockEnd as callEndObj does, each for its own animType.
    /// </summary>
    public void callEndObjNeighbor()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "_NeighborMaxTex":
                    ActionsF.inhibiteurs.unlockEnd();
                    break;
            }
        }
    }

    /// <summary>
    /// Space and Color both end in el_manufacturar.
    /// </summary>
    public void callEndObjSpace()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case " ":
                    ActionsF.inhibiteurs.el_manufacturar();
                    break;
            }
        }
    }

    public void callEndObjNewLine()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "\n":
                    ActionsF.inhibiteurs.cleanIndispo();
                    break;
            }
        }
    }

    public void callEndObjCibleOver()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "CibleOver":
                    ActionsF.inhibiteurs.cleanIndispo();
                    break;
            }
        }
    }

    public void callEndObjDot()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case ".":
                    ActionsF.inhibiteurs.unlockEnd();
                    break;
            }
        }
    }

    public void callEndObjStopper()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "StopperPouvoir":
                    ActionsF.inhibiteurs.cleanIndispo();
                    break;
            }
        }
    }

    public void callEndObjNull()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "Null":
                    ActionsF.inhibiteurs.cloturesGUI();
                    break;
            }
        }
    }

    public void callEndObjIntro()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "IntroScene":
                    ActionsF.inhibiteurs.cloturesGUI();
                    break;
            }
        }
    }

    /// <summary>
    /// Only end variant that calls Hexogene.
    /// </summary>
    public void callEndObjKiwi()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "kiwi_fb":
                    ActionsF.inhibiteurs.Hexogene();
                    break;
            }
        }
    }

    /// <summary>
    /// DnaFusion and Mesh both end in cibleFixSetOver.
    /// </summary>
    public void callEndObjDnaFusion()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "dnaFusion":
                    ActionsF.inhibiteurs.cibleFixSetOver();
                    break;
            }
        }
    }

    public void callEndObjColor()
    {
        if (!alreadyUnlocked && indexCurrentObj >= groupesObj.Count)
        {
            switch (animType)
            {
                case "UnityEngine.Color":
                    ActionsF.inhibiteurs.el_manufacturar();
                    break;
            }
        }
    }

    /// <summary>
    /// Skips entry 0 of both lists. With groupesObj.Count 3, the objects played are 1 and 2, so
    /// callEndObj can pass after two object steps, not three.
    /// </summary>
    public void startAtOne(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 1;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLink();
    }

    /// <summary>
    /// Both cursors start at 1. Since callNextLinkColon does not advance, it replays link 1 while
    /// groupesLink.Count exceeds 1; otherwise it passes to callNextObjConsole.
    /// </summary>
    public void startColon(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 1;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkColon();
    }

    /// <summary>
    /// Full reset to 0, then the first step goes through the Xana link chain, which ends in
    /// callNextObjRepair.
    /// </summary>
    public void startXana(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 0;
        indexCurrentLink = 0;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkXana();
    }

    /// <summary>
    /// Same reset and first step as start.
    /// </summary>
    public void startAgain(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 0;
        indexCurrentLink = 0;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLink();
    }

    /// <summary>
    /// Link cursor at 0, object cursor at 1, so object entry 0 is never reached once
    /// callNextObjTerritoire takes over.
    /// </summary>
    public void startMarabountaObjOne(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 0;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkMarabounta();
    }

    /// <summary>
    /// Link cursor 1 and object cursor 0; with groupesLink.Count 1 the first call plays object 0
    /// through callNextObjValue.
    /// </summary>
    public void startColorLinkOne(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 0;
        indexCurrentLink = 1;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkColor();
    }

    /// <summary>
    /// The reverse of startColorLinkOne: link 0 is replayed while groupesLink.Count exceeds 0, and
    /// object play would start at entry 1.
    /// </summary>
    public void startColorObjOne(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 0;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkColor();
    }

    /// <summary>
    /// Full reset; as callNextLinkMarabounta keeps its cursor, a non-empty groupesLink keeps
    /// replaying link 0.
    /// </summary>
    public void startMarabounta(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 0;
        indexCurrentLink = 0;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkMarabounta();
    }

    /// <summary>
    /// Like startXana, but object play starts at entry 1 after the links are done.
    /// </summary>
    public void startXanaObjOne(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 0;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkXana();
    }

    /// <summary>
    /// Both cursors at 1; the links advance from entry 1 before callNextObjScanner takes over.
    /// </summary>
    public void startGraphs(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 1;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkGraphs();
    }

    /// <summary>
    /// Both cursors at 1 for the Marabounta chain; with groupesLink.Count 1 the first call goes to
    /// object 1.
    /// </summary>
    public void startMarabountaAtOne(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 1;
        indexCurrentLink = 1;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkMarabounta();
    }

    /// <summary>
    /// Link 1, object 0: with groupesLink.Count 1 the first call skips straight to object 0 through
    /// callNextObjValue.
    /// </summary>
    public void startSeparator(string a, bool SETalreadyUnlocked = false)
    {
        indexCurrentObj = 0;
        indexCurrentLink = 1;

        animType = a;
        alreadyUnlocked = SETalreadyUnlocked;

        callNextLinkSeparator();
    }
}
