/*
 * Holds a table of interface text keyed by the rowIds enumeration. Each key's numeric value is the
 * index of its row in the Rows list, and each WordsRow carries that key's text in six languages.
 * Callers reach the one shared table through Words.Instance, then fetch a row by enum value or by
 * the member's name, which Enum.Parse turns into the same number. A row's text for one language
 * comes from GetStringData with a two-letter column code. Lookups never compare keys, so Rows must
 * be filled in exactly the enum's declaration order before any lookup can return the right row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	public sealed partial class Words : IGoogle2uDB
	{
		/// <summary>
		/// Members take the values 0, 1, 2 and so on in declaration order, and those values are
		/// used directly as Rows indices. Inserting, removing or reordering a member shifts the
		/// index of every later member, so the list's contents must change in step. With 782
		/// members, the list needs 782 entries for every key to resolve.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// First member, value 0, so it maps to Rows[0]; the next member, commandFalse, maps to
			/// Rows[1].
			/// </summary>
			commandenonEntrer,
			commandFalse,
			commandeInutilisable,
			commandeInutilisableJEU,
			commandeInutilisableMISSION,
			procedure,
			procCorresp,
			notransport,
			virt,
			tour,
			territoire,
			mvoice,
			ouvert,
			fermé,
			closing,
			deja,
			dejaMater,
			dejaScan,
			dejaScanVirt,
			dejaReadyForDevirt,
			isInDevirt,
			autreScan,
			complete,
			disconnect,
			connect,
			missing,
			ciblePlural,
			cible,
			init,
			noinit,
			activ,
			desactiv,
			dispo,
			indispo,
			indispoTourSps,
			indispoVersion,
			annuler,
			annulerV,
			commencer,
			terminer,
			selected,
			selection,
			found,
			notfound,
			locked,
			unlocked,
			localisee,
			verbelocaliser,
			verbeutilise,
			enCours,
			ctt3,
			OuvreF,
			CloseF,
			bloqueEntreMonde,
			IDphoneReconnu,
			inversClim,
			cooldownBonus,
			pasTourReperee,
			tourActivePar,
			razScanSave,
			razScanProgress,
			nosectordisplay,
			retour,
			retourP,
			noInternetConnexion,
			cannotRevirtYet,
			virtWithIssues,
			useShortcut_toDisplayHelp,
			displayValues,
			mission_restart,
			mission_next,
			mission_resultats,
			mission_resultat_win,
			resultats,
			gametime,
			mostKilledMonster,
			virtTotal,
			nbXanatif,
			nbDexanatif,
			timelineCreated,
			rebootCaused,
			anomalyCaused,
			lgPerdu,
			lostLG,
			dnaFusionComplete,
			favoritesSector,
			favoriteLG,
			frontiereRescue,
			mission_menu,
			menuprincipal,
			gameOver_dataStolen,
			gameOver_explosion,
			gameOver_xanaClefsLyoko,
			gameOver_meteorite,
			gameOver_spectre,
			gameOver_aelitaXanafied,
			gameOver_lyokoCore,
			overvCannotBeMat_ProtectedSpace,
			letVehicleOutside,
			nomreadme,
			campaignmode,
			customgame,
			quickgame,
			help,
			backToHelpCategories,
			medias,
			configurationGenerale,
			configurationTeam,
			configurationXanaLyoko,
			configurationXanaEarth,
			operatorSc,
			othergames,
			about,
			siteOfficiel,
			videos,
			noreponse,
			perduF,
			materCodeShut,
			materCode,
			fullscreenonoff,
			fullscreen,
			difficulty,
			countdownDesign,
			aucun,
			aucun_fem,
			low,
			low_fem,
			normal,
			normal_fem,
			high,
			high_fem,
			veryhigh,
			veryhigh_fem,
			easy,
			hard,
			askQuit,
			oui,
			non,
			quitter,
			quitterp,
			startGame,
			codeTerreOblig,
			connexionLyokoauto,
			connexionCarthageauto,
			autosps,
			aelitaOnLyoko,
			costumes,
			costumechoix_0,
			costumechoix_1,
			xanatified,
			aelitaOnStartup,
			oddOnStartup,
			ulrichOnStartup,
			yumiOnStartup,
			williamOnStartup,
			lyokoTeamOnStartup,
			williamXana,
			franzHopperAlive,
			lyokoOnStartup,
			mazeOnStartup,
			garageSkidOnStartup,
			skidbladnirOnStartup,
			earthTroubles,
			dnaFusion,
			matercodeCarthage,
			diaryDecyphered,
			xanaAttackOnStartup,
			xanaInitiativeLevel,
			xanaReactivity,
			xanaRandomMonster,
			xanaDnaManipulation,
			xanaVirtManipulation,
			xanaVehicleManipulation,
			xanaMonsterQuantity,
			xanaReplikaQuantity,
			xanaEarthAttacks,
			xanaSectorAttacks,
			xanaCoreAttacks,
			xanaGarageAttacks,
			xanaSeaMonsterQuantity,
			xanaScyphozoaXanafie,
			xanaScyphozoaSteal,
			xanaScyphozoaDrain,
			xanaGuardianUse,
			xanaPolymorphUse,
			xanaKolossusUse,
			xanaKalamarUse,
			xanaFirewall,
			xanaDigitalSeaRise,
			xanaDoubleTower,
			saison,
			configtype,
			configgeneral,
			configxana,
			preferences,
			options,
			inventory,
			custom,
			aleatoire,
			peDesactiv,
			peActiv,
			sousTitre,
			mapping,
			controlUp,
			controlDown,
			controlRight,
			controlLeft,
			controlInteract,
			controlInventory,
			pressToAssign,
			resetToDefaultMapping,
			quickControl,
			initTerminer,
			desactiverPE,
			aelitaException,
			devirtmaxAtteint,
			noVirtDevirtImp,
			estEntréTour,
			estArriveLimite,
			unlockProgress,
			controlLeave,
			lyokog,
			monstres,
			lyokoguerriers,
			noVirt,
			noScann,
			scanBlocage,
			scandeBlocage,
			scanIndispo,
			majIdentifiants,
			erreurCoord,
			valuesError,
			crd,
			transfsave,
			transfimpo,
			notransf,
			scannEnCours,
			scanner,
			scanned,
			transferV,
			scanV,
			virtV,
			infront,
			Mperdu,
			Mmater,
			Mdemater,
			pasVirt,
			pasMater,
			saveTransf,
			errorNoVirtZone,
			virtCible,
			objDesactiveTour,
			objLastChanceRTTP,
			dnaFusedError,
			invalidateCodeCrypto,
			manqueEnergieNeeder_appel,
			controle,
			totalTime,
			totalFictionalTime,
			adesactiver,
			empecheXana,
			valeurIncorrecte,
			fAnomalieActiv,
			fAnomalieDesactiv,
			procTransfImpo,
			procDevirtEnCours,
			fTransitionOpen,
			phoneNotOpen,
			MdejaConducteur,
			localInit,
			localImpo,
			localTerm,
			rechercheEnCours,
			search,
			fermetureIndispo,
			redimensionneIndispo,
			reducImpo,
			agrandImpo,
			progIndispo,
			foncIndispo,
			erreurRVLPsec,
			countdownDiffVirtImpo,
			diffVirtNoRef,
			fastdevirt,
			secondes,
			recherchePhone,
			affichagePetro,
			brouillagePhone,
			debrouillagePhone,
			desactiverInhib,
			inhibDejaDesactives,
			impoInhibActifs,
			isEnRoute,
			arriveUsine,
			indispoCond,
			toucheConfig,
			controleSatPasOuvert,
			controleSatDejaDebloq,
			bloquerperso,
			blocageBus,
			viensUsine,
			retourneUsine,
			isIndispo,
			isIndispoFactoryScanners,
			isIndispoMission,
			inhibiteurs,
			dna_confusion,
			dna_melange,
			dna_bugEarthCode,
			dna_manquant,
			dna_exchange,
			dna_fusion,
			dna_repair,
			earthCode_repair,
			needTheOtherLGAffected,
			needsAnalyze,
			dnaExchangeLimit,
			dataBeingRetrieved,
			dnaBeingRepaired,
			dnaBeingExchanged,
			bugEarthCodeBeingFixed,
			dna_Repaired,
			earthCode_Repaired,
			earthCode,
			dna_bugEarthCodeFix,
			progression,
			decryptage,
			LGmanqueMelangeADN,
			protectionInhib,
			tourADN_pas_adapt,
			pasDansTour,
			tourKoImpo,
			tropPassagers,
			connexionSite,
			newVersionAV,
			NOnewVersionAV,
			connexionEchec,
			erreurMat_generic,
			erreurMat_passage,
			erreurMat_upTour,
			upVcalibrage,
			uneSeuleRechargeFleches,
			devirtImpoParalyser,
			ImpoXanatif,
			ImpoInconscient,
			ImpoTransporteur,
			ImpoAdn,
			cloneErreur,
			cloneErreur2,
			cloneCreate,
			cloneDoCreate,
			cloneForGuardian,
			cloneTempsEcouler,
			cloneIA,
			cloneSelect,
			cloneMove,
			connexionLyoko,
			autoConnexionLyoko,
			autoConnexionCoeurVirtuel,
			attackUnavailable,
			blocChute,
			blocPassagerSur,
			blocConduitPar,
			blocConfusion,
			blocGel,
			blocXanaControl,
			blocSuperSmoke,
			blocParalysie,
			blocTransporteur,
			blocAttendsDevirt,
			blocInconscient,
			blocInElevator,
			blocExchangeDNA,
			blocWaitExchangeDNA,
			alreadyOccupiedExchange,
			alreadyOccupiedRepair,
			blocWaitForOtherLG_DNA,
			blocRepairsDNA,
			blocRetrieveData,
			blocDecypherDiary,
			blocEnterCodeLyoko,
			blocRunningAway,
			blocUtiliseInterface,
			cancelCorrection,
			cancelExchange,
			stopRetrieveData,
			stopDecryptDiary,
			rassemblementAC,
			lockAC,
			sortirT,
			sortirC,
			entrerT,
			entrerL,
			entrerC,
			useInterface,
			useTunnel,
			stopInterface,
			activerClef,
			extremeTerritoire,
			coreIsUnderAttack,
			coreContainsMonsters,
			noLwSelected,
			noTowerSelected,
			towerActivationNeeded,
			noScannerAvailable,
			noScannerSelected,
			depowerScannerImpoPeople,
			powerScanner,
			depowerScanner,
			territoireDejaCree,
			manqueEnergieProgOFF,
			energieRestante,
			pasAssezEnergie,
			configTransfertTour,
			noEnergyToRecup,
			transmissionMode,
			injection,
			extraction,
			planifReconstruction,
			ImpoplanifReconstructionAbsente,
			debutReconstructionLyoko,
			reconstr,
			configConsoleCodeImpo,
			decryptDejaEffect,
			aucuneTourForDecrypt,
			journalPasPret,
			doubleActivationImpo,
			xanadesactive,
			tour_control_SansAelita,
			intelligence,
			idUniversel,
			limitedAccess,
			passage,
			affReseauImpo,
			devMortelle,
			devMortelle1,
			connexionLyokoNeeded,
			impoInDestruct,
			impomonterVehicule_carTour,
			impomonterVehicule_carBougeTour,
			vehiculesTousPris,
			backUpVehicle,
			backUpVehicleDESCR,
			descendre,
			monter,
			countdownStopped,
			mazeStarted,
			mazeClosing,
			mazeResolved,
			mazeIsClosing,
			estArriveClef,
			activeClef,
			clefImpo,
			estArriveInterface,
			interrompreInterface,
			connexionInterface,
			interruptionInterface,
			terminerInterface,
			impoInterfaceUtilisation,
			carthageVirtLimit,
			tourSuperscan_noConnect_Carthage,
			codesADNvol,
			codesADNvolSuite,
			codesADNrecupere,
			tunneldef,
			tunnelpasdef,
			ouvertArenaImpo,
			ouvertImpossibleCouloir,
			ouvertImpossibleLabyrinthe,
			fermeAutoFconnexioncvLink,
			tourutilisee,
			materCodesObtained,
			programNotCompiledBefore,
			timeleft,
			kiwi_help,
			kiwi_news,
			kiwi_forumfr,
			kiwi_fb,
			kiwi_ask,
			kiwi_videos,
			kiwi_faq,
			kiwi_bugreport,
			loading,
			creerPar,
			credits_createdBy,
			credits_basedOn,
			credits_thanksBeta,
			credits_thanksTranslators,
			credits_thanksAnonymous,
			credits_thanksSpecial,
			credits_staffCL,
			credits_voice,
			newspage,
			facebookpage,
			trailer,
			socialNetwork,
			quality,
			motionBlur,
			subtitles,
			voicesLangage,
			camSensibility,
			holomapNoise,
			musicVolume,
			sfxVolume,
			voiceVolume,
			audio,
			alarmSet,
			alarmCanNotBeOver,
			resetAll,
			screenFolder,
			screenshot,
			fermeImpoDevirtEnCours,
			fermeTransportImpo,
			fermeTransportAuto,
			fermeLinkAuto,
			transpImpoSurface,
			transpImpoCarthage,
			noSurfaceSectorAvailable,
			ADNstate_supersmoke,
			ADNstate_poison,
			ADNstate_gel,
			ADNstate_confus,
			ADNstate_triplicata,
			state_inconscient,
			supervitesseImpo,
			supervitesse,
			conducteur,
			passager,
			pasapas,
			victoire,
			defaite,
			egalite,
			combat,
			attenteTour,
			attenteCombat,
			debutCombat,
			tempsCombat,
			codeLyoko,
			codeEarth,
			retrieveData,
			decypherDiary,
			connectData,
			analyzeDNA,
			exchangeDNA,
			repairDNA,
			repairEarthCode,
			dnaAnalyzed,
			notSafeOut,
			destroySector,
			envoyerVisuel,
			envoyerVisuel_description,
			reloadAP,
			reloadAP_description,
			envoyerVisuel_unstableMovement,
			envoyerVisuel_unstableUnconscious,
			visuelAelitaImpo,
			decryptDejaStart,
			materialiserCocon,
			materialiserCocon_description,
			materialiserPlateforme,
			materialiserPlateforme_description,
			modeAutoDefense,
			modeAutoDefense_description,
			devImpoAelita,
			testDejaCommencer,
			changeS,
			monterT,
			descendreT,
			trackLost,
			emplacements,
			entities,
			overvehicule,
			strategies,
			avoidfights,
			actions,
			noAction,
			exeAction,
			agirTourImpoIsKo,
			manqueAP,
			manqueChargement,
			actionPoint,
			healPoint,
			devierAtk,
			att_normale_name,
			att_puissante_name,
			att_massive_name,
			att_speciale_name,
			att_normale_description,
			att_puissante_description,
			att_massive_description,
			att_normale_aelita,
			att_massive_aelita,
			att_speciale_aelita,
			att_speciale_aelita_description,
			att_normale_odd,
			att_massive_odd,
			att_speciale_odd,
			att_speciale_odd_description,
			att_normale_ulrich,
			att_massive_ulrich,
			att_speciale_ulrich,
			att_speciale_ulrich_description,
			att_normale_yumi,
			att_massive_yumi,
			att_speciale_yumi,
			att_speciale_yumi_description,
			att_normale_william,
			att_massive_william,
			att_speciale_william,
			att_speciale_william_description,
			att_normale_krabe,
			att_massive_krabe,
			att_speciale_krabe,
			att_normale_kankrelat,
			att_massive_kankrelat,
			att_normale_megatank,
			att_massive_megatank,
			att_normale_frolion,
			att_massive_frolion,
			att_normale_block,
			att_massive_block,
			att_speciale_block,
			att_normale_tarentule,
			att_massive_tarentule,
			att_normale_manta,
			att_puissante_manta,
			att_massive_manta,
			att_normale_manta_noire,
			att_massive_manta_noire,
			att_normale_rampant,
			att_massive_rampant,
			att_normale_kolosse,
			att_puissante_kolosse,
			att_massive_kolosse,
			att_speciale_kolosse,
			att_normale_franz,
			att_puissante_franz,
			att_massive_franz,
			att_speciale_franz,
			att_speciale_franz_description,
			comboUltime,
			comboUltimeDESCR,
			comboDegats,
			coupCritique,
			bonusDegats,
			sacrifice,
			sacrificeDESCR,
			noTowerActionOnFollow,
			stopFollow2,
			rttpTooClose,
			lastAttackNotResolved,
			puissanceSpectre,
			etatSpectre,
			etat1Spectre,
			etat2Spectre,
			etat3Spectre,
			seuilDegats,
			spectredetect,
			tooMuchDamages,
			damagesIndispo,
			xanaMIB,
			xanaTeacher,
			xanaStudent,
			xanaCriminal,
			xanaCrows,
			xanaRats,
			xanaWolves,
			xanaHornets,
			xanaMonsterMat,
			xanaMilitaryLaserSat,
			xanaMeteore,
			xanaHumanXanatif,
			xanaNonHumanXanatif,
			xanaPolymorphicClone,
			xanaPoltergeist,
			xanaZombification,
			xanaWeatherDisaster,
			xanaElectricSphere,
			xanaClouds,
			xanaToxicGaz,
			xanaMagneticFieldOverload,
			xanaPowerPlantOverload,
			editionSpeciale,
			tvClassic,
			tvMeteore,
			tvWeatherDisaster,
			tvElectricSphere,
			tvToxicGaz,
			tvPowerPlantOverload,
			tvMIB,
			tvTeacher,
			tvStudent,
			tvCriminal,
			tvCrows,
			tvWolves,
			tvRats,
			tvHornets,
			tvLyokomonsters,
			tvMilitaryLaserSat,
			tvMagneticFieldOverload,
			tvPaco,
			tvCanteen,
			tvPills,
			tvJournal,
			tvFoot,
			tvWeather,
			tvMoney,
			tvConcert,
			tvFiremen,
			tvPolice,
			tvPhones,
			tvForest,
			tvFood,
			tvTrainStation,
			tvHospital,
			tvBus,
			tvSwimmingPool,
			tvSpace,
			tvStreets,
			attackInProgress,
			xanaCanAttack,
			follower,
			destination,
			stopFollow,
			blocageInfo,
			blocageInfoBase,
			liberation,
			phoneBlock_chantage,
			phoneBlock_heuredecolle,
			phoneBlock_potdecolle,
			phoneBlock_convocation,
			phoneBlock_sortiescolaire,
			phoneBlock_partVacances,
			phoneBlock_corveesmaison,
			oneWordPowerPlant,
			earthAttackMinimum,
			progressionlog,
			forum,
			quitConfirm,
			autoDiary,
			hint,
			loadingComplete,
			clickToContinue,
			targetUnreacheable,
			coeur,
			domeBridge,
			domeVoid,
			domeBridge_old,
			domeVoid_old,
			garageSkid,
			arena,
			clef,
			coreLyoko_old,
			core,
			coreLyoko,
			coreDown,
			interfaceXana,
			poleSud,
			poleNord,
			elevator,
			elevatorMoving,
			elevatorLocked,
			elevatorDoor_AlreadyInUse,
			doorAreOpened,
			elevatorAlreadyAtLevel,
			tunnelTerritoire,
			newVersion,
			newPictures,
			newVideo,
			newArticle,
			english,
			french,
			italian,
			spanish,
			portuguese,
			polish,
			en,
			fr,
			it,
			es,
			pt,
			/// <summary>
			/// Last member, value 781, so it resolves only when the list holds at least 782 rows.
			/// </summary>
			pl
		}

		/// <summary>
		/// Returns the single shared table. The table is built when NestedWords is first touched,
		/// which happens on the first read of this property.
		/// </summary>
		public static Words Instance
		{
			get
			{
				return Words.NestedWords.instance;
			}
		}

		/// <summary>
		/// Resolves a member name to a row. Enum.Parse is case-sensitive, so "oui" matches but
		/// "OUI" does not, and it also accepts a numeric string such as "1", read as value 1.
		/// ArgumentNullException and ArgumentOutOfRangeException both derive from
		/// ArgumentException. The catch therefore covers an unknown name, a null name and an index
		/// past the end of Rows, and each case logs the same message and returns null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow result = null;
			try
			{
				// The parsed member is cast to its number, so "commandFalse" gives 1 and reads
				// Rows[1].
				result = this.Rows[(int)Enum.Parse(typeof(Words.rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				// Logging does not stop execution; the caller receives null and has to check for
				// it before use.
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		/// <summary>
		/// Indexes Rows by the member's value without parsing anything. Only KeyNotFoundException
		/// is caught here. List&lt;T&gt; reports an index outside its range with
		/// ArgumentOutOfRangeException, which this catch does not handle, so that exception reaches
		/// the caller.
		/// </summary>
		public IGoogle2uRow GetGenRow(Words.rowIds in_RowID)
		{
			IGoogle2uRow result = null;
			try
			{
				result = this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				// Concatenating the boxed enum writes its member name, giving a message such as
				// "commandFalse not found: " followed by the exception text.
				Debug.LogError(string.Concat(new object[]
				{
					in_RowID,
					" not found: ",
					ex.Message
				}));
			}
			return result;
		}

		/// <summary>
		/// Same lookup as the enum overload of GetGenRow, but typed as WordsRow, so callers can
		/// read the language fields without a cast. The same catch rule applies: only
		/// KeyNotFoundException is handled.
		/// </summary>
		public WordsRow GetRow(Words.rowIds in_RowID)
		{
			WordsRow result = null;
			try
			{
				result = this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException ex)
			{
				Debug.LogError(string.Concat(new object[]
				{
					in_RowID,
					" not found: ",
					ex.Message
				}));
			}
			return result;
		}

		/// <summary>
		/// String overload that returns the concrete row type. Parsing and the exceptions caught
		/// match the string overload of GetGenRow, and any caught failure logs and returns null.
		/// </summary>
		public WordsRow GetRow(string in_RowString)
		{
			WordsRow result = null;
			try
			{
				result = this.Rows[(int)Enum.Parse(typeof(Words.rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		/// <summary>
		/// No file holds this sheet's rows, so the list is empty and every lookup logs the key and
		/// returns null.
		/// </summary>
		public List<WordsRow> Rows = new List<WordsRow>();

		/// <summary>
		/// Holds the lazily built singleton. Because the class has an explicit static constructor,
		/// the runtime runs it once, just before the first access to a member of this class. As a
		/// result, the table is not created until Instance is read.
		/// </summary>
		private class NestedWords
		{
			internal static readonly Words instance;

			static NestedWords()
			{
				// The new table starts with an empty Rows list; nothing in this constructor adds
				// rows.
				Words.NestedWords.instance = new Words();
			}
		}
	}

	/// <summary>
	/// One row of the Words sheet: the key and its text in fr, en, es, pl, pt and it.
	/// </summary>
	[Serializable]
	public class WordsRow : IGoogle2uRow
	{
		/// <summary>
		/// Stores each language's text with leading and trailing white space removed. The key
		/// argument is accepted but not kept, so a row does not know its own key and is identified
		/// only by its position in Words.Rows. Every text argument must be non-null, since Trim is
		/// called on each one and a null would throw before the row is built.
		/// </summary>
		public WordsRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		/// <summary>
		/// Selects one language's text by an exact, case-sensitive column code. Any other code,
		/// including "EN" or null, matches no case and returns string.Empty rather than null.
		/// </summary>
		public string GetStringData(string colID)
		{
			// Default value returned when no case below matches the code.
			string result = string.Empty;
			switch (colID)
			{
			case "fr":
				result = this._fr;
				break;
			case "en":
				result = this._en;
				break;
			case "es":
				result = this._es;
				break;
			case "pl":
				result = this._pl;
				break;
			case "pt":
				result = this._pt;
				break;
			case "it":
				result = this._it;
				break;
			}
			return result;
		}

		/// <summary>
		/// These are public fields, so they are part of what gets serialized with the row. The
		/// constructor stores them already trimmed, but a direct assignment to a field skips that
		/// trimming.
		/// </summary>
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
	}
}
