public class Config
{
	public int quality;
	public int motionBlur;
	public int subtitles;
	public int voicesLangage;
	/// <summary>
	/// Unlike the volumes, which default to 80, camera sensitivity and the unset ints below start
	/// at zero.
	/// </summary>
	public int camSensibility = 0;
	public int langageID;
	public int autoConnexionLyoko;
	public int autoConnexionCoeurVirtuel;
	public int lyokoOnStartup;
	public int mazeOnStartup;
	public int garageSkidOnStartup;
	public int skidbladnirOnStartup;
	public int costumesSeason123;
	public int franzHopperAlive;
	//Personnages debloqués
	public int aelitaOnStartup;
	public int oddOnStartup;
	public int ulrichOnStartup;
	public int yumiOnStartup;
	public int williamOnStartup;
	public int lyokoTeamOnStartup; // Team de lyoko debloquée
	//Personnage en cours
	public int aelitaOnLyoko;
	//Evenements
	public int earthTroubles;
	public int dnaFusion;
	public int matercodeCarthage;
	public int diaryDecyphered;
	//Attaques xana au début?
	public int xanaAttackOnStartup;
	//Initiative Level
	public int xanaInitiativeLevel;
	//Attaques xana debloquées
	public int xanaRandomMonster;
	public int xanaMilitaryLaserSat;
	public int xanaMeteore;
	public int xanaHumanXanatif;
	public int xanaNonHumanXanatif;
	public int xanaPowerPlantOverload;
	public int xanaZombification;
	public int xanaWeatherDisaster;
	public int xanaElectricSphere;
	public int xanaToxicGaz;
	public int xanaPoltergeist;
	public int xanaMonsterMat;
	//CostumeX/VirtX attaques debloquées
	public int xanaDnaManipulation;
	public int xanaVirtManipulation;
	public int xanaVehicleManipulation;
	//Elements Lyoko
	public int xanaGarageAttacks;
	public int xanaSectorAttacks;
	public int xanaCoreAttacks;
	//Monstres Marins
	public int xanaSeaMonsterQuantity;
	public int xanaScyphozoaXanafie;
	public int xanaScyphozoaSteal;
	public int xanaScyphozoaDrain;
	public int xanaGuardianUse;
	public int xanaPolymorphUse;
	public int xanaKolossusUse;
	public int xanaKalamarUse;
	//Multiplayer
	public int xanaFirewall;
	public int xanaDigitalSeaRise;
	public int xanaDoubleTower;
	public int xanaReplikaQuantity;
	public int musicVolume = 80;
	public int sfxVolume = 80;
	public int voiceVolume = 80;
	//Holomap
	public int holomapNoise;
	//Difficulty
	public int difficultyLevel;
	//Other
	public int countdownDesign;
	public int firstlaunchFinished;
	public int tutoOnboardingFinished;
	public int tutoCommandsFinished;
	public int tutoCamMapFinished;
	public int tutoOldCommandsFinished;
	public int lastDeletedNewsID;
	public int totalGamesPlayed;
	/// <summary>
	/// Starts empty rather than null, so a command never set is still saved as an entry.
	/// </summary>
	public string F1command = string.Empty;
	public string F2command = string.Empty;
	public string F3command = string.Empty;
	public string F4command = string.Empty;
	public string F5command = string.Empty;
	public string F6command = string.Empty;
	public string F7command = string.Empty;
	public string F8command = string.Empty;

	/// <summary>
	/// Builds the saved list of whole-number settings by reflection, so a field's place in the list
	/// is set by its place among the public int fields. chargerValuesFromXML hands entry i to
	/// LevelPreference.liste[i], so the int fields keep the order in which SavedPreferences
	/// registers its preferences.
	/// </summary>
	public System.Collections.Generic.List<int> getIntList()
	{
		System.Reflection.FieldInfo[] fs = GetType().GetFields();
		System.Collections.Generic.List<int> temp = new System.Collections.Generic.List<int>();
		foreach (System.Reflection.FieldInfo fi in fs)
		{
			// Only exact Int32 fields are kept, so the eight command strings and any field of
			// another type never appear in this list.
			if (fi.FieldType == typeof(System.Int32))
			{
				int i = (int)fi.GetValue(this);

				temp.Add(i);
			}
		}

		return temp;
	}
	/// <summary>
	/// The commands are listed by hand, always eight entries from F1 to F8, so a new command field
	/// must be added here as well as declared.
	/// </summary>
	public System.Collections.Generic.List<string> getStringList()
	{
		System.Collections.Generic.List<string> res = new System.Collections.Generic.List<string>();
		
		res.AddRange(new string[] {F1command, F2command, F3command, F4command, F5command, F6command, F7command, F8command});

		return res;
	}
}
