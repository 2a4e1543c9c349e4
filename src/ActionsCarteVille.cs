using System;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ActionsCarteVille : ActionsF
{
    public FCarteVillePrefab graph;

    public List<LyokoGuerrier> locateLISTE = new List<LyokoGuerrier>();

    public int a;

    public bool localisation_en_cours = false;

    public int toursAvantFermeture = 3, toursAvantOuverture = 3;

    public LyokoGuerrier lgToLOCK;

    // Character portrait
    public int currentPortraitID;

    public zoomOnType zoomType;

    public ActionsCarteVille(float crdX = 0.00f, float crdY = 0.00f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void updateTimers()
    {
        if (IsOpen())
        {
            // The warning follows the attack state on every timer tick while the window is open,
            // so it clears by itself once the overload attack is gone.
            Boolean powerplantOverloading_temp = false;
            if (Camps.xana.hasAttackOfType(TypeAttaque.PowerPlantOverload)) { powerplantOverloading_temp = true; }
            GameScene.cityMap3D.GetComponent<CityMapObjects>().powerPlantWarning.SetActive(powerplantOverloading_temp);
        }
			
    }
			
    public override void onOpenStarted()
    {
        // Opening always starts in gyro mode with the free camera off and no zoom chosen, so the
        // next zoom call sees a changed zoomType and runs.
        GameScene.cityMapGyro.SetActive(true);
        GameScene.cityMapGyroCam.SetActive(true);
        GameScene.cityMap3DCam.SetActive(false); 
		
        this.zoomType = zoomOnType.nothing;

        this.graph.rawLocator.gameObject.SetActive(true);
        this.graph.rawLocator.alpha = 1;
        // Clears any earlier phone search with no fade, so a reopened window starts without the
        // bar.
        this.KillPhoneResearch(true);
        
    }

    public override void onOpenFinished(){GameScene.gProcedures.carteville.initialiser();}
		
    public override void onCloseStarted()
    {
        // The power network is closed before the map procedure stops, so it is not left open over
        // a closed map.
        if (ActionsF.reseauElectrique.IsOpen())
        {
            ActionsF.reseauElectrique.fermer();
        }
        GameScene.gProcedures.carteville.stopper(true);
    }

    public override void onCloseFinished()
    {
        disableGyro();
        GameScene.cityMap3DCam.SetActive(false);
    }
    



    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        base.initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarteVillePrefab>();
        disableGyro();
        // The free camera and gyro start off; onOpenStarted turns the gyro back on.
        GameScene.cityMap3DCam.SetActive(false);
	}

    /***************************************************************************************************************************
     *                      PARTIE KADIK                                                                                       *
     *                                                                                                                          *
     ***************************************************************************************************************************/


    public void afficher_Kadic(){

        //fade de la couleur grise puisqu'on la fait apparaître de togglerlequelopenepasexecute
        PortraitPhoneLoc.deselectAny();

        // alpha >= 1 means the gyro locator is still showing; it fades over 1 second and the gyro
        // objects are turned off only when the fade ends, while the free camera is turned on right
        // away.
        if(graph.rawLocator.alpha >= 1)
        {
            //si mode gyro, le masquer
            graph.rawLocator.DOFade(0, 1).OnComplete(() => {
                //disablegyro
                disableGyro();
            });

            // freecam ON
            GameScene.cityMap3DCam.SetActive(true);
        }




        //animation de zoom
        if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom);
			// Zooming on a view already shown does nothing, so repeated clicks replay neither the
			// camera move nor the search reset.
			if (zoomType != zoomOnType.kadic)
			{
				zoomType = zoomOnType.kadic;
				GameScene.gProcedures.cartevilleRecherchePhone.stopper(true);
				// freeCamOFF gets the "end" method as a callback, so the animator crossfade runs
				// only once the free camera has been handed back.
				CityMapObjects.Instance.freeCamOFF(afficher_Kadicend);
			}
		}
		else
		{
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public void afficher_Kadicend(){
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_kadik",0.5f); // on joue l'animation

    }

    /***************************************************************************************************************************
     *                      AFFICHAGE POWERPLANT                                                                               *
     *                                                                                                                          *
     ***************************************************************************************************************************/



    public void afficher_Powerplant(){

        //fade de la couleur grise puisqu'on la fait apparaître de togglerlequelopenepasexecute
        PortraitPhoneLoc.deselectAny();

        // Unlike the other views, the gyro here is turned off at once rather than after the fade;
        // only closing the power network waits for the fade. Without a fade the network is closed
        // at once.
        if (graph.rawLocator.alpha >= 1)
        {
            //si mode gyro, le masquer
            graph.rawLocator.DOFade(0, 1).OnComplete(() =>
            {
                // on ferme le réseau pour que ce soit propre de l'afficher
                ActionsF.reseauElectrique.Execution(false);
            });

            //disablegyro
            disableGyro();

            // freecam ON
            GameScene.cityMap3DCam.SetActive(true);
        }
        else
        {
            // on ferme le réseau pour que ce soit propre de l'afficher
            ActionsF.reseauElectrique.Execution(false);
        }


        //animation de zoom
        if (etat != eFenetre.ferme)
        {
            if (zoomType != zoomOnType.powerplant)
            {
                zoomType = zoomOnType.powerplant;

                KillPhoneResearch();

                CityMapObjects.Instance.freeCamOFF(afficher_PowerPlantend);
            }
            else
            {
                // A repeat request only shows a message; the zoom is not replayed.
                MSG.affMultiple(MSG.getWord("affichagePetro") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"), MSGcolor.blue);
            }
        }
        else
        {
            GameScene.gProcedures.carteville.msg_pas_init();
        }
    }

    public void afficher_PowerPlantend()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapZoom2);
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_plant", 0.4f); // on joue l'animation
        MSG.affMultiple(MSG.getWord("affichagePetro") + " " + MSG.getWord("init"), MSGcolor.blue);
    }



    /***************************************************************************************************************************
     *                      AFFICHAGE DES PARTIES DE VILLE (DISTRICT)                                                          *
     *                                                                                                                          *
     ***************************************************************************************************************************/


    public void afficher_District(){

        if(graph.rawLocator.alpha >= 1)
        {
            //si mode gyro, le masquer
            graph.rawLocator.DOFade(0, 1).OnComplete(() => {
                //disablegyro
                disableGyro();
            });

            // freecam ON
            GameScene.cityMap3DCam.SetActive(true);
        }		
		
		
        //animation de zoom
        if (IsOpen())
        {
            if (zoomType != zoomOnType.district)
			{
				audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom);

				zoomType = zoomOnType.district;

				KillPhoneResearch();
				
				CityMapObjects.Instance.freeCamOFF(afficher_Districtend);

			}
		}
		else GameScene.gProcedures.carteville.msg_pas_init();
	}
	

    public void afficher_Districtend() {
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_district",0.4f); // on joue l'animation

    }


    /***************************************************************************************************************************
     *                      AFFICHAGE GLOBALE                                                                                  *
     *                                                                                                                          *
     ***************************************************************************************************************************/

    public void afficher_Global()
    {
        //fade de la couleur grise puisqu'on la fait apparaître de togglerlequelopenepasexecute
        //on peut zoomer sur le graph qui a deja zoome sur les liste de phone, s'il en existent : donc on annule ce dernier

        if (etat != eFenetre.ferme)
        {
            PortraitPhoneLoc.deselectAny();

            if (graph.rawLocator.alpha >= 1)
            {
                //si mode gyro, le masquer
                graph.rawLocator.DOFade(0, 1).OnComplete(() => {
                    //disablegyro
                    disableGyro();
                });

                // freecam ON
                GameScene.cityMap3DCam.SetActive(true);
            }



            //animation de zoom
            if (zoomType != zoomOnType.global)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapUnzoom2);

                zoomType = zoomOnType.global;
                KillPhoneResearch();

                CityMapObjects.Instance.freeCamOFF(afficher_Globalend);

            }
        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }


    public void afficher_Globalend()
    {
        GameScene.cityMap3D.GetComponent<Animator>().CrossFade("camCity_base", 0.4f); // on joue l'animation

    }



    /***************************************************************************************************************************
     *                                                                                                                          *
     *                      PARTIE RECHERCHE DE TELEPHONE                                                                      *
     *                                                                                                                          *
     ***************************************************************************************************************************/

    //fonction qui fait toute l'animation ainsi que init les position de chaque telephone en recevant le tableau locatelisté, contenant les liens avec les guerriers (getbyname)
    public void recherche_telephones()
    {
        if (IsOpen())
        {
            // si aucune recherche de telephone y a deja eu lieu
            if (GameScene.gProcedures.cartevilleRecherchePhone.etat == false)
            {

                // AUTOMATIC MOVEMENT TO GOOD ZOOM AND APPARITION OF PHONE LOCATOR SPRITE
                PortraitPhoneLoc.deselectAny();

                // The list is rebuilt from scratch on every search, so portrait indices match this
                // search's order only.
                locateLISTE.Clear();

                // Switches to the district zoom first; that path calls KillPhoneResearch, so the
                // search procedure is started only afterwards, on the line below, or it would be
                // ended again.
                this.afficher_District();

                GameScene.gProcedures.cartevilleRecherchePhone.initialiser();

                /*recupere et gere fade sprite*/
                if (graph.rawLocator.alpha >= 1)
                {
                    graph.rawLocator.DOFade(0, 1).OnComplete(() => {
                        //DISABLE GYRO
                        disableGyro();
                    });

                    // freecam ON
                    GameScene.cityMap3DCam.SetActive(true);
                }

                // RECUPERER LES PERSOS 
                //on active la barre de phone, et on prépare le portrait avec loaddata
                this.graph.phoneBar.gameObject.SetActive(true);
                // Cancels a fade-out still running from KillPhoneResearch, whose OnComplete would
                // otherwise deactivate the bar just activated above.
                this.graph.phoneBar.gameObject.GetComponent<UnityEngine.UI.Image>().DOKill();
                this.graph.phoneBar.gameObject.GetComponent<UnityEngine.UI.Image>().DOFade(1, 2);

                //on boucle les persos et on en extrait une liste qui contient les IA en état de localiser quelque chose
                foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                {
                    // si sa localisation est dispo pour affichage dans le LYOKOWEB
                    if (lg.missionDisponible == true)
                    {
                        locateLISTE.Add(lg);
                    }
                }

                // AJOUT DE PORTRAITS A LES AFFICHER COHERENTS
                this.currentPortraitID = -1;
                phoneLoc_nextPortrait();

                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneBarAppear);
            }
            else
                MSG.affMultiple(MSG.getWord("recherchePhone") + " " + MSG.getWord("deja") + " " + MSG.getWord("init"),MSGcolor.blue);

        }
        else GameScene.gProcedures.carteville.msg_pas_init();
    }

    /// <summary>
    /// Shows the portrait at currentPortraitID + 1 and its phone guide; recherche_telephones sets
    /// the ID to -1 first, so the first call shows entry 0. Portrait objects are created only when
    /// the bar has fewer than ID + 1 of them and are reused on later searches; setPortrait runs
    /// on every call so a reused portrait gets this search's data.
    /// </summary>
    public void phoneLoc_nextPortrait()
    {
        this.currentPortraitID++;

        if(this.currentPortraitID < locateLISTE.Count)
        {
            // Count <= ID means no portrait exists yet for this index; with IDs rising by one per
            // call, each pass adds at most one and the list index stays equal to the ID.
            if (this.graph.portraits_GraphListe.Count <= this.currentPortraitID)
            {
                //on ajoute un telephone et config ca
                GameObject p = GameObject.Instantiate(Resources.Load("Autres/PortraitPhonePrefab")) as GameObject;

                //focus position on startbar width high
                p.transform.SetParent(this.graph.phoneBar, false);

                this.graph.portraits_GraphListe.Add(p);
            }

            //set datas
            this.graph.portraits_GraphListe[currentPortraitID].GetComponent<PortraitPhoneLoc>().setPortrait(locateLISTE[currentPortraitID], currentPortraitID);

            // The warrior is looked up again by name rather than used directly from locateLISTE,
            // so the guide switched on belongs to whatever getByName returns for that name.
            LyokoGuerrier.getByName(locateLISTE[currentPortraitID].nom).phoneGuide.gameObject.SetActive(true);
            this.graph.portraits_GraphListe[currentPortraitID].SetActive(true);
        }
        else
        {
            // Past the end of the list (including an empty list, where the first call lands here)
            // the ID goes back to -1, as recherche_telephones sets it, so the next call starts
            // again at entry 0.
            Debug.Log("maxportraits PHONE reached");
            currentPortraitID = -1;
        }
    }

    public void disableGyro(){
        this.graph.rawLocator.gameObject.SetActive(false);
        GameScene.cityMapGyro.SetActive(false);
        GameScene.cityMapGyroCam.SetActive(false);
    }

    /// <summary>
    /// direct = true makes the fade last 0 seconds, used when the window opens so the bar
    /// disappears at once; otherwise it fades out over 1 second. The bar is deactivated only in
    /// OnComplete, after the fade ends.
    /// </summary>
    public void KillPhoneResearch(bool direct = false){
        //DISPARITION BARRE UTIL
        var persistantFade = 1; if (direct) persistantFade = 0;

        // Killing the running tweens first stops an earlier fade-in from finishing after this
        // fade-out and leaving the bar visible.
        this.graph.phoneBar.gameObject.GetComponent<UnityEngine.UI.Image>().DOKill();
        this.graph.phoneBar.gameObject.GetComponent<UnityEngine.UI.Image>().DOFade(0, persistantFade).OnComplete(() => {
            this.graph.phoneBar.gameObject.SetActive(false);
        });


        // Ends the phone-search procedure so its etat goes back to allowing a new search in
        // recherche_telephones.
        GameScene.gProcedures.cartevilleRecherchePhone.terminer(true);
    }
}
