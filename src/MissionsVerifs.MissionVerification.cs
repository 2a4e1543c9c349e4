/*
 * Decides whether the current mission may move past its current condition, returning true to let
 * it advance and false to hold it. MissionVerification copies the mission ID, step and condition
 * from MissionGestion into static fields, starts verif at true, then picks one case through nested
 * switches on mission, step and condition. A case can lower or keep verif, call
 * MissionGestion.ConditionISWaitClic, or trigger game actions such as an XANA attack or a tower
 * deactivation. Any mission, step or condition with no matching case returns true.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class MissionsVerifs
{
    // Checker si la mission peut évoluer
	public static bool MissionVerification()
	{
	    cA = MissionGestion.conditionActuelle;
        eA = MissionGestion.etapeActuelle;
        missionID = MissionGestion.ID; 
        // verif starts true, so a case that only calls ConditionISWaitClic or leaves it untouched
        // still reports true.
        verif = true;
		
		switch(missionID)
		{
                
		//MISSION 1 //////////////////////////////////////////////////////////////
		case 0:
			
			switch(eA)
			{
                    
                    // Fermez cette fenêtre en cliquant sur ce bouton
                    case 0: 
                        switch(cA) {

                             case 0: // attendre action
                                 MissionGestion.ConditionISWaitClic();
                                 break;
				
				case 1:
					        // AttenteActionEtat returns false for every argument, so conditions 1
					        // and 2 of this step always hold the mission.
					        verif=AttenteActionEtat(0);
				    break;
		        
				case 2:
					        verif=AttenteActionEtat(1);
					break;
				}
				break;
			}	
            break;

        //MISSION 7 //////////////////////////////////////////////////////////////
        case 7:
        switch (eA)
            {
            // Combat et devirtualisation
            case 0: 
                        
                        switch (cA)
                        {
                        case 0:
                            // The list is built from a four-slot array holding odd at index 0 and
                            // aelita at index 1.
                            List<LyokoGuerrier> guerriers = new List<LyokoGuerrier>();
                            LyokoGuerrier[] ajout = new LyokoGuerrier[] { null, VarG.aelita, null, null };
                            ajout[0] = VarG.odd;
                            ListExtenstions.AddMany<LyokoGuerrier>(guerriers, ajout);
                            // verif is only ever lowered inside this loop. It stays true only if
                            // every non-null warrior is virtualized, near or inside a tower, and
                            // not inside a tower whose passage flag is set.
                            for (int i = 0; i < guerriers.Count; i++)
                            {
                                // The empty slots of the array are skipped.
                                if (guerriers[i] == null) continue;
                                if (guerriers[i].isVirt())
                                {
                                    IDLGtest = guerriers[i].getLGID();
                                    // A virtualized warrior that is neither near a tower nor
                                    // inside one lowers verif. The loop then goes on to the next
                                    // slot.
                                    if (LyokoGuide.getByID(IDLGtest).hasTowerProximity() || LyokoGuide.getByID(IDLGtest).inTour)
                                    {
                                        // Example: if odd is inside a tower with passage set,
                                        // verif becomes false, an attack is launched and the break
                                        // leaves the for loop, so aelita is not examined.
                                        if (Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).passage && LyokoGuide.getByID(IDLGtest).inTour)
                                        {
                                            verif = false;
                                            Debug.Log("spectre" + Tour.getByID(LyokoGuide.getByID(IDLGtest).id_UNIV_tourEntrable).getSecteur().ID_de_secteur);
                                            Camps.xana.lancerAttaque(-27, true, TypeAttaque.NonHumanXanatif);
                                            break;
                                        }
                                        if (i == guerriers.Count)
                                            verif = true;
                                    }
                                    else
                                        verif = false;
                                }
                                else
                                    verif = false;
                            }
						break;

                        case 1:
                            List<LyokoGuerrier> guerriersVirt = new List<LyokoGuerrier>();
                            // Eight slots with aelita at index 1 and odd at index 2; the loop below
                            // starts at index 1, so slot 0 is never examined, and skips the empty
                            // slots.
                            LyokoGuerrier[] ajoutVirt = new LyokoGuerrier[8];
                            ajoutVirt[1] = VarG.aelita;
                            ajoutVirt[2] = VarG.odd;
                            ListExtenstions.AddMany<LyokoGuerrier>(guerriersVirt, ajoutVirt);
                            // A non-virtualized warrior lowers verif but the loop continues. The
                            // first virtualized warrior found outside region 2 also stops the
                            // loop.
                            for (int i = 1; i < guerriersVirt.Count; i++)
                            {
                                if (guerriersVirt[i] == null) continue;
                                if (guerriersVirt[i].isVirt())
                                {
                                    IDLGtest = guerriersVirt[i].getLGID();
                                    // Leaving region 2 deactivates tower 77 with the "Acceler" key
                                    // as a side effect, then holds the mission.
                                    if (LyokoGuide.getByID(IDLGtest).getRegion().Id != 2)
                                    {
                                        Tour.getByID(77).desactiver("Acceler");
                                        verif = false;
                                        break;
                                    }
                                }
                                else
                                    verif = false;
                            }
						break;
					}
					break; 
        }	
            break;
        
        //MISSION 5 //////////////////////////////////////////////////////////////
        case 5:
        
        switch(eA)
		{
			case 0:

			switch(cA)
				{
                    case 0:
						// When isOuvert(0) is false, the wait-for-click call runs, but verif is
						// still true when the method returns.
						if (isOuvert(0))
						    verif=true;
						else
						    MissionGestion.ConditionISWaitClic ();
						break;

					case 8: 
                        // Any one of the three tests is enough to hold the mission: the phone call
                        // equals either literal, or odd's objective sub-group is stupideEt.
                        if (ActionsF.telephone.appel == "_AlphaMask" || ActionsF.telephone.appel == " " || VarG.odd.objectif.sousGroupe == RoSousGroupes.stupideEt)
					        verif=false;
						break;

					case 6: 
                        MissionGestion.ConditionISWaitClic ();
						break;
                }
                    
            break;
            
            // CHALLENGE 1
            case 1:

			switch(cA)
				{
					case 0: 
                        // The superc sub-group holds the mission, stupideOu asks for a click, and
                        // any other sub-group lets it advance.
                        if (VarG.odd.objectif.sousGroupe == RoSousGroupes.superc)
					        verif=false;
						else if (VarG.odd.objectif.sousGroupe == RoSousGroupes.stupideOu)
						    MissionGestion.ConditionISWaitClic ();
						break;

					case 7: 
                        MissionGestion.ConditionISWaitClic ();
						break;

                    // je decroche
					case 4: 
                        if (VarG.odd.getAppelEnCours () == null)
							verif=true;
						break;

					case 3: 
                        // An empty objective (nothing) triggers an XANA attack with code -36 in
                        // the same call that holds the mission.
                        if (VarG.odd.objectif.sousGroupe == RoSousGroupes.nothing)
						{ 
						 Camps.xana.declencherAttaque(-36, true, false, false);
						 verif=false;
						}
						break;
						}
						break;

		case 5:
			// Step 5 waits for an attack. Condition 0 is held until XANA has an active attack, and
			// other conditions pass.
			if (cA == 0 && !Camps.xana.hasAttaqueActive ())
			    verif=false;
		break;
		}
		break;    
                    
		// MISSION 6 //////////////////////////////////////////////////////////////
		case 6:

            // Mission 6 tests its steps with separate ifs. Only one can match, because eA is a
            // single value.
            if (eA == 0)
			{
				switch(cA)
					{
					
					case 0:
                        if (isOuvert (61))
							verif=false;
						else
                            MissionGestion.ConditionISWaitClic ();
						break;
                        
                    case 1:
                            MissionGestion.ConditionISWaitClic ();
						break;
						
                    case 4:
                            // The mission is held for as long as Tour.isThereActive reports an
                            // active tower for this key.
                            if (Tour.isThereActive (")"))
							verif=false;
						break;
	
				}
				}
                
            if (eA == 1)
			{
				switch(cA)
					{
					case 0:
                        // Advancing needs an active tunnelTerritoire tower whose active tower,
                        // looked up by the returned ID, has no active inhibitors. Failing that,
                        // isOuvert(-128) or isOuvert(84) holds the mission.
                        if (Tour.isThereActive ("tunnelTerritoire") && !Tour.getByID (Tour.returnActive ("Created new GUID - ")).inhbiteursActifs)
							verif=true;
						else if (isOuvert (-128) || isOuvert (84)) {
							verif=false;
						}
						break;

                    case 7:
                        if (isOuvert (25))
							verif=true;
						break;

					case 2:
                        verif=false;
                        // The comparison is strict: a decryption rate of exactly 57 keeps verif
                        // false, and anything above it lets the mission advance.
                        if (ActionsF.journalDecrypt.graph.decryptageTaux > 57)	
							verif=true;
						break;
	
				}
				}

            // DECRYPTAGE DE LA HACHE
            if (eA == 6)
			{
				switch(cA)
					{
					// fin d'animation du décryptage
					case 0:
					    // Progress waits for the decryption animation to end; until then verif
					    // stays false.
					    verif=false;
					    if(ActionsF.hopperEncrypt.animEncryptEnded==true)
							verif=true;
						break;
						}
						}

            break;

        case -50:
        switch(eA)
        {
            case 0:
            switch (cA) {

	                case 0:
		        			MissionGestion.ConditionISWaitClic ();
		        		break;
		        
			           case 3:
			               // While the virtual access procedure's state is set, condition 3 is
			               // held.
			               if(GameScene.gProcedures.virtualAccess.etat)
					               verif=false;
				          break;
				          
			           case 4:
				          MissionGestion.ConditionISWaitClic ();
		        		  break;
		        	}
		        	break;

		        case 5:
            	switch (cA)
            	{
			         case 0:
			         // Aelita must not be in a vehicle for condition 0 to pass. Condition 7 passes
			         // only while she is off a surface territory.
			         if(VarG.aelita.GetGuide()._currentVehicule != null)
				        verif=false;
					     break;

                     case 7:
                     if(VarG.aelita.isOnTerritoireDeSurface())
                        verif=false;
                     break;
            	}
            	break;
            }
            break;

        case 46:
        switch(eA)
        {
            case 0:
            // Every case of mission 46 only calls ConditionISWaitClic, so verif stays true for
            // this mission.
            switch (cA) {
                case 0:
                    MissionGestion.ConditionISWaitClic ();
                    break;
                case 1:
                    MissionGestion.ConditionISWaitClic ();
                    break;
                case 6:
                    MissionGestion.ConditionISWaitClic ();
                    break;
            }
            break;

            case 1:
            switch (cA) {
                case 0:
                    MissionGestion.ConditionISWaitClic ();
                    break;
                case 5:
                    MissionGestion.ConditionISWaitClic ();
                    break;
            }
            break;

            case 5:
            switch (cA) {
                case 0:
                    MissionGestion.ConditionISWaitClic ();
                    break;
                case 4:
                    MissionGestion.ConditionISWaitClic ();
                    break;
            }
            break;
        }
        break;
	}  
	// The result is verif as the chosen case left it; with no matching case it is true.
	return verif;
		
	}

    // Like the other numF checks, these ignore numF and give a fixed result.
    private static bool AttenteActionEtat(int numF) { return false; }
}
