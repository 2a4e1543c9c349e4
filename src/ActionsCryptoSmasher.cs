/*
 * Runs a code-cracking window that spins five digit sprites and locks them in one at a time, then
 * unlocks either satellite control or the current inhibitor. configurer checks the target's state
 * and the energy budget, reserves energy and starts calculer. UpdateTimersFast then reveals digits
 * from currentCode on timer ticks. endCalcul, reached after the fifth digit or by a matching code
 * in tryValidateDirect, applies the unlock and returns the energy. The digit position, tick
 * counter, target and code are static, so they are shared by every instance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ActionsCryptoSmasher : ActionsF
{
	public FCryptoSmasherPrefab graph;
	public MainTimer T_Crypto = new MainTimer(0.09f);

	/// <summary>
	/// Picks the unlock that endCalcul applies: 1 is satellite control, 2 is the inhibitor. Any
	/// other value unlocks nothing.
	/// </summary>
	public static int configurationID ;
	public static EnergieNeeder energieProfile;
	/// <summary>
	/// Counts how many digits are locked in so far (0 to 5), and is also the index of the next
	/// digit to reveal.
	/// </summary>
	static int numeroChiffreEnCalcul ;
	static int index;
	/// <summary>
	/// Must hold at least five characters, because UpdateTimersFast reads one character per locked
	/// position.
	/// </summary>
	public static string currentCode = "00000";

	public ActionsCryptoSmasher(float crdX = 0,float crdY = 0, string Nfenetre = "unnamed"
	,bool LYOKOCONNECTneed = false , int sizeX = 0,int sizeY = 0) : base (crdX,crdY,Nfenetre,LYOKOCONNECTneed,sizeX,sizeY)
	{
	}

	public override void initialisation (FContentPrefab fenetreGameObject)
	{
		base.initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent <FCryptoSmasherPrefab>();
		energieProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0, string.Empty);

		graph.init();

		// The 3D display stays hidden until onOpenStarted shows it.
		graph.crypto3D.SetActive(false);
	}

	public override bool AskForEnergy()
	{
		return Camps.lorrizo.energyManager.hasEnoughEnergie(DepensesEnergy.cryptoSmasher.maintien);
	}

	public override void onOpenStarted()
	{
		graph.crypto3D.SetActive(true);
        graph.animTexte.Play("locatorTextAnm", -1, 0f);
        graph.animTexte.speed = 0f;

        ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);

		foreach(Image im in graph.listeChiffres){
			im.sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp,"sps_cryptoNumbers_s0",true);
		}
	}

	public override void onCloseFinished()
	{
		// Returns reserved energy and stops the spinning timer, so closing the window
		// mid-calculation ends the run without unlocking anything.
		energieProfile.rendreEnergie(true,true);
		T_Crypto.Stop();

		GameScene.gProcedures.cryptosmasher.stopper(true);

		foreach(Image im in graph.listeChiffres){
			im.sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp,"sps_cryptoNumbers_s0",true);
		}

        graph.animCrypto.Play("cryptoIdle");
        graph.animTexte.speed = 0f;

		graph.crypto3D.SetActive(false);
	}

	/// <summary>
	/// Lets a typed code skip the animation, but only once the procedure is active (etat true). A
	/// mismatch raises an anomaly message.
	/// </summary>
	public void tryValidateDirect(string a)
	{
		if(GameScene.gProcedures.cryptosmasher.etat == true)
		{
			if(a == currentCode)
			{
				endCalcul();
			}else{
				ActionsAnomalie.executionMultiple(MSG.getWord("valeurIncorrecte"),MSG.getWord("invalidateCodeCrypto"));
			}
		}else{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}

	/// <summary>
	/// Each target has its own precondition, checked before energy: case 1 needs satellite control
	/// open and still locked, case 2 needs active inhibitors. Other values do nothing.
	/// </summary>
	public void configurer(int a)
	{
		if(ActionsF.cryptoSmasher.etat != eFenetre.ferme)
		{
			switch(a)
			{
			case 1:
				if(ActionsF.satControl.etat == eFenetre.ouvert)
				{
					if(!ActionsF.satControl.debloquage)
					{
						if(AskForEnergy())
						{
							Camps.lorrizo.energyManager.SendTo(energieProfile,DepensesEnergy.cryptoSmasher.maintien,false);
							configurationID = a; calculer();
						}else{
							MSG.aff("pasAssezEnergie",MSGcolor.grey);
						}
					}else{
						MSG.aff("controleSatDejaDebloq",MSGcolor.grey);
					}
				}else{
					MSG.aff("controleSatPasOuvert",MSGcolor.grey);
				}
				break;

			case 2:
				if(GameScene.gProcedures.inhibiteurs.isActivated())
				{
					if(ActionsF.inhibiteurs.t.inhbiteursActifs)
					{
						if(AskForEnergy())
						{
							Camps.lorrizo.energyManager.SendTo(energieProfile,DepensesEnergy.cryptoSmasher.maintien,false);
							configurationID = a; calculer();
						}else{
							MSG.aff("pasAssezEnergie",MSGcolor.grey);
						}
					}else{
						MSG.aff("inhibDejaDesactives",MSGcolor.grey);
					}
				}else{
					GameScene.gProcedures.inhibiteurs.msg_pas_init();
				}
				break;
			}
		}else{
			GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
	}



	/// <summary>
	/// Resets both counters before starting the timer, so every run begins again at the first
	/// digit.
	/// </summary>
	public void calculer()
	{
        currentCode = "50618";

		GameScene.gProcedures.cryptosmasher.initialiser();
		index = 0;
		numeroChiffreEnCalcul = 0;

        graph.animTexte.speed = 1;
        graph.animTexte.Play("locatorTextAnm", -1, 0f);
        graph.animCrypto.Play("cryptoAnm", -1, 0f);

        T_Crypto.Start();
	}

	public override void UpdateTimersFast()
	{

		if(T_Crypto.incrementReach())
		{
			int i;

			// Rerolls every unlocked digit to a random sprite, 0 to 9, because the upper bound of
			// Range is exclusive.
			for(int xx = 0; xx < graph.listeChiffres.Count;xx++)
			{
				if(xx >= numeroChiffreEnCalcul)
				{
					i = UnityEngine.Random.Range(0,10);
					graph.listeChiffres[xx].sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp,"sps_cryptoNumbers_s"+i,true);
						
				}
			}

			// Each unlocked digit has a one-in-ten chance to show the b0 variant instead.
			for(int xx = 0; xx < graph.listeChiffres.Count;xx++)
			{
				i = UnityEngine.Random.Range(0,10);
				if(xx >= numeroChiffreEnCalcul && i == 0)
				{
					graph.listeChiffres[xx].sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp, "sps_cryptoNumbers_b"+i,true);
				}
			}

			// Digit n locks when index reaches n*10+10. For example, digit 0 locks at tick index
			// 10 and digit 4 at index 50. After a lock, index still rises by one, so the next
			// threshold is ten ticks later.
			if(index >= numeroChiffreEnCalcul * 10 + 10) // nouveau chiffre
			{
				i = UnityEngine.Random.Range(0,10);
				graph.listeChiffres[numeroChiffreEnCalcul].sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp, "sps_cryptoNumbers_o"+currentCode.Substring(numeroChiffreEnCalcul,1),true);
				numeroChiffreEnCalcul ++;
				// The last digit plays no confirm sound, because endCalcul plays the completion
				// sound instead.
				if(numeroChiffreEnCalcul != 5)
				{
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirm);
				}
			}else{
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);			
			}

			// The counter stops rising once all five digits are locked.
			if(numeroChiffreEnCalcul == 5)
			{	
				ActionsF.cryptoSmasher.endCalcul();
			}else{
				index ++;
			}
				
		}
	}
	public void endCalcul()
	{
        Debug.Log("endCalcul");
        graph.animCrypto.Play("cryptoIdle", -1, 0f);
        graph.animTexte.speed = 1;
        graph.animTexte.Play("locatorTextIdleBlink");
        ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);

		switch(configurationID)
		{
		case 1: // sat control
			ActionsF.satControl.Debloquer();
			break;
		case 2: // inhibiteurs
			ActionsF.inhibiteurs.unlockCurrent (); // débloque l'inhibiteur en cours d'utilisation
			break;
		}


		// Energy is returned and the timer stopped after the unlock, the same as when the window
		// closes.
		energieProfile.rendreEnergie(true,true);
		T_Crypto.Stop();

		GameScene.gProcedures.cryptosmasher.terminer(true);

	}
}
