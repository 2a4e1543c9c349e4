using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The enemy side. Its towers are activated like the other sides' (energy sent to the tower's
/// profile), and each activation starts an earth attack (AttaqueTour) chosen from the xana* attack
/// preferences. Xana attacks on its own: once the fictional time of its next attack is reached
/// (CanAttackAtAnyTime), each try has a chance set by xanaInitiativeLevel. A prepared attack waits
/// for the XANA code window to close (ActionsXanaCode.onCloseFinished calls DoAttack). On Lyoko, with xanaRandomMonster, it
/// sends a monster to harass a warrior who is out of the towers.
/// </summary>
public class Xana : Camps
{
	// le clone polymorphe a servi au décryptage du journal
	public bool used_clonePoly_ParDecryptage;
	public bool manipVirtActives;
	public bool manipVehicleVirtActives;

	// xana est lancé (après le tutoriel des commandes) ; raz le remet à l'arrêt
	private bool actif;
	// xana suspendu pendant l'attente (filtre d'attente) : son propre minuteur ne tente rien
	private bool enabled = true;
	// heure fictive à partir de laquelle xana peut attaquer
	private DateTime prochaineAttaque;
	// une attaque a déjà été lancée pendant ce tour d'attente
	private bool attaqueCeTour;
	// attaque préparée, lancée par DoAttack à la fermeture de la fenêtre du code XANA
	private int tourPrepare = -1;
	private TypeAttaque attaquePreparee = TypeAttaque.nothing;
	// type d'attaque demandé pour les tours en cours d'activation, lu par actAtActivation
	private Dictionary<int, TypeAttaque> attaquesForcees = new Dictionary<int, TypeAttaque>();

	// heures fictives entre deux attaques selon le niveau d'initiative (0 : xana n'attaque pas de lui-même)
	private static readonly int[] heuresEntreAttaques = { 0, 24, 12, 6 };

	public Xana()
	{
	}

	//-----------------------------------------------------------------

	public void initialisation()
	{
		actif = true;
		enabled = true;
		attaqueCeTour = false;
		ResetAttackTime();
		prochainHarcelement = VarG.fictionalTime.AddMinutes(1);
	}

	public void raz(bool fromRVLP = false)
	{
		tourPrepare = -1;
		attaquePreparee = TypeAttaque.nothing;
		attaquesForcees.Clear();
		attaqueCeTour = false;
		manipVirtActives = false;
		manipVehicleVirtActives = false;
		resetClonePolyUsage();
		// un retour vers le passé garde xana lancé, un redémarrage le remet à l'arrêt
		if (!fromRVLP)
		{
			actif = false;
		}
		ResetAttackTime();
		prochainHarcelement = VarG.fictionalTime.AddMinutes(1);
	}

	public void ResetXana()
	{
		enabled = true;
		attaqueCeTour = false;
		ResetAttackTime();
	}

	public void EnableXana()
	{
		enabled = true;
	}

	public void DisableXana()
	{
		enabled = false;
	}

	public void __BB_OBFUSCATOR_14()
	{
		enabled = true;
	}

	public void resetWhatIDidThisTurn()
	{
		attaqueCeTour = false;
	}

	public void resetClonePolyUsage()
	{
		used_clonePoly_ParDecryptage = false;
	}

	//----------------------------------------------------------------- temps des attaques

	public void ResetAttackTime()
	{
		int niveau = Mathf.Clamp(SavedPreferences.xanaInitiativeLevel.currentValue, 0, heuresEntreAttaques.Length - 1);
		prochaineAttaque = VarG.fictionalTime.AddHours(heuresEntreAttaques[niveau] > 0 ? heuresEntreAttaques[niveau] : 24);
	}

	public TimeSpan GetSpanTime_TillNextAttack()
	{
		TimeSpan span = prochaineAttaque - VarG.fictionalTime;
		return span < TimeSpan.Zero ? TimeSpan.Zero : span;
	}

	// l'heure de l'attaque est passée : xana peut attaquer à tout moment
	public bool CanAttackAtAnyTime()
	{
		return actif && !isThereMissionSequencing() && SavedPreferences.xanaInitiativeLevel.currentValue > 0 && VarG.fictionalTime >= prochaineAttaque;
	}

	// chance d'attaquer à cet essai, plus grande avec l'initiative
	public bool AskXanaAttackEnabled()
	{
		return !attaqueCeTour && UnityEngine.Random.Range(0, 100) < SavedPreferences.xanaInitiativeLevel.currentValue * 5;
	}

	public bool MeetConditionIntrusion()
	{
		return AskXanaAttackEnabled() && Tour.isThereActive("xana") == false;
	}

	// essai d'attaque pendant que le temps passe : vrai si une attaque a été lancée
	public bool TryAttackWhileWaiting()
	{
		if (!MeetConditionIntrusion())
		{
			return false;
		}
		attaqueCeTour = true;
		activerTourRandom(-1, true, true, false);
		return true;
	}

	public bool __BB_OBFUSCATOR_15()
	{
		return TryAttackWhileWaiting();
	}

	public override void updateTimer()
	{
		// en temps normal (hors attente), xana tente sa chance en moyenne toutes les dix secondes
		if (enabled && CanAttackAtAnyTime() && !hasTourActive() && tourPrepare == -1)
		{
			if (UnityEngine.Random.Range(0f, 1f) < Time.deltaTime / 10f)
			{
				TryAttackWhileWaiting();
			}
		}
		// préférence xanaRandomMonster : xana envoie un monstre harceler un guerrier, au plus une fois par minute de temps fictif
		if (actif && enabled && !isThereMissionSequencing() && SavedPreferences.xanaRandomMonster.currentValue > 0 && VarG.fictionalTime >= prochainHarcelement)
		{
			prochainHarcelement = VarG.fictionalTime.AddMinutes(1);
			harceler();
		}
	}

	// heure fictive du prochain envoi d'un monstre harceleur
	private DateTime prochainHarcelement;
	// les monstres de surface que xana envoie harceler
	private static readonly string[] monstresHarceleurs = { "kankrelat", "krabe", "block", "frolion", "megatank", "tarentule" };

	// un monstre apparaît à une tour du secteur d'un guerrier virtualisé hors des tours et va le harceler, tant qu'aucun des
	// monstres de xana n'en harcèle un
	private void harceler()
	{
		List<LyokoGuide> cibles = new List<LyokoGuide>();
		foreach (LyokoGuide lg in LyokoGuide.liste)
		{
			if (lg.recyclable) continue;
			if (lg.camp == this && (lg.savedOrderType == Order.harass || lg.harcelerWhichLG != string.Empty)) return;
			Territoire t = lg.GetTerritoire();
			if (lg.lgType == LgTypes.LyokoGuerrier && !lg.inTour && !lg.en_combatEnCours && t != null && t.tType == TerritoireType.surface && !t.getIndispo()) cibles.Add(lg);
		}
		if (cibles.Count == 0)
		{
			return;
		}
		LyokoGuide cible = cibles[UnityEngine.Random.Range(0, cibles.Count)];
		Territoire secteur = cible.GetTerritoire();
		LyokoGuide monstre = LyokoGuide.create(monstresHarceleurs[UnityEngine.Random.Range(0, monstresHarceleurs.Length)], CRDManager.c(secteur, UnityEngine.Random.Range(1, secteur.listeTours.Count + 1)), 0, true);
		monstre.GiveHarassOrder(cible);
	}

	// xana réagit à un guerrier qu'il contrôle en attaquant dès que possible
	public void responsePresenceLG()
	{
		if (actif)
		{
			prochaineAttaque = VarG.fictionalTime;
		}
	}

	//----------------------------------------------------------------- état des attaques

	// anim : attaque en préparation (code XANA) ; normal : tour active ; particular : attaque terrestre en cours
	public bool isOrAimsTo_Attack(bool anim, bool normal, bool particular)
	{
		if (anim && (tourPrepare != -1 || ActionsF.xanaCode.IsOpen(false)))
		{
			return true;
		}
		if (normal && hasTourActive())
		{
			return true;
		}
		return particular && hasAttaqueActive();
	}

	public bool hasAttaqueActive()
	{
		foreach (AttaqueTour attaque in AttaqueTour.liste)
		{
			if (!attaque.recyclable && attaque.tourLink != null && attaque.tourLink.IsActivatedBy(nom))
			{
				return true;
			}
		}
		return false;
	}

	public bool hasActiveAttack()
	{
		return hasAttaqueActive();
	}

	public bool isAttaqueEnCours()
	{
		return hasAttaqueActive();
	}

	public bool isAttacking()
	{
		return isOrAimsTo_Attack(true, true, true);
	}

	public bool __BB_OBFUSCATOR_19()
	{
		return isAttacking();
	}

	public bool __BB_OBFUSCATOR_29()
	{
		return isAttacking();
	}

	public bool __BB_OBFUSCATOR_68()
	{
		return isAttacking();
	}

	public bool __BB_OBFUSCATOR_73()
	{
		return isAttacking();
	}

	public bool __BB_OBFUSCATOR_85()
	{
		return isAttacking();
	}

	public bool hasAttackOfType(TypeAttaque type)
	{
		foreach (AttaqueTour attaque in AttaqueTour.liste)
		{
			if (!attaque.recyclable && attaque.typeAttaque == type)
			{
				return true;
			}
		}
		return false;
	}

	// une attaque ponctuelle (météore, surcharge de centrale) est en cours
	public bool hasAPowerPowerActive()
	{
		foreach (AttaqueTour attaque in AttaqueTour.liste)
		{
			if (!attaque.recyclable && !attaque.continousEarthDamages)
			{
				return true;
			}
		}
		return false;
	}

	// une mission pilote les attaques de xana
	public bool isThereMissionSequencing()
	{
		return VarG.ModeMission;
	}

	//----------------------------------------------------------------- lancement des attaques

	public override void activerTour(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (numTour < 0 || numTour >= Tour.liste.Count)
		{
			return;
		}
		Tour tour = Tour.getByID(numTour);
		if (tour.isKo() || tour.getIndispo())
		{
			return;
		}
		attaquesForcees[numTour] = forcedAttaque;
		if (tour.IsActivatedBy(nom))
		{
			// tour déjà tenue : l'attaque est renforcée
			energyManager.SendTo(tour.energieProfile, DepensesEnergy.tour.maintien / 2, true);
			if (tour.attaqueTour != null)
			{
				tour.creer_renforcer_Attaque(this, forcedAttaque);
			}
		}
		else
		{
			energyManager.SendTo(tour.energieProfile, DepensesEnergy.tour.maintien, true);
		}
		ResetAttackTime();
	}

	// prépare l'attaque ; sans immediat elle attend la fin de la fenêtre du code XANA
	public void lancerAttaque(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		if (immediat)
		{
			activerTour(numTour, true, forcedAttaque);
			return;
		}
		tourPrepare = numTour;
		attaquePreparee = forcedAttaque;
		ActionsF.xanaCode.Execution(false);
	}

	public void __BB_OBFUSCATOR_30(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		lancerAttaque(numTour, immediat, forcedAttaque);
	}

	public void __BB_OBFUSCATOR_83(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		lancerAttaque(numTour, immediat, forcedAttaque);
	}

	public void __BB_OBFUSCATOR_86(int numTour = 0, bool immediat = false, TypeAttaque forcedAttaque = TypeAttaque.nothing)
	{
		lancerAttaque(numTour, immediat, forcedAttaque);
	}

	// lance l'attaque préparée (ou une au hasard si rien n'est préparé)
	public void DoAttack()
	{
		if (tourPrepare != -1)
		{
			int numTour = tourPrepare;
			TypeAttaque type = attaquePreparee;
			tourPrepare = -1;
			attaquePreparee = TypeAttaque.nothing;
			activerTour(numTour, true, type);
		}
		else
		{
			activerTourRandom(-1, true, true, false);
		}
	}

	/// <summary>
	/// Activates a random free tower: in sector idTerritoire when it names an available surface
	/// sector, else in any available one. With avecAttaqueTerrestre the tower starts an earth attack
	/// chosen from the preferences; forcer also takes a tower while xana already holds one.
	/// </summary>
	public void activerTourRandom(int idTerritoire, bool immediat, bool avecAttaqueTerrestre, bool forcer)
	{
		if (!forcer && hasTourActive())
		{
			return;
		}
		List<Tour> candidates = new List<Tour>();
		foreach (Tour tour in Tour.liste)
		{
			if (tour.isKo() || tour.getIndispo() || !tour.IsActivatedBy("lyoko") || tour.GetTerritoire() == null)
			{
				continue;
			}
			Territoire t = tour.GetTerritoire();
			if (t.getIndispo() || t.tType != TerritoireType.surface)
			{
				continue;
			}
			if (idTerritoire >= 0 && idTerritoire < Territoire.liste.Count && t.Id != idTerritoire)
			{
				continue;
			}
			candidates.Add(tour);
		}
		if (candidates.Count == 0)
		{
			return;
		}
		Tour choisie = candidates[UnityEngine.Random.Range(0, candidates.Count)];
		lancerAttaque(choisie.ID_universel, immediat, avecAttaqueTerrestre ? choisirAttaque() : TypeAttaque.nothing);
	}

	public void activerTourAleatoire(int idTerritoire, bool immediat, bool avecAttaqueTerrestre, bool forcer)
	{
		activerTourRandom(idTerritoire, immediat, avecAttaqueTerrestre, forcer);
	}

	public void activerTourMission(int idTerritoire, bool immediat, bool avecAttaqueTerrestre, bool forcer)
	{
		activerTourRandom(idTerritoire, immediat, avecAttaqueTerrestre, forcer);
	}

	public void declencherAttaque(int idTerritoire, bool immediat, bool avecAttaqueTerrestre, bool forcer)
	{
		activerTourRandom(idTerritoire, immediat, avecAttaqueTerrestre, forcer);
	}

	public void __BB_OBFUSCATOR_9(int idTerritoire, bool immediat, bool avecAttaqueTerrestre, bool forcer)
	{
		activerTourRandom(idTerritoire, immediat, avecAttaqueTerrestre, forcer);
	}

	// une tour vient de passer à xana : son attaque terrestre démarre
	public void actAtActivation(Tour tour)
	{
		TypeAttaque type;
		if (!attaquesForcees.TryGetValue(tour.ID_universel, out type) || type == TypeAttaque.nothing)
		{
			type = choisirAttaque();
		}
		attaquesForcees.Remove(tour.ID_universel);
		if (type != TypeAttaque.nothing)
		{
			tour.creer_renforcer_Attaque(this, type);
		}
	}

	public void __BB_OBFUSCATOR_24(Tour tour)
	{
		actAtActivation(tour);
	}

	// tirage d'une attaque terrestre, pondérée par le niveau de chaque préférence d'attaque
	private TypeAttaque choisirAttaque()
	{
		List<TypeAttaque> tirage = new List<TypeAttaque>();
		ajouterAttaque(tirage, TypeAttaque.HumanXanatif, SavedPreferences.xanaHumanXanatif.currentValue);
		ajouterAttaque(tirage, TypeAttaque.NonHumanXanatif, SavedPreferences.xanaNonHumanXanatif.currentValue);
		ajouterAttaque(tirage, TypeAttaque.Meteore, SavedPreferences.xanaMeteore.currentValue);
		ajouterAttaque(tirage, TypeAttaque.PowerPlantOverload, SavedPreferences.xanaPowerPlantOverload.currentValue);
		ajouterAttaque(tirage, TypeAttaque.WeatherDisaster, SavedPreferences.xanaWeatherDisaster.currentValue);
		if (tirage.Count == 0)
		{
			return TypeAttaque.nothing;
		}
		return tirage[UnityEngine.Random.Range(0, tirage.Count)];
	}

	private static void ajouterAttaque(List<TypeAttaque> tirage, TypeAttaque type, int niveau)
	{
		for (int i = 0; i < niveau; i++)
		{
			tirage.Add(type);
		}
	}

	//----------------------------------------------------------------- pouvoirs

	// xana trouble l'ADN du guerrier virtualisé, échangé ou mêlé avec celui du précédent scanné s'il est encore virtualisé
	public static void manipulateDNA_whenVirt(string nomScan, string lastScan)
	{
		LyokoGuerrier lg = LyokoGuerrier.getByName(nomScan);
		if (lg == null)
		{
			return;
		}
		LyokoGuerrier precedent = (lastScan != nomScan && LyokoGuerrier.isLyokoGuerrier(lastScan)) ? LyokoGuerrier.getByName(lastScan) : null;
		if (precedent != null && precedent.isVirt())
		{
			DnaModes[] paires = { DnaModes.exchange, DnaModes.melange, DnaModes.confusion };
			LyokoGuerrierUtilities.dna_setStateMultiple(paires[UnityEngine.Random.Range(0, paires.Length)], lg, precedent);
		}
		else
		{
			lg.dna_setState(DnaModes.manquant, true);
		}
	}

	// monstres créés par une case spéciale du labyrinthe de Carthage
	public void CreateMonsters_ForMaze(bool isKey, Vector3 pos)
	{
		LyokoGuide.create("rampant", CRDManager.c(VarG.carthage, pos), isKey ? 2 : 0, false);
	}
}
