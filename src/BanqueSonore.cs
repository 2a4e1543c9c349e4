using DG.Tweening;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

/// <summary>
/// Central sound bank holding every music and effect clip and the audio sources that play them; the
/// static helpers reach it through Instance.
/// </summary>
public class BanqueSonore : MonoBehaviour
{
	/// <summary>
	/// Set in Awake to the most recent instance; static helpers such as muteMenuBruitages read it,
	/// so calling them before any BanqueSonore has awoken throws a NullReferenceException.
	/// </summary>
	public static BanqueSonore Instance;

	// Token: 0x04000B5D RID: 2909
	public AudioMixer mainAudioMixer;

	// Token: 0x04000B5E RID: 2910
	public AudioSource sourceBruitagesMenu;

	// Token: 0x04000B5F RID: 2911
	public AudioSource sourceBruitagesInterface;

	// Token: 0x04000B60 RID: 2912
	public AudioSource sourceWholeGame;

	// Token: 0x04000B61 RID: 2913
	public AudioSource sourceMusic;

	// Token: 0x04000B62 RID: 2914
	public AudioSource sourceElevatorLoop;

	// Token: 0x04000B64 RID: 2916
	public AudioClip scannerOuverture;

	// Token: 0x04000B65 RID: 2917
	public AudioClip scannerFermeture;

	// Token: 0x04000B66 RID: 2918
	public AudioClip pointerClick;

	// Token: 0x04000B67 RID: 2919
	public AudioClip ffxChest;

	// Token: 0x04000B6A RID: 2922
	public AudioClip elevatorPushButtonBox;

	// Token: 0x04000B6B RID: 2923
	public AudioClip elevatorPasswordBox;

	// Token: 0x04000B6D RID: 2925
	public AudioClip elevatorOpenBox;

	// Token: 0x04000B6E RID: 2926
	public AudioClip chairTurn;

	// Token: 0x04000B6F RID: 2927
	public AudioClip rttp_orange;

	// Token: 0x04000B70 RID: 2928
	public AudioClip rttp_blue;

	// Token: 0x04000B71 RID: 2929
	public AudioClip rttp;

	// Token: 0x04000B73 RID: 2931
	public AudioClip elevator_startMove;

	// Token: 0x04000B74 RID: 2932
	public AudioClip elevator_loopMove;

	// Token: 0x04000B75 RID: 2933
	public AudioClip elevator_endMove;

	// Token: 0x04000B77 RID: 2935
	public AudioClip elevator_doorSlide;

	// Token: 0x04000B79 RID: 2937
	public AudioClip factory_doorOpen;

	// Token: 0x04000B7A RID: 2938
	public AudioClip factory_shutter;

	// Token: 0x04000B7B RID: 2939
	public AudioClip holomapActivated;

	// Token: 0x04000B7C RID: 2940
	public AudioClip holomapDeactivated;

	// Token: 0x04000B7D RID: 2941
	public AudioClip hololighterActivated;

	// Token: 0x04000B7E RID: 2942
	public AudioClip hololighterDeactivated;

	// Token: 0x04000B7F RID: 2943
	public AudioClip musicMenuScene;

	// Token: 0x04000B80 RID: 2944
	public AudioClip musicIntroScene;

	// Token: 0x04000B81 RID: 2945
	public AudioClip musicFlashback;

	// Token: 0x04000B82 RID: 2946
	public AudioClip musicFactoryCool;

	// Token: 0x04000B83 RID: 2947
	public AudioClip sonResultReussi;

	// Token: 0x04000B84 RID: 2948
	public AudioClip sonResultGameOver;

	// Token: 0x04000B87 RID: 2951
	public AudioClip sonCategoryChoice;

	// Token: 0x04000B88 RID: 2952
	public AudioClip sonCategoryChoiceLG;

	// Token: 0x04000B89 RID: 2953
	public AudioClip sonUpperButton;

	// Token: 0x04000B8A RID: 2954
	public AudioClip sonTakeScreenshot;

	// Token: 0x04000B8B RID: 2955
	public AudioClip sonKadikeonButton;

	// Token: 0x04000B8C RID: 2956
	public AudioClip sonBarreTransfertButton;

	// Token: 0x04000B8D RID: 2957
	public AudioClip sonBarreTransfertSlideIn;

	// Token: 0x04000B8E RID: 2958
	public AudioClip sonBarreTransfertSlideOut;

	// Token: 0x04000B8F RID: 2959
	public AudioClip sonCarteScanConfirm;

	// Token: 0x04000B90 RID: 2960
	public AudioClip sonCarteScanVirt;

	// Token: 0x04000B91 RID: 2961
	public AudioClip sonCarteScanDevirt;

	// Token: 0x04000B92 RID: 2962
	public AudioClip carteScanAppearTransition;

	// Token: 0x04000B93 RID: 2963
	public AudioClip sonFirewall;

	// Token: 0x04000B94 RID: 2964
	public AudioClip sonEnergyMonte;

	// Token: 0x04000B95 RID: 2965
	public AudioClip sonEnergyDescend;

	// Token: 0x04000B96 RID: 2966
	public AudioClip sonEnergyTransfertZoom;

	// Token: 0x04000B97 RID: 2967
	public AudioClip sonFrontiereCharge;

	// Token: 0x04000B98 RID: 2968
	public AudioClip sonFrontiereConfirm;

	// Token: 0x04000B99 RID: 2969
	public AudioClip sonLyokoGuideBip;

	// Token: 0x04000B9A RID: 2970
	public AudioClip sonLyokoGuideChute;

	// Token: 0x04000B9B RID: 2971
	public AudioClip sonXanaCode;

	// Token: 0x04000B9C RID: 2972
	public AudioClip sonXanaTakeControl;

	// Token: 0x04000B9D RID: 2973
	public AudioClip sonInitInterface;

	// Token: 0x04000B9E RID: 2974
	public AudioClip sonHelpKiwiBark;

	// Token: 0x04000B9F RID: 2975
	public AudioClip sonIntroBtnConfirm;

	// Token: 0x04000BA0 RID: 2976
	public AudioClip sonFenetreMinimiser;

	// Token: 0x04000BA1 RID: 2977
	public AudioClip sonFenetreMaximiser;

	// Token: 0x04000BA2 RID: 2978
	public AudioClip sonFenetreReduire;

	// Token: 0x04000BA3 RID: 2979
	public AudioClip sonFenetreAgrandir;

	// Token: 0x04000BA4 RID: 2980
	public AudioClip sonButtonSatWeb;

	// Token: 0x04000BA5 RID: 2981
	public AudioClip sonOuvertureSatWeb;

	// Token: 0x04000BA6 RID: 2982
	public AudioClip sonFermetureSatWeb;

	// Token: 0x04000BA7 RID: 2983
	public AudioClip sonOuvertureSupers;

	// Token: 0x04000BA8 RID: 2984
	public AudioClip sonFermetureSupers;

	// Token: 0x04000BA9 RID: 2985
	public AudioClip sonOuverturePhone;

	// Token: 0x04000BAA RID: 2986
	public AudioClip sonFermeturePhone;

	// Token: 0x04000BAB RID: 2987
	public AudioClip sonPhoneDisplayList;

	// Token: 0x04000BAC RID: 2988
	public AudioClip sonPhoneHideList;

	// Token: 0x04000BAD RID: 2989
	public AudioClip sonPhoneBip1;

	// Token: 0x04000BAE RID: 2990
	public AudioClip sonPhoneBip2;

	// Token: 0x04000BAF RID: 2991
	public AudioClip sonPhoneBip3;

	// Token: 0x04000BB0 RID: 2992
	public AudioClip sonPhoneBip4;

	// Token: 0x04000BB1 RID: 2993
	public AudioClip sonPhoneBip5;

	// Token: 0x04000BB2 RID: 2994
	public AudioClip sonPhoneBip6;

	// Token: 0x04000BB3 RID: 2995
	public AudioClip sonMvoiceNext;

	// Token: 0x04000BB4 RID: 2996
	public AudioClip sonMvoiceSelected;

	// Token: 0x04000BB5 RID: 2997
	public AudioClip sonMvoiceLoop;

	// Token: 0x04000BB6 RID: 2998
	public AudioClip sonPhoneCallFollower;

	// Token: 0x04000BB7 RID: 2999
	public AudioClip sonPhoneStartFollow;

	// Token: 0x04000BB8 RID: 3000
	public AudioClip sonPhoneStopFollow;

	// Token: 0x04000BB9 RID: 3001
	public AudioClip sonPhoneLiberateBlip;

	// Token: 0x04000BBA RID: 3002
	public AudioClip sonOuvertureLecteurCD;

	// Token: 0x04000BBB RID: 3003
	public AudioClip sonFermetureLecteurCD;

	// Token: 0x04000BBC RID: 3004
	public AudioClip sonOuvertureAnomalie;

	// Token: 0x04000BBD RID: 3005
	public AudioClip sonOuvertureFenetre;

	// Token: 0x04000BBE RID: 3006
	public AudioClip sonFermetureFenetre;

	// Token: 0x04000BBF RID: 3007
	public AudioClip sonRebootShutdown;

	// Token: 0x04000BC0 RID: 3008
	public AudioClip sonRebootRelance;

	// Token: 0x04000BC1 RID: 3009
	public AudioClip sonRebootCharge;

	// Token: 0x04000BC2 RID: 3010
	public AudioClip sonRebootDistorsion;

	// Token: 0x04000BC3 RID: 3011
	public AudioClip sonRebootWave;

	// Token: 0x04000BC4 RID: 3012
	public AudioClip journalFH_decryptAudio_confirm;

	// Token: 0x04000BC5 RID: 3013
	public AudioClip journalFH_decryptAudio_letterMoves;

	// Token: 0x04000BC6 RID: 3014
	public AudioClip journalFH_decryptAudio_moveBox;

	// Token: 0x04000BC7 RID: 3015
	public AudioClip journalFH_decryptAudio_zoom;

	// Token: 0x04000BC8 RID: 3016
	public AudioClip sonJournalJ_headAppear;

	// Token: 0x04000BC9 RID: 3017
	public AudioClip filesJ_fileAppear;

	// Token: 0x04000BCA RID: 3018
	public AudioClip sonjournalFranzDecrypt_unlockCadenas;

	// Token: 0x04000BCB RID: 3019
	public AudioClip sonjournalFranzDecrypt_unlockCadenas2;

	// Token: 0x04000BCC RID: 3020
	public AudioClip sonJournalFH_decryptOpen;

	// Token: 0x04000BCD RID: 3021
	public AudioClip sonJournalFH_openButLocked;

	// Token: 0x04000BCE RID: 3022
	public AudioClip sonJournalFH_zoomCode;

	// Token: 0x04000BD1 RID: 3025
	public AudioClip sonJournalFH_revelationFichiers;

	// Token: 0x04000BD2 RID: 3026
	public AudioClip sonJournalFH_zoomFichiers;

	// Token: 0x04000BD3 RID: 3027
	public AudioClip sonJournalFH_openFile;

	// Token: 0x04000BD4 RID: 3028
	public AudioClip sonJournalFH_openFileLocked;

	// Token: 0x04000BD5 RID: 3029
	public AudioClip sonSuperscan_UpTower;

	// Token: 0x04000BD7 RID: 3031
	public AudioClip sonSuperscan_DownTower;

	// Token: 0x04000BD9 RID: 3033
	public AudioClip sonMenuBtnSelect;

	// Token: 0x04000BDA RID: 3034
	public AudioClip sonMenuBtnRetour;

	// Token: 0x04000BDB RID: 3035
	public AudioClip sonMenuBtnOptionSelect;

	// Token: 0x04000BDC RID: 3036
	public AudioClip scannerIndivLoad;

	// Token: 0x04000BDD RID: 3037
	public AudioClip sonDevirtScanners;

	// Token: 0x04000BDE RID: 3038
	public AudioClip sonConfirmSector;

	// Token: 0x04000BDF RID: 3039
	public AudioClip sonTransfChoixFin;

	// Token: 0x04000BE0 RID: 3040
	public AudioClip sonTransfDebut;

	// Token: 0x04000BE1 RID: 3041
	public AudioClip sonTransfChoixLost;

	// Token: 0x04000BE2 RID: 3042
	public AudioClip sonTransfEnd;

	// Token: 0x04000BE3 RID: 3043
	public AudioClip sonComCardQTE;

	// Token: 0x04000BE4 RID: 3044
	public AudioClip sonComCardChoose;

	// Token: 0x04000BE5 RID: 3045
	public AudioClip sonComCardConfirm;

	// Token: 0x04000BE6 RID: 3046
	public AudioClip sonComCardSlideIn;

	// Token: 0x04000BE7 RID: 3047
	public AudioClip sonComCardSlideOut;

	// Token: 0x04000BE9 RID: 3049
	public AudioClip sonComCardDismiss;

	// Token: 0x04000BEB RID: 3051
	public AudioClip sonCombatCarteTourne;

	// Token: 0x04000BEC RID: 3052
	public AudioClip sonCombatCarteTourne360;

	// Token: 0x04000BED RID: 3053
	public AudioClip sonCombatSacrifice;

	// Token: 0x04000BEE RID: 3054
	public AudioClip sonCombatTourSupp;

	// Token: 0x04000BEF RID: 3055
	public AudioClip sonCombatCarteDeplacement;

	// Token: 0x04000BF0 RID: 3056
	public AudioClip sonCombatCarteDeplacementXana;

	// Token: 0x04000BF1 RID: 3057
	public AudioClip sonCombatCarteEngagement;

	// Token: 0x04000BF2 RID: 3058
	public AudioClip sonCombatCarteEngagementXana;

	// Token: 0x04000BF3 RID: 3059
	public AudioClip sonCombatCarteDesengagement;

	// Token: 0x04000BF4 RID: 3060
	public AudioClip sonCombatCarteDesengagementXana;

	// Token: 0x04000BF5 RID: 3061
	public AudioClip sonCombatCarteSelection;

	// Token: 0x04000BF6 RID: 3062
	public AudioClip sonCarteVirtuelleTourne;

	// Token: 0x04000BF7 RID: 3063
	public AudioClip elevator2D_levelChange;

	// Token: 0x04000BF8 RID: 3064
	public AudioClip elevator2D_lock;

	// Token: 0x04000BF9 RID: 3065
	public AudioClip elevator2D_unlock;

	// Token: 0x04000BFA RID: 3066
	public AudioClip elevator2D_focus;

	// Token: 0x04000BFB RID: 3067
	public AudioClip elevator2D_unfocus;

	// Token: 0x04000BFC RID: 3068
	public AudioClip sonFCharge;

	// Token: 0x04000BFD RID: 3069
	public AudioClip sonFConfirm;

	// Token: 0x04000BFE RID: 3070
	public AudioClip sonMissionConditionOK;

	// Token: 0x04000BFF RID: 3071
	public AudioClip sonMissionEtapeOK;

	// Token: 0x04000C00 RID: 3072
	public AudioClip sonEnter;

	// Token: 0x04000C01 RID: 3073
	public AudioClip sonConfigToucheF;

	// Token: 0x04000C02 RID: 3074
	public AudioClip superscanBip;

	// Token: 0x04000C03 RID: 3075
	public AudioClip superscanRecherche;

	// Token: 0x04000C04 RID: 3076
	public AudioClip superscanRechercheStart;

	// Token: 0x04000C05 RID: 3077
	public AudioClip superscanFound;

	// Token: 0x04000C06 RID: 3078
	public AudioClip superscanPreAlarm;

	// Token: 0x04000C07 RID: 3079
	public AudioClip sonTour_priseDeControleAdverse;

	// Token: 0x04000C08 RID: 3080
	public AudioClip sonTourDesactivation;

	// Token: 0x04000C09 RID: 3081
	public AudioClip sonConsoleCodeInit;

	// Token: 0x04000C0A RID: 3082
	public AudioClip sonLocateBip;

	// Token: 0x04000C0B RID: 3083
	public AudioClip sonCibleOver;

	// Token: 0x04000C0C RID: 3084
	public AudioClip sonBipaAlerteOvervehicle;

	// Token: 0x04000C0D RID: 3085
	public AudioClip sonOvervMater;

	// Token: 0x04000C0E RID: 3086
	public AudioClip sonOvervDemater;

	// Token: 0x04000C0F RID: 3087
	public AudioClip sonVirt;

	// Token: 0x04000C10 RID: 3088
	public AudioClip sonVirtDiffered;

	// Token: 0x04000C11 RID: 3089
	public AudioClip citymapGyroBip;

	// Token: 0x04000C12 RID: 3090
	public AudioClip citymapGyroSuperBip;

	// Token: 0x04000C13 RID: 3091
	public AudioClip cityMapPhoneBarAppear;

	// Token: 0x04000C14 RID: 3092
	public AudioClip cityMapPhoneAppear;

	// Token: 0x04000C15 RID: 3093
	public AudioClip cityMapZoom;

	// Token: 0x04000C16 RID: 3094
	public AudioClip cityMapUnzoom;

	// Token: 0x04000C17 RID: 3095
	public AudioClip cityMapZoom2;

	// Token: 0x04000C18 RID: 3096
	public AudioClip cityMapUnzoom2;

	// Token: 0x04000C19 RID: 3097
	public AudioClip sonDnaConfusionIntro;

	// Token: 0x04000C1A RID: 3098
	public AudioClip sonDnaMixIntro;

	// Token: 0x04000C1B RID: 3099
	public AudioClip sonDnaSpecialIntro;

	// Token: 0x04000C1C RID: 3100
	public AudioClip sonDnaAnalysisIntro;

	// Token: 0x04000C1D RID: 3101
	public AudioClip sonDnaMixSuite;

	// Token: 0x04000C1E RID: 3102
	public AudioClip sonDnaMixEnd;

	// Token: 0x04000C1F RID: 3103
	public AudioClip sonDnaAnalysisSuite;

	// Token: 0x04000C20 RID: 3104
	public AudioClip sonDnaAnalysisEnd_prb;

	// Token: 0x04000C21 RID: 3105
	public AudioClip sonDnaAnalysisEnd_ok;

	// Token: 0x04000C22 RID: 3106
	public AudioClip sonDnaMaterCodePasse;

	// Token: 0x04000C23 RID: 3107
	public AudioClip sonDnaMaterCodeMiniPasse;

	// Token: 0x04000C24 RID: 3108
	public AudioClip sonDnaExchangeBlip;

	// Token: 0x04000C25 RID: 3109
	public AudioClip sonDnaConfusionBlip;

	// Token: 0x04000C26 RID: 3110
	public AudioClip sonDnaFusionBlip;

	// Token: 0x04000C27 RID: 3111
	public AudioClip sonDnaCorrectionBlip;

	// Token: 0x04000C28 RID: 3112
	public AudioClip sonDnaIntroSupplement;

	// Token: 0x04000C29 RID: 3113
	public AudioClip sonDnaResolve;

	// Token: 0x04000C2A RID: 3114
	public AudioClip sonInhibitorsStart;

	// Token: 0x04000C2B RID: 3115
	public AudioClip sonInhibitorsStartAlreadyFix;

	// Token: 0x04000C2C RID: 3116
	public AudioClip sonInhibitorsCorrection;

	// Token: 0x04000C2D RID: 3117
	public AudioClip sonDiffVirtEnd;

	// Token: 0x04000C2E RID: 3118
	public AudioClip sonMaterAelitaEchec;

	// Token: 0x04000C2F RID: 3119
	public AudioClip sonMaterAelitaReussite;

	// Token: 0x04000C30 RID: 3120
	public AudioClip sonMaterAelitaTest;

	// Token: 0x04000C31 RID: 3121
	public AudioClip sonMaterAelitaConfirmBip;

	// Token: 0x04000C32 RID: 3122
	public AudioClip sonMaterAelitaConfirmSlide;

	// Token: 0x04000C33 RID: 3123
	public AudioClip sonSatControlDebloq;

	// Token: 0x04000C34 RID: 3124
	public AudioClip sonSatControlChoice;

	// Token: 0x04000C35 RID: 3125
	public AudioClip sonSatControlMove;

	// Token: 0x04000C36 RID: 3126
	public AudioClip sonSatPlanifZoom;

	// Token: 0x04000C37 RID: 3127
	public AudioClip sonSatPlanifMeteore;

	// Token: 0x04000C38 RID: 3128
	public AudioClip sonCryptoInit;

	// Token: 0x04000C39 RID: 3129
	public AudioClip sonCryptoBip;

	// Token: 0x04000C3A RID: 3130
	public AudioClip sonCryptoConfirm;

	// Token: 0x04000C3B RID: 3131
	public AudioClip sonCryptoConfirmCompleted;

	// Token: 0x04000C3C RID: 3132
	public AudioClip sonImmuMove;

	// Token: 0x04000C3D RID: 3133
	public AudioClip sonImmuCONFIRM;

	// Token: 0x04000C3E RID: 3134
	public AudioClip sonVisuelIdle;

	// Token: 0x04000C3F RID: 3135
	public AudioClip sonVisuelStartEnd;

	// Token: 0x04000C40 RID: 3136
	public AudioClip sonClimscIdle;

	// Token: 0x04000C41 RID: 3137
	public AudioClip sonClimscOn;

	// Token: 0x04000C42 RID: 3138
	public AudioClip sonClimscOff;

	// Token: 0x04000C43 RID: 3139
	public AudioClip sonSpectreEnd;

	// Token: 0x04000C44 RID: 3140
	public AudioClip sonReload;

	// Token: 0x04000C45 RID: 3141
	public AudioClip sonReloadCharge;

	// Token: 0x04000C46 RID: 3142
	public AudioClip sonTerminalButton;

	// Token: 0x04000C47 RID: 3143
	public AudioClip sonAnnexe;

	// Token: 0x04000C48 RID: 3144
	public AudioClip sonAnalyseSector;

	// Token: 0x04000C49 RID: 3145
	public AudioClip sonCharge;

	// Token: 0x04000C4A RID: 3146
	public AudioClip sonPauseStart;

	// Token: 0x04000C4B RID: 3147
	public AudioClip sonPauseReprise;

	// Token: 0x04000C4C RID: 3148
	public AudioClip sonConnectLyoko;

	// Token: 0x04000C4D RID: 3149
	public AudioClip sonConnectLyokoBoucle;

	// Token: 0x04000C4E RID: 3150
	public AudioClip sonConnectLyokoBip;

	// Token: 0x04000C4F RID: 3151
	public AudioClip sonDeconnectLyoko;

	// Token: 0x04000C50 RID: 3152
	public AudioClip sonClonageConfirm;

	// Token: 0x04000C51 RID: 3153
	public AudioClip sonScannerON;

	// Token: 0x04000C52 RID: 3154
	public AudioClip sonScannerOFF;

	// Token: 0x04000C53 RID: 3155
	public AudioClip sonScannerSELECT;

	// Token: 0x04000C54 RID: 3156
	public AudioClip bipReseauElectrique;

	// Token: 0x04000C55 RID: 3157
	public AudioClip bipReseauElectriqueInvert;

	// Token: 0x04000C56 RID: 3158
	public AudioClip sonMemoireInit;

	// Token: 0x04000C57 RID: 3159
	public AudioClip sonMemoireCalcul;

	// Token: 0x04000C58 RID: 3160
	public AudioClip sonMemoireEnd;

	// Token: 0x04000C59 RID: 3161
	public AudioClip sonPolymorphAudioClip;

	// Token: 0x04000C5A RID: 3162
	public AudioClip sonTunnelOpenCircle;

	// Token: 0x04000C5B RID: 3163
	public AudioClip sonTunnelSelect;

	// Token: 0x04000C5C RID: 3164
	public AudioClip sonTunnelZoom;

	// Token: 0x04000C5D RID: 3165
	public AudioClip sonTunnelUnzoom;

	// Token: 0x04000C5E RID: 3166
	public AudioClip sonTunnelBlip;

	// Token: 0x04000C5F RID: 3167
	public AudioClip sonCarthageSensors_ToBigger;

	// Token: 0x04000C61 RID: 3169
	public AudioClip sonCarthageSensors_Win;

	// Token: 0x04000C62 RID: 3170
	public AudioClip sonCarthageSensors_Fail;

	// Token: 0x04000C63 RID: 3171
	public AudioClip sonCarthageSensors_Zoom;

	// Token: 0x04000C64 RID: 3172
	public AudioClip sonCarthageSensors_Move;

	// Token: 0x04000C65 RID: 3173
	public AudioClip sonCarthageLabyrinthe;

	// Token: 0x04000C66 RID: 3174
	public AudioClip sonCarthageLabyrintheEnd;

	// Token: 0x04000C67 RID: 3175
	public AudioClip sonScipioBip;

	// Token: 0x04000C68 RID: 3176
	public AudioClip sonScipioConfirmation;

	// Token: 0x04000C69 RID: 3177
	public AudioClip sonScipioWheel;

	// Token: 0x04000C6A RID: 3178
	public AudioClip sonScipioEnd;

	// Token: 0x04000C6B RID: 3179
	public AudioClip sonScipioError;

	// Token: 0x04000C6C RID: 3180
	public AudioClip sonTransporterGrab;

	// Token: 0x04000C6D RID: 3181
	public AudioClip sonTransporterLand;

	// Token: 0x04000C6E RID: 3182
	public AudioClip sonShieldDown;

	// Token: 0x04000C6F RID: 3183
	public AudioClip sonEasterEggMenuAudioClip;

	// Token: 0x04000C70 RID: 3184
	public AudioClip sonMMenu;

	// Token: 0x04000C71 RID: 3185
	public AudioClip sonTir1;

	// Token: 0x04000C73 RID: 3187
	public AudioClip sonTirmegatank;

	// Token: 0x04000C74 RID: 3188
	public AudioClip musicJT;

	// Token: 0x06004170 RID: 16752 RVA: 0x00167900 File Offset: 0x00165D00
	public static void checkSuperC_noise()
	{
		// The hologram map refresh is only valid in the scene named "GameScene"; in any other
		// scene the call is skipped, so the check must stay before touching
		// RealWorldStage.instance, which is not reached outside that scene. The name comparison is
		// exact and case-sensitive.
		if (SceneManager.GetActiveScene().name == "GameScene")
		{
			// Assumes RealWorldStage.instance and its holoManager exist whenever GameScene is
			// active.
			RealWorldStage.instance.holoManager.Update_HoloMapInterfaceSound();
		}
	}

	/// <summary>
	/// Assigns the clip and starts the source. With fadeIn, the volume is first forced to 0 and
	/// then tweened to full volume over half a second; without it, the source keeps whatever volume
	/// it already had.
	/// </summary>
	public static void Play(AudioSource asource, AudioClip aclip, bool fadeIn = false)
	{
		// Replacing the clip on a source that is playing cuts off the previous sound, because one
		// AudioSource plays one clip at a time through Play.
		asource.clip = aclip;
		if (fadeIn)
		{
			// Volume must be zeroed before Play so the first frame is silent; setting it after
			// would let a short burst at the previous volume through.
			asource.volume = 0f;
			// DOFade tweens AudioSource.volume from its current value, 0 here, to 1 over 0.5
			// seconds. For example, a quarter of a second in, with the default ease, the volume is
			// partway to 1. The target is always 1, so any lower volume set on the source
			// beforehand is overwritten when fading in.
			asource.DOFade(1f, 0.5f);
		}
		// Play starts immediately while the fade tween runs alongside; the tween is not killed if
		// Play is called again, so a second fading call overlaps with the first.
		asource.Play();
	}

	/// <summary>
	/// Mutes (true) or unmutes (false) only the menu effects source; the other sources are left
	/// untouched. Muting keeps the source playing silently rather than stopping it.
	/// </summary>
	public static void muteMenuBruitages(bool a)
	{
		BanqueSonore.Instance.sourceBruitagesMenu.mute = a;
	}

	private void Awake()
	{
		// Last one to awaken wins; a second BanqueSonore in a loaded scene replaces the reference
		// without destroying the first.
		Instance = this;
	}

	// Called by the menu under another name; plays the clip as Play does.
	public static void __BB_OBFUSCATOR_9(AudioSource asource, AudioClip aclip, bool fadeIn = false)
	{
		Play(asource, aclip, fadeIn);
	}
}
