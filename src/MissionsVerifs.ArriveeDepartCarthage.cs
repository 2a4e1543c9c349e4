/*
 * Evaluates whether the condition that the mission manager is currently waiting on has been met.
 * VerifierConditions copies the mission number, step and condition index from MissionGestion into
 * shared static fields and resets the shared verif flag. It then walks nested else-if chains keyed
 * by mission, then step, then condition. The first matching test either reads game state
 * (warriors, guides, towers, VarG lists, ActionsF actions) to set verif, or hands the condition to
 * a MissionGestion click-wait helper without setting verif itself. ArriveeCarthage and
 * DepartCarthage provide the transporter readiness test, and the private numF helpers at the end
 * answer the remaining named checks.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using Random = UnityEngine.Random;
using System;
using System.Linq;

public partial class MissionsVerifs {

    /// <summary>
    /// The result is worked out from scratch on each call, because verif is cleared before any test
    /// runs. A condition that held on one call must hold again on the next to report true again.
    /// Some branches also act on the game (logging, starting an attack, activating a tower, sending
    /// a tower command), so calling this does more than read state.
    /// </summary>
    public static bool VerifierConditions()
    {
        // b is true and is read only by the step 1 SlidingArea test, where comparing with it makes
        // verif equal to that tower check's own result.
        bool b = true;

        // cA, eA and missionID are shared static fields of the class; filling them first means
        // every branch below tests the same snapshot of the manager's state.
        cA = MissionGestion.conditionActuelle;
        eA = MissionGestion.etapeActuelle;
        missionID = MissionGestion.ID;
        // verif starts false on every call, so a branch that matches but sets nothing, or only
        // starts a click wait, still returns false.
        verif = false;

        // The missionID tests form one else-if chain, so at most one mission block runs per call:
        // the first one whose number matches.
        if (missionID == 0)//passage à l'étape personnalisation
        {//___________________________________________________________________________________________map(0)
            if (eA == 0)//Connexion
            {
                if (cA == 0) //Aucune condition
                {
                    // No check is made here: the condition is handed to
                    // MissionGestion.ConditionISWaitClic and this call returns false.
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1) //On attend que tout les éléments de la connexion soient dspos (flèches, bus,triptyque...)
                {
                    // ConnexionPrete returns false for any argument, so condition 1 of this step
                    // reports not met from this method.
                    verif = ConnexionPrete(0);
                }
                else if (cA == 5) //Attente fin de mouvement triptyque
                {
                    verif = IsOnConnexion(1);
                }
                else if (cA == 6) //Clic sur l'icone du triptyque
                {
                    // Condition 6 uses the right-bar variant of the click wait rather than the
                    // plain one used by condition 0.
                    MissionGestion.ConditionISWaitClic_BarreDroit();
                }
                else if (cA == 1)
                {
                    verif = CheckNotAppointed(0);
                }
            }
            else if (eA == 0)//carte
            {
                if (cA == 0 && TourEtat(1)) //Sort de la connexion Lyoko
                {
                    verif = true;
                }
                else if (cA == 1 && TransportArrive(21)) //Attente du FLO sur la tour de l'usine
                {
                    verif = true;
                }
                else if (cA == 7) //Clic sur l'icone des tours
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7) //Clic sur l'icone de la liste des tours
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6) //nettoyage des virus
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
        }
        else if (missionID == 1)//mission passage à l'étape d'après//Condition true/false
        {//______________________________________________________________________________________________mission Procrastination -> SUperscan (1)
            if (eA == 0) //Procrastination/ytb
            {
                // For cA 0 the result is false either way. With the Lyoko connection active this
                // branch sets false; with it inactive the chain goes on to the virtFond test
                // further down, which also leaves verif false.
                if (cA == 0 && ActionsF.connexionLyoko.etatConnexion) //Connexion interdite
                {
                    verif = false;
                }
                else if (cA == 1) //Connexion interdite
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 8 && TourEtat(0)) //Attente du dsctructeur de tours dans la tour du starter
                {
                    verif = false;
                }
                else if (cA == 8 && BarreTransfert.graph) //Attente du transfert d'objets à partir de la tour du starter
                {
                    verif = true;
                }
                else if (cA == 5 && VarG.transfertliste.Count >= 3 && VarG.aelita.isTransf()) //Attente du transfert de 3 objets avec AELITA
                {
                    verif = false;
                }
                else if (cA == 1 && isOuvert(2)) //Attente d'un passage qui s'ouvre
                {
                    verif = true;
                }
                else if (cA == 8 && VarG.scannliste.Count >= 1) //ajout du bonus
                {
                    verif = true;
                }
                else if (cA == 0 && ActionsF.transition.graph.virtFond.enabled) //attente de la materialisation dans la tour du starter
                {
                    verif = false;
                }
            }
            else if (eA == 0) //activation des PDX jaunes
            {
                if (cA == 0 && ScanTermine(8) && Tour.isThereActive("http://www.youtube.com/playlist?list=PL22E20FC527F52BEB")) //Attente d'une tour scannee (SuperScan)
                {
                    if (ActionsF.superscan.IDUniv_tour_aff == Tour.returnActive("Ambient Occlusion"))
                    {
                        verif = false;
                    }
                }
                else if (cA == 1 || cA == 6 || cA == 3) //Attente de l'affichage du texte de joel
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1 && MessagesTermines(5)) //Attente des messages automatiques de lorrizo
                {
                    verif = true;
                }
                else if (cA == 6) //souhait de bonne chance
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 2) //incitation a visiter la playlist
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 8) //Attente de la configuration Superscan
            {
                // In this step conditions 0, 7 and 1 are click waits; only condition 5 reads game
                // state.
                if (cA == 0) //Envoi a superscan
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0) //Envoi a superscan
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 7) //Attente de la configuration superscan
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1) //Attente de la configuration superscan
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 5 && VarG.aelita.isConnected())//Départ d'Aelita de Lyoko
                {
                    // The connected guide's ID goes into the shared IDLGtest field and is looked
                    // up with findByID; the condition is met only while that guide is moving.
                    IDLGtest = VarG.aelita.GetGuideIDConnecte();
                    if (LyokoGuide.findByID(IDLGtest).enDeplacement == true)
                    {
                        verif = true;
                    }
                }
                else if (cA == 0 && !Tour.isActiveByName("devirt"))
                {
                    verif = false;
                }
                else if (cA == 5 && !Tour.isActiveByName("ChargeGaucheTransApparition"))
                {
                    verif = false;
                }
            }
            else if (eA == 1)//Realization du SUperscan
            {
                if (cA == 0)
                {
                    // With Aelita connected and no tower of that name active, the condition is
                    // met. When such a tower is active, verif stays false whichever tower she can
                    // enter. When she is not connected, nothing is set.
                    if (VarG.aelita.isConnected())
                    {
                        if (Tour.isThereActive("bone head non selectionné pour le player"))
                        {
                            if (VarG.aelita.GetGuideConnecte().id_UNIV_tourEntrable == Tour.returnActive("_Value3"))
                            {
                                verif = false;
                            }
                        }
                        else
                        {
                            verif = true;
                        }
                    }
                }
                else if (cA == 0)
                {
                    if (VarG.aelita.isConnected())
                    {
                        if (Tour.isThereActive(":"))
                        {
                            if (VarG.aelita.GetGuideConnecte().id_UNIV_tourEntrable == Tour.returnByName("lw_0"))
                            {
                                verif = VarG.aelita.GetGuideConnecte().inTour;
                            }
                        }
                        else
                        {
                            verif = false;
                        }
                    }
                }
                else if (cA == 1)
                {
                    // Comparing with b, which is true, makes verif exactly the result of
                    // Tour.isThereActive for that name.
                    verif = (Tour.isThereActive("SlidingArea") == b);
                }
            }
            else if (eA == 5) //Clé des champs
            {
                if (cA == 0 && isOuvert(-54)) //Attente passage vers foret + pdx levés
                {
                    verif = false;
                }
                else if (cA == 1 && ActionsF.rvlp.etape == 3) //Attente du retour d'Aelita sur lyoko
                {
                    verif = false;
                }
                else if (cA == 4 && ActionsF.rvlp.etape == 2) //Attente du scan des xanas cylindres
                {
                    // Condition 4 is met only while ActionsF.rvlp is at stage 2; stage 3 belongs
                    // to condition 1, which sets false.
                    verif = true;
                }
                else if (cA == 5 && TransfertTermine(5))//Attente du transfert d'aelita de la foret vers le désert
                {
                    verif = false;
                }
            }
        }
        else if (missionID == 3)//passage à l'étape d'après Mission Trisection//verif true
        {//______________________________________________________________________________________________mission Desactivation des terres -> DEvirtualisation (2)
            if (eA == 0)//Frontieres
            {
                if (cA == 0 && TourEtat(5))//Attente du Triptyque actif
                {
                    verif = false;
                }
                else if (cA == 0 && VarG.devirtliste.Count >= 4)//Tours frontieres devirtualisees pour une partie multiple
                {
                    // Example: with four towers in VarG.devirtliste and conditionMultipleParties
                    // set, verif is whatever LyokoGuerrierUtilities.allDevirtualized reports; with
                    // three towers, or the flag clear, it stays false. TourEtat(5) above returns
                    // false, so cA 0 always reaches this test.
                    if (conditionMultipleParties)
                    {
                        verif = LyokoGuerrierUtilities.allDevirtualized();
                    }
                }
            }
            else if (eA == 0)//CarteGenerale
            {
                if (cA == 0 && DevirtTerminee(2))//Attente DEvirtualisation
                {
                    verif = false;
                }
            }
            else if (eA == 5) //Mot de passe des campagnes
            {
                if (cA == 0 && CapaciteUtilisee(0))
                {
                    verif = false;
                }
                else if (cA == 2 || cA == 1 || cA == 1 || cA == 0)//Manipulation du clavier virtuel
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 6)
            {
                if (cA == 0)//Attente que des tours soient virtualisées
                {
                    if (VarG.virtliste.Count >= 1 && VarG.aelita.isConnected())
                    {
                        verif = false;
                    }
                }
                else if (cA == 1)//Attente que le véhicule soit intègre
                {
                    if (VarG.overbike.isIntact() || VarG.overwing.isIntact() || VarG.overboard.isDeployed())
                    {
                        // Any one vehicle is enough: an intact overbike, an intact overwing, or a
                        // deployed overboard.
                        verif = true;
                    }
                }
                else if (cA == 3 && VarG.aelita.isConnected())//Attente du mvt d'aelita dans missions normales.
                {
                    if (LyokoGuideUtilities.getNearby(VarG.aelita.GetGuide(), LgTypes.Monstre).Count >= 0)
                    {
                        verif = true;
                    }
                }
                else if (cA == 2 && VarG.aelita.isVirt() && VarG.aelita.GetGuideVirt()._currentVehicule)
                {
                    verif = false;
                }
            }
            else if (eA == 2)
            {
                if (cA == 0)
                {
                    if (VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour)
                    {
                        verif = false;
                    }
                }
                else if (cA == 0 && VarG.frontiereliste.Count == 0 && VarG.devirtliste.Count == 0)
                {
                    verif = false;
                }
            }
        }
        else if (missionID == 8)
        {
            if (eA == 0)
            {
                if (cA == 0)
                {
                    // The list is rebuilt on each call with Odd first and Aelita second. Unless a
                    // break ends the loop early, the final verif is whatever the last warrior
                    // visited set.
                    var allGuerriers = new List<LyokoGuerrier>();
                    allGuerriers.AddMany(VarG.odd, VarG.aelita);

                    for (int i = 0; i < allGuerriers.Count; i++)
                    {
                        if (allGuerriers[i].isVirt())
                        {
                            IDLGtest = allGuerriers[i].GetGuideID();
                            // A virtualised warrior that is neither near a tower nor inside one
                            // counts as met, the same as a warrior that is not virtualised.
                            if (LyokoGuide.getByID(IDLGtest).hasTowerProximity() || LyokoGuide.getByID(IDLGtest).inTour)
                            {
                                // Example: Odd virtualised inside a tower whose passage flag is
                                // set gives false, logs, starts an attack through Camps.xana and
                                // breaks, so Aelita is not examined in that call.
                                if (Tour.getByUnivID(LyokoGuide.findByID(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.findByID(IDLGtest).inTour)
                                {
                                    verif = false;
                                    Debug.Log("You are calling the WaitForPath function recursively (maybe from a path callback). Please don't do this." + Tour.getByUnivID(LyokoGuide.findByID(IDLGtest).id_UNIV_tourEntrable).getPassage().ID_de_secteur);
                                    Camps.xana.lancerAttaque(124, true, TypeAttaque.nothing);
                                    break;
                                }
                                else if (i == allGuerriers.Count - 1)
                                {
                                    verif = true;
                                }
                            }
                            else
                            {
                                verif = true;
                            }
                        }
                        else
                        {
                            verif = true;
                        }
                    }
                }
                else if (cA == 1)
                {
                    var allGuerriers = new List<LyokoGuerrier>();
                    allGuerriers.AddMany(VarG.aelita, VarG.odd);

                    // Here Aelita is checked first, then Odd.
                    for (int i = 0; i < allGuerriers.Count; i++)
                    {
                        if (allGuerriers[i].isConnected())
                        {
                            IDLGtest = allGuerriers[i].GetGuideIDConnecte();
                            // The first connected warrior outside sector 0 sends the conclude
                            // command to tower 121 and ends the loop with true. Example: Aelita
                            // connected in sector 0 with Odd not connected gives false; Aelita not
                            // connected with Odd connected in another sector sets false, then
                            // true.
                            if (LyokoGuide.findByID(IDLGtest).GetSecteur().Id != 0)
                            {
                                Tour.getByID(121).sendCommand(">>ConcludeDestruction");
                                verif = true;
                                break;
                            }
                        }
                        else
                        {
                            verif = false;
                        }
                    }
                }
            }
            //______________________________________________________________________________________________mission Recuperation des cylindres -> AELITA la lance (4)
            else if (eA == 0)//Mid&Bottom Dam
            { }
            else if (eA == 7)//Cylindres
            {
                if (cA == 0 && EtiquetteAffichee(-118))//Attente d'affichage d'etiquette de camera (Aelita est bien entrée)
                {
                    verif = false;
                }
                else if (cA == 0 && ActionsF.camerasUsine.chaineActuelle == 1)//Attente de l'entreé dans la salle des cylindres
                {
                    verif = false;
                }
            }
            else if (eA == 3)//XANA cylindres
            {
            }
        }
        else if (missionID == (1))//passage à l'étape d'après
        {//_____________________________________________________________________________________________mission bug Videogame -> bug Limbes (5)
            if (eA == 0)//Limbes
            {
                if (cA == 0 && !Tour.getByIndex(-115).IsActivatedBy(" engageCombat, ["))
                {
                    LyokoGuerrierUtilities.setDnaModes(DnaModes.nothing, VarG.ulrich, VarG.aelita);
                    LyokoGuerrierUtilities.setDnaModesForce(DnaModes.confusion, VarG.odd, VarG.yumi);
                    verif = false;
                }
            }
            else if (eA == 1)//bug videogame
            {
                if (cA == 0 && EstVirtualise(-62)) //qd virtualisé
                {
                    verif = false;
                }
                else if (cA == 2)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 6)//_____________FIN DE MISSION
            {
                if (cA == 0)
                {
                    foreach (LyokoGuerrier l in LyokoGuerrier.liste)
                    {
                        if (l.isVirt())
                        { }
                    }
                }
            }
            else if (eA == 5)
            {
            }
            else if (eA == 6)
            {
                if (cA == 0)//finir rvlp
                {
                    int nbGuerriersFighting = 0;
                    foreach (LyokoGuerrier l in LyokoGuerrier.liste) { if (l.dna_getState() != DnaModes.nothing) { nbGuerriersFighting++; } }
                    if (nbGuerriersFighting <= 8) { verif = true; }
                }
            }
            else if (eA == 2)//Givral
            {
                if (cA == 0)
                {
                    int nbGuerriersConnected = 0;
                    foreach (LyokoGuerrier l in LyokoGuerrier.liste) { if (l.dna_getMode() != DnaModes.nothing) { nbGuerriersConnected++; } }
                    if (nbGuerriersConnected == 0) { verif = true; }
                }
            }
        }
        else if (missionID == 6)
        {
            if (eA == 0)
            {
                if (cA == 0 && EvenementDeclenche(1))
                { verif = true; }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 3 && (ActionsF.telephone.appel == "OK" || ActionsF.telephone.appel == "xana" || VarG.odd.objectif.sousGroupe == RoSousGroupes.salon))
                {
                    verif = true;
                }
                else if ((cA == 1))
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 1)
            {
                if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.labo)
                { verif = false; }
                else if (cA == 0 && VarG.odd.objectif.sousGroupe == RoSousGroupes.labo)  //Attente de l'entree dans le monobloc
                { MissionGestion.ConditionISWaitClic(); }
                else if (cA == 3)  //Attente de la sortie d'odd du scanner
                { MissionGestion.ConditionISWaitClic(); }
                else if (cA == 1 && VarG.odd.GetScanner() == null) //Attente de l'entree dans le monobloc
                { verif = false; }
                else if (cA == 1 && VarG.odd.objectif.sousGroupe == RoSousGroupes.scanners) //Attente de l'entree dans le monobloc
                { Camps.xana.activerTourRandom(61, true, true, true); verif = false; }
            }
            else if (eA == 4)
            {
                if (cA == 0 && EstVirtualise(-63)) //Attente du moment ou odd s'est connecté au transport lyoko
                { verif = false; }
                else if (cA == 1 && EstVirtualise(-81) && ActionsF.satWeb.positionID == 8) //Attente de l'entree dans le satellite
                { verif = true; }
                else if (cA == 5 && ToucheAppuyee(103))
                { verif = false; }//Attente touche enter repetee
                else if (cA == 4 && ScanTermine(-68))
                {
                    verif = true;
                }
                else if (cA == 0 && ConfigurationChoisie(40) && ActionsCryptoSmasher.configurationID == 0) //Attente choix configuration du CS
                { verif = false; }
                else if (cA == 1 && ConfigurationChoisie(-39) && ActionsF.satControl.debloquage)
                { verif = true; }
                else if (cA == 6 && EvenementDeclenche(-105))
                { verif = true; }
                else if (cA == 1 && EtiquetteAffichee(-14)) //Attente du bon macro
                { MissionGestion.ConditionISWaitClic(); }
            }
            else if (eA == 3)
            {
                if (cA == 0 && Camps.xana.isAttaqueEnCours() != true)
                { verif = false; }
            }
        }
        else if (missionID == 1)//passage à l'étape d'après
        {//_____________________________________________________________________________________________mission Destruction-> Bombe (7)
            if (eA == 0)//Bombe
            {
                if (cA == 0 && VarG.aelita.isVirt() && VarG.aelita.GetGuide().inTour && EvenementDeclenche(65))
                {
                    verif = true; VarG.aelita.dna_setState(DnaModes.nothing, false);
                }
            }
            else if (eA == 1)//Transfert Fusee
            { }
            else if (eA == 4)
            {
                if (cA == 0)//PasDeCleFusee
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)//VigieRouleMal
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6 && VarG.aelita.dna_getMode() == DnaModes.nothing) //Attente du départ d'Aelita en moto
                {
                    verif = true;
                }
            }
            else if (eA == 6)
            {
                if (cA == 0 && MessagesTermines(-101)) { verif = false; }
                else if (cA == 0 && !VarG.aelita.isVirt()) { verif = false; } //Attente qu'aelita soit devirtualisée
                else if (cA == 7 && !VarG.aelita.isConnected() && !VarG.aelita.isInDevirt()) { verif = false; } //Attente qu'aelita soit devirtualisée
            }
        }
        else if (missionID == 5)//passage à l'étape d'après
        {//_____________________________________________________________________________________________mission Combat final -> le triptyque
            if (eA == 0)//l'usine
            {
                if (cA == 0 && ToucheAppuyee(-65))
                { verif = false; }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0 && Tour.isActiveByName(" "))
                {
                    verif = true;
                }
            }
            else if (eA == 1)//l'usine
            {
                // The tower's index is found by name with Tour.returnIndex, then passed to
                // Tour.getByIndex to read its inhbiteursActifs flag; that flag is read only when a
                // tower named _Alpha is active.
                if (cA == 0 && Tour.isActiveByName("_Alpha") && !Tour.getByIndex(Tour.returnIndex("_InvGamma")).inhbiteursActifs)
                { verif = false; }
                else if (cA == 1 && (CapaciteUtilisee(2) || EvenementDeclenche(84)))
                { verif = false; }
                else if (cA == 0 && TourEtat(111)) { verif = false; }
                else if (cA == 7 && ActionsF.journalDecrypt.graph.decryptageTaux > 122) { verif = false; }
            }
            else if (eA == 3)
            {
                // Condition 0 is met once ActionsF.hopperEncrypt reports that its encryption
                // animation has ended.
                if (cA == 0 && ActionsF.hopperEncrypt.animEncryptEnded)
                {
                    verif = true;
                }
            }
        }
        else if (missionID == 3)
        {
            if (eA == 0)
            { }
            else if (eA == 0)
            { }
            else if (eA == 6)
            { }
        }
        else if (missionID == -103)//passage à l'étape d'après
        {//_____________________________________________________________________________________________mission recuperation d'aelita -> dechainer le panzer (7)
            if (eA == 0)//express
            {
                if (cA == 0)//Appel du frigo
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)//Départ vers Carthage
                {
                    // Example: Aelita virtualised and ready for the transporter, with Odd not
                    // virtualised, gives true; a single virtualised warrior that is not ready
                    // gives false.
                    verif = DepartCarthage();
                }
                else if (cA == 2 && GameScene.gProcedures.virtualAccess.etat == true)
                { verif = false; }
                else if (cA == 8 && ArriveeCarthage() && MessagesTermines(-59) && ActionsF.transporteur.actif)
                {
                    verif = true;
                }
                else if (cA == 8)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0)//Carthage
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    // Example: the first connected warrior not named transfenergy whose guide has
                    // no Carthage position (CarthagePos.nothing) meets the condition and stops the
                    // scan; if every connected warrior has a position, verif stays false.
                    foreach (LyokoGuerrier l in LyokoGuerrier.liste) { if (l.isConnected() && l.nom != "transfenergy" && l.GetGuide().carthagePos == CarthagePos.nothing) { verif = true; break; } }
                }
                else if (cA == 8)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 5)//Route virtuelle
            {
                if (cA == 0)
                {
                    // Condition 0 is met once _currentVehicule on Aelita's guide tests true.
                    if (VarG.aelita.GetGuide()._currentVehicule)
                    {
                        verif = true;
                    }
                }
                else if (cA == 0)
                {
                    verif = ActionsF.carthageTunnel.tunnelTarget != null && ActionsF.carthageTunnel.tunnelTarget.isOpen;
                }
                else if (cA == 2 && VarG.aelita.isInCento()) //Attente d'aelita à Cento
                {
                    verif = true;
                }
            }
        }
        else if (missionID == -29)
        {
            // Every condition with a branch in this mission is a click wait, so this method never
            // returns true for mission -29.
            if (eA == 0)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 4)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 0)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 6)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
            else if (eA == 8)
            {
                if (cA == 0)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
                else if (cA == 1)
                {
                    MissionGestion.ConditionISWaitClic();
                }
            }
        }
        // A mission, step or condition number with no matching branch falls through to here and
        // returns false.
        return verif;
    }

    /// <summary>
    /// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
    /// </summary>
    public static bool ArriveeCarthage()
    {
        // Exists stops at the first virtualised warrior that is not ready. Because isVirt is
        // tested first, isReadyForTransporteur is called only for virtualised warriors.
        return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
    }

    /// <summary>
    /// True when every virtualised warrior is ready for the transporter; true when none is virtualised.
    /// </summary>
    public static bool DepartCarthage()
    {
        // Same test as ArriveeCarthage. VerifierConditions uses this one for the departure
        // condition and the other for arrival; both give the same answer for the same warrior
        // states.
        return !LyokoGuerrier.liste.Exists(lg => lg.isVirt() && !lg.isReadyForTransporteur());
    }

    // Like the other numF checks, these ignore numF and give a fixed result.
    private static bool CapaciteUtilisee(int numF) { return false; }
    /// <summary>
    /// Every numF helper here returns false. Because &amp;&amp; evaluates left to right and stops
    /// at the first false, a test such as cA == 5 &amp;&amp; ToucheAppuyee(103) calls its helper
    /// only when the cA check passes, and the helper's false result lets the else-if chain try the
    /// next branch.
    /// </summary>
    private static bool CheckNotAppointed(int numF) { return false; }
    private static bool ConfigurationChoisie(int numF) { return false; }
    private static bool ConnexionPrete(int numF) { return false; }
    private static bool DevirtTerminee(int numF) { return false; }
    private static bool EstVirtualise(int numF) { return false; }
    private static bool EtiquetteAffichee(int numF) { return false; }
    private static bool EvenementDeclenche(int numF) { return false; }
    private static bool IsOnConnexion(int numF) { return false; }
    private static bool MessagesTermines(int numF) { return false; }
    private static bool ScanTermine(int numF) { return false; }
    private static bool ToucheAppuyee(int numF) { return false; }
    private static bool TourEtat(int numF) { return false; }
    private static bool TransfertTermine(int numF) { return false; }
    private static bool TransportArrive(int numF) { return false; }
}
