/*
 * Holds a fixed table of localized interface text: 143 keyed rows, each carrying one sentence in
 * six language columns (fr, en, es, pl, pt, it). The Sentences singleton builds every row once in
 * its private constructor, appending them in the exact order of the rowIds enumeration, so a row
 * is found by turning its enum value or parsed key name into a list index. Callers go through
 * Instance, pick a row with GetRow or GetGenRow, then read one language from it with
 * SentencesRow.GetStringData and a two-letter column code. The key array, the enumeration and the
 * sequence of Add calls are three parallel lists that must stay aligned, because a row does not
 * store its own key.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Google2u;


namespace Google2u {
 /// <summary>
 /// Implements IGoogle2uDB. The class is sealed and its only constructor is private, so the single
 /// instance is the one NestedSentences creates; every caller that goes through Instance reads the
 /// same Rows list.
 /// </summary>
 public sealed class Sentences : IGoogle2uDB {
    /// <summary>
    /// Key names by row position: rowNames[i] is the name of the rowIds member whose value is i and
    /// also the key passed to the i-th Add call. For example, rowNames[12] is "clickToStart",
    /// rowIds.clickToStart is 12, and the thirteenth Add builds the clickToStart row. No method in
    /// this class reads this array; lookups by name go through Enum.Parse on rowIds instead. Keep
    /// it in step with the enum whenever rows are added, removed or reordered.
    /// </summary>
    public string[] rowNames = { "texteIntro","texteIntro2","texteIntro3","texteRoom","texteRoom2","lyokoConquerorDESCR","lyokoWandererDESCR","lyokoVnDESCR","doctorwhoDESCR","disclaimer","legal","decryptIncomplete","clickToStart","creditsDESCR","authorDESCR","titreDESCR","customgameDESCR","quickgameDESCR","campaignmodeDESCR","aelitaOnLyokoDESCR","autoConnexionLyokoDESCR","autoConnexionCoeurVirtuelDESCR","lyokoOnStartupDESCR","operatorScDESCR","mazeOnStartupDESCR","garageSkidOnStartupDESCR","skidbladnirOnStartupDESCR","matercodeCarthageDESCR","diaryDecypheredDESCR","dnaFusionDESCR","xanaInitiativeLevelDESCR","xanaReactivityDESCR","xanaRandomMonsterDESCR","xanaAttackOnStartupDESCR","xanaMonsterMatDESCR","xanaEarthquakeDESCR","xanaMilitaryLaserSatDESCR","xanaMeteoreDESCR","xanaHumanXanatifDESCR","xanaNonHumanXanatifDESCR","xanaPolymorphicCloneDESCR","xanaPoltergeistDESCR","xanaZombificationDESCR","xanaWeatherDisasterDESCR","xanaElectricSphereDESCR","xanaToxicGazDESCR","xanaPowerPlantOverloadDESCR","xanaBusToNuclearPlantDESCR","xanaMonsterQuantityDESCR","xanaReplikaQuantityDESCR","xanaEarthAttacksDESCR","xanaSectorAttacksDESCR","xanaCoreAttacksDESCR","xanaGarageAttacksDESCR","xanaSeaMonsterQuantityDESCR","xanaScyphozoaXanafieDESCR","xanaScyphozoaStealDESCR","xanaScyphozoaDrainDESCR","xanaGuardianUseDESCR","xanaPolymorphUseDESCR","xanaKolossusUseDESCR","xanaKalamarUseDESCR","xanaFirewallDESCR","xanaDigitalSeaRiseDESCR","xanaDoubleTowerDESCR","xanaDnaManipulationDESCR","xanaBugVehiclesDESCR","xanaVirtManipDESCR","aelitaOnStartupDESCR","oddOnStartupDESCR","ulrichOnStartupDESCR","yumiOnStartupDESCR","williamOnStartupDESCR","lyokoTeamOnStartupDESCR","williamXanaDESCR","franzHopperAliveDESCR","earthTroublesDESCR","costumesDESCR","resetAllDESCR","screenFolderDESCR","motionBlurDESCR","subtitlesDESCR","voicesLangageDESCR","difficultyDESCR","countdownDesignDESCR","pleinEcranDESCR","configImpossible","commandesintro","comAssembleImpoReduite","holomapNoiseDESCR","timeBeforeXanaAttacksDESCR","timeBeforeRttpRebootDESCR","timeBeforeRevirtDESCR","waitTimeDESCR","hintLorrizo_0","hintLorrizo_1","hintLorrizo_2","hintLorrizo_3","hintLorrizo_4","hintAelita_0","hintAelita_1","hintAelita_2","hintAelita_3","hintAelita_4","hintYumi_0","hintYumi_1","hintYumi_2","hintYumi_3","hintYumi_4","hintUlrich_0","hintUlrich_1","hintUlrich_2","hintUlrich_3","hintUlrich_4","hintOdd_0","hintOdd_1","hintOdd_2","hintOdd_3","hintOdd_4","hintWilliam_0","hintWilliam_1","hintWilliam_2","hintWilliam_3","hintWilliam_4","hintFranz_0","hintFranz_1","hintFranz_2","hintFranz_3","hintFranz_4","hintJim_0","hintJim_1","hintJim_2","hintJim_3","hintJim_4","secret","clue_0","clue_1","gallerixRoom_presentation","gallerixRoom_quit","quickControlAsk","youCanChange","tabToChangeMode","escapeToQuit"};
    
    /// <summary>
    /// Maps each key to its position in Rows. The values run from 0 to 142 with no gaps, which is
    /// what lets the lookup methods cast a member straight to a list index. If a new member took
    /// value 5 and every later member moved up by one while the Add calls stayed as they are,
    /// rowIds.lyokoConquerorDESCR would become 6 and GetRow would hand back the lyokoWandererDESCR
    /// row. Enum.Parse matches these member names case-sensitively, so the spelling here is the
    /// spelling callers must pass as strings.
    /// </summary>
    public enum rowIds {
      /// <summary>
      /// Values 0 to 4 key the first five Add calls, the notice and room texts. Because the enum
      /// starts at 0, the first Add call must always be the texteIntro row.
      /// </summary>
      texteIntro = 0,
      texteIntro2 = 1,
      texteIntro3 = 2,
      texteRoom = 3,
      texteRoom2 = 4,
      /// <summary>
      /// Values 5 to 8 key the sixth to ninth Add calls. Their rows hold the longest texts in the
      /// table, with "$$" followed by a newline inside them; those inner characters survive the
      /// constructor's Trim, which only touches the two ends of a string.
      /// </summary>
      lyokoConquerorDESCR = 5,
      lyokoWandererDESCR = 6,
      lyokoVnDESCR = 7,
      doctorwhoDESCR = 8,
      /// <summary>
      /// Values 9 to 12 key the disclaimer, legal, decryptIncomplete and clickToStart rows. Their
      /// texts contain single "$" characters, which this file stores as they are and never
      /// interprets.
      /// </summary>
      disclaimer = 9,
      legal = 10,
      decryptIncomplete = 11,
      clickToStart = 12,
      /// <summary>
      /// Values 13 to 18 key short one-line descriptions whose names end in DESCR. The suffix is
      /// part of the name that Enum.Parse must match, so a string lookup for "creditsDESCR"
      /// succeeds while "credits" logs an error and returns null.
      /// </summary>
      creditsDESCR = 13,
      authorDESCR = 14,
      titreDESCR = 15,
      customgameDESCR = 16,
      quickgameDESCR = 17,
      campaignmodeDESCR = 18,
      /// <summary>
      /// Values 19 to 29 key descriptions of start-up toggles. Each value is also the row's list
      /// index, so GetRow(rowIds.aelitaOnLyokoDESCR) reads Rows[19].
      /// </summary>
      aelitaOnLyokoDESCR = 19,
      autoConnexionLyokoDESCR = 20,
      autoConnexionCoeurVirtuelDESCR = 21,
      lyokoOnStartupDESCR = 22,
      operatorScDESCR = 23,
      mazeOnStartupDESCR = 24,
      garageSkidOnStartupDESCR = 25,
      skidbladnirOnStartupDESCR = 26,
      matercodeCarthageDESCR = 27,
      diaryDecypheredDESCR = 28,
      dnaFusionDESCR = 29,
      /// <summary>
      /// Values 30 to 67 are 38 consecutive members that all carry the xana prefix, describing
      /// probability and quantity settings. Since they are contiguous,
      /// rowIds.xanaInitiativeLevelDESCR + k for k from 0 to 37 stays inside this block; for
      /// example, 30 + 5 = 35 is xanaEarthquakeDESCR.
      /// </summary>
      xanaInitiativeLevelDESCR = 30,
      xanaReactivityDESCR = 31,
      xanaRandomMonsterDESCR = 32,
      xanaAttackOnStartupDESCR = 33,
      xanaMonsterMatDESCR = 34,
      xanaEarthquakeDESCR = 35,
      xanaMilitaryLaserSatDESCR = 36,
      xanaMeteoreDESCR = 37,
      xanaHumanXanatifDESCR = 38,
      xanaNonHumanXanatifDESCR = 39,
      xanaPolymorphicCloneDESCR = 40,
      xanaPoltergeistDESCR = 41,
      xanaZombificationDESCR = 42,
      xanaWeatherDisasterDESCR = 43,
      xanaElectricSphereDESCR = 44,
      xanaToxicGazDESCR = 45,
      xanaPowerPlantOverloadDESCR = 46,
      xanaBusToNuclearPlantDESCR = 47,
      /// <summary>
      /// The two quantity entries, 48 and 49, sit in the middle of the probability entries. Any
      /// code that walks the block by value sees them in this order, not grouped by kind.
      /// </summary>
      xanaMonsterQuantityDESCR = 48,
      xanaReplikaQuantityDESCR = 49,
      xanaEarthAttacksDESCR = 50,
      xanaSectorAttacksDESCR = 51,
      xanaCoreAttacksDESCR = 52,
      xanaGarageAttacksDESCR = 53,
      xanaSeaMonsterQuantityDESCR = 54,
      xanaScyphozoaXanafieDESCR = 55,
      xanaScyphozoaStealDESCR = 56,
      xanaScyphozoaDrainDESCR = 57,
      xanaGuardianUseDESCR = 58,
      xanaPolymorphUseDESCR = 59,
      xanaKolossusUseDESCR = 60,
      xanaKalamarUseDESCR = 61,
      xanaFirewallDESCR = 62,
      xanaDigitalSeaRiseDESCR = 63,
      xanaDoubleTowerDESCR = 64,
      xanaDnaManipulationDESCR = 65,
      xanaBugVehiclesDESCR = 66,
      xanaVirtManipDESCR = 67,
      /// <summary>
      /// Values 68 to 73 key six rows whose text is a single "-" in every column. GetStringData on
      /// them returns "-", not an empty string.
      /// </summary>
      aelitaOnStartupDESCR = 68,
      oddOnStartupDESCR = 69,
      ulrichOnStartupDESCR = 70,
      yumiOnStartupDESCR = 71,
      williamOnStartupDESCR = 72,
      lyokoTeamOnStartupDESCR = 73,
      /// <summary>
      /// Values 74 to 85 key option descriptions. Index 85, pleinEcranDESCR, is the last DESCR
      /// entry before three message keys that have no suffix.
      /// </summary>
      williamXanaDESCR = 74,
      franzHopperAliveDESCR = 75,
      earthTroublesDESCR = 76,
      costumesDESCR = 77,
      resetAllDESCR = 78,
      screenFolderDESCR = 79,
      motionBlurDESCR = 80,
      subtitlesDESCR = 81,
      voicesLangageDESCR = 82,
      difficultyDESCR = 83,
      countdownDesignDESCR = 84,
      pleinEcranDESCR = 85,
      /// <summary>
      /// Values 86 to 88 key terminal and card messages rather than descriptions. Their names have
      /// no DESCR suffix, so string lookups must use these exact names.
      /// </summary>
      configImpossible = 86,
      commandesintro = 87,
      comAssembleImpoReduite = 88,
      /// <summary>
      /// Values 89 to 93 key four timing-related descriptions and the wait-button description. The
      /// block continues the numbering straight from 88, with no gap.
      /// </summary>
      holomapNoiseDESCR = 89,
      timeBeforeXanaAttacksDESCR = 90,
      timeBeforeRttpRebootDESCR = 91,
      timeBeforeRevirtDESCR = 92,
      waitTimeDESCR = 93,
      /// <summary>
      /// Values 94 to 133 are eight hint groups of five, contiguous and in the order Lorrizo,
      /// Aelita, Yumi, Ulrich, Odd, William, Franz, Jim. A group's k-th hint sits at its _0 value
      /// plus k; for example, hintOdd_2 is 114 + 2 = 116. The group starting at value b for group
      /// number g (counting from 0) follows b = 94 + 5 × g, so Jim, group 7, starts at 94 + 35 =
      /// 129.
      /// </summary>
      hintLorrizo_0 = 94,
      hintLorrizo_1 = 95,
      hintLorrizo_2 = 96,
      hintLorrizo_3 = 97,
      hintLorrizo_4 = 98,
      /// <summary>
      /// hintAelita_3 and hintAelita_4 (102 and 103) exist as keys even though their rows hold only
      /// "-". Keeping five slots per group preserves the base-plus-k arithmetic.
      /// </summary>
      hintAelita_0 = 99,
      hintAelita_1 = 100,
      hintAelita_2 = 101,
      hintAelita_3 = 102,
      hintAelita_4 = 103,
      hintYumi_0 = 104,
      hintYumi_1 = 105,
      hintYumi_2 = 106,
      hintYumi_3 = 107,
      hintYumi_4 = 108,
      hintUlrich_0 = 109,
      hintUlrich_1 = 110,
      hintUlrich_2 = 111,
      hintUlrich_3 = 112,
      hintUlrich_4 = 113,
      hintOdd_0 = 114,
      hintOdd_1 = 115,
      hintOdd_2 = 116,
      hintOdd_3 = 117,
      hintOdd_4 = 118,
      hintWilliam_0 = 119,
      hintWilliam_1 = 120,
      hintWilliam_2 = 121,
      hintWilliam_3 = 122,
      hintWilliam_4 = 123,
      hintFranz_0 = 124,
      hintFranz_1 = 125,
      hintFranz_2 = 126,
      hintFranz_3 = 127,
      hintFranz_4 = 128,
      /// <summary>
      /// All five Jim hints, 129 to 133, point at "-" placeholder rows. Filling them means editing
      /// those Add calls in place, without inserting new ones, so that the later indices do not
      /// move.
      /// </summary>
      hintJim_0 = 129,
      hintJim_1 = 130,
      hintJim_2 = 131,
      hintJim_3 = 132,
      hintJim_4 = 133,
      /// <summary>
      /// Values 134 to 142 key the last nine rows: the secret and its two clues, two gallery-room
      /// messages and four control prompts.
      /// </summary>
      secret = 134,
      clue_0 = 135,
      clue_1 = 136,
      gallerixRoom_presentation = 137,
      gallerixRoom_quit = 138,
      quickControlAsk = 139,
      youCanChange = 140,
      tabToChangeMode = 141,
      /// <summary>
      /// 142 is the highest value, so the constructor must add exactly 143 rows for every member to
      /// reach a row. Appending a key means adding a member with value 143, a name at the end of
      /// rowNames and an Add call after the escapeToQuit one.
      /// </summary>
      escapeToQuit = 142,
    }
    
    /// <summary>
    /// The table itself. The constructor fills it, and no other code in this class changes it
    /// afterwards. A row's position is its identity: SentencesRow does not keep its key, so Rows[i]
    /// is the row for rowIds value i only because the Add calls run in enum order. The list is
    /// public and mutable, so an outside Insert, RemoveAt or Sort would shift every later row away
    /// from its enum value.
    /// </summary>
    public List<SentencesRow> Rows = new List<SentencesRow>();
    
    /// <summary>
    /// Runs once, from NestedSentences' field initializer, and appends 143 rows in enum order. Each
    /// Add passes the key and then six texts in the column order fr, en, es, pl, pt, it.
    /// SentencesRow's constructor trims every text on the way in, so a stored value can differ from
    /// the literal only at its two ends.
    /// </summary>
    private Sentences() {
    // Index 0. The six text arguments bind positionally to __fr, __en, __es, __pl, __pt and __it,
    // so swapping two of them would swap what GetStringData returns for those two codes. Nothing
    // here checks that a string is actually in the language of its column.
    Rows.Add(new SentencesRow("texteIntro","Attention : ce fan-game n'est pas fini et est encore en proie à de nombreuses modifications. De nouvelles choses sont ajoutées à chaque version.","Warning: this fan-game is not finished, and is still under massive development. there's new and updated features in every version.","Atención: este juego hecho por fans no está terminado y está en desarrollo masivo. Hay varios cambios en cada versión.","Uwaga! Ta tworzona przez fanów gra jest nieukończona i wciąż rozwijana! W każdej kolejnej wersji pojawiają się nowości i aktualizowane są już istniejące elementy.","Aviso: Este jogo feito por fãs não está pronto, e ainda se encontra sobre constante desenvolvimento. Há novidades e atualizações de conteúdos em cada versão.","Attenzione: questo fan-game non è finito e sono previste numerose aggiunte. Ci sono novità in ogni versione."));
    // Index 1. The Italian literal begins with "\n". Trim removes it, so GetStringData("it")
    // returns text that starts directly with "Questa".
    Rows.Add(new SentencesRow("texteIntro2","Ce mode est indisponible dans cette version mais vous pouvez quand même apprendre à jouer avec la rubrique aide.","This mode is not available in this version but you can learn how to play with the help section.","Este modo no está disponible en esta versión pero puedes aprender a jugar en la sección de ayuda.","Ten tryb nie jest dostępny w tej wersji gry, ale możesz nauczyć się grać dzięki sekcji pomocy.","Este modo ainda não está disponível nesta versão, porém podes aprender a jogar na seção de ajuda.","\nQuesta modalità non è disponibile in questa versione, ma puoi imparare a giocare con la sezione di aiuto."));
    // Index 2. The Portuguese text has no final period while the others do; each column is stored
    // as given, and the class imposes no shared punctuation or format across columns.
    Rows.Add(new SentencesRow("texteIntro3","Merci de votre soutien et de votre patience.","Thanks for your support and patience.","Gracias por vuestro apoyo y paciencia.","Dziękujemy za wasze wsparcie i cierpliwość.","Obrigado por todo o teu apoio e paciência","Grazie per il vostro sostegno e la vostra pazienza."));
    // Index 3, reached by GetRow(rowIds.texteRoom). The apostrophes inside the French and Italian
    // literals need no escaping in a C# double-quoted string.
    Rows.Add(new SentencesRow("texteRoom","Cette salle secrète change à chaque version de l'IFSCL. Elle contient des éléments graphiques qui vous donneront un aperçu des versions futures de l'IFSCL.","This top-secret room changes in each version of the IFSCL. it contains exclusive graphical elements which will give you a first glance at future IFSCL versions.","Esta habitación supersecreta cambia en cada versión de IFSCL. Contiene elementos gráficos exclusivos que te darán una idea sobre las futuras versiones de IFSCL.","Ten super-tajny pokój zmienia się w każdej wersji IFSCL. Zawiera ekskluzywne materiały graficzne, które pokazują nowości planowane na przyszłe wersje gry.","Este quarto super-secreto muda a cada versão de IFSCL. Ele contém elementos gráficos exclusivos que lhe darão uma prévia de futuras versões do IFSCL.","Questa stanza top-secret cambia per ogni versione dell'IFSCL, contiene elementi grafici esclusivi che ti daranno un anteprima delle versioni future dell'IFSCL."));
    Rows.Add(new SentencesRow("texteRoom2","A votre tour maintenant ! Essayez de deviner comment chaque élément va être intégré dans les prochaines versions.","It's your turn now! Guess how each element will be displayed in the next versions.","¡Ahora te toca a ti! Adivina cómo se mostrarán estos elementos en las próximas versiones.","Twoja kolej! Zgadnij jak każdy element będzie wyglądać w nastepnej wersji gry!","É a sua vez agora! Adivinha como cada elemento será exibido nas próximas versões.","Ora è il tuo turno! Scopri come ogni elemento verrà visualizzato nelle prossime versioni."));
    // Index 5. The Spanish and Polish texts contain \" escapes, so the stored strings include
    // literal double-quote characters around the quoted word. Code that embeds these texts in
    // another quoted format has to handle them.
    Rows.Add(new SentencesRow("lyokoConquerorDESCR","Decouvrez un jeu de stratégie multijoueur et en 3D ! Vous contrôlez une entité de Xana, se battant contre une ou plusieurs autres entités, capable de virtualiser ses monstres mais également d’utiliser de nombreux programmes pour changer le cours de la bataille. Le but est de prendre le contrôle des différentes tours du territoire grâce à votre commandant, le Xanatifié William.","Discover a true 3D, online, real time strategy game! You control an 'entity' of Xana, fighting against other Xana entities that can virtualize monsters but also use a lot of softwares to change the course of battle. The goal is to take the control of sector's towers with your commander, William the xanafied.","¡Descubre un verdadero juego de estrategia en tiempo real en 3D y online! Controlarás una \"entidad\" de XANA, luchando contra otras \"entidades\" de XANA que pueden virtualizar monstruos, pero también usar un sinfín de programas para cambiar el curso de la batalla. El objetivo es tomar el control de las torres de los sectores con tu comandante, William xanificado.","Odkryj prawdziwą, trójwymiarową strategię czasu rzeczywistego online! Kontrolujesz \"wcielenie\" Xany, walcząc przeciwko innym wcieleniom, które potrafią wirtualizować potwory i używać oprogramowania zmieniającego przebieg walki! Celem jest przejęcie kontroli nad wieżami sektora z pomocą twojego sługi, sxanafikowanego WIlliama.","Descubra um verdadeiro jogo 3D, online e de estratégia em tempo real! Você controla uma 'entidade' de xana, lutar contra outras entidades de XANA que podem virtualizar monstros, mas use muitos outros programas que podem mudar o rumo da batalha. O objetivo do jogo é tomar o controle de todas as torres dos setores com o seu comandante, O xanaficado William.","Scopri un vero gioco 3D, online e di strategia in tempo reale! È possibile controllare un 'entità' di Xana, combattendo contro altre 'entità' di Xana che possono virtualizzare i mostri, ma anche usare un sacco di software per cambiare il corso della battaglia. L'obiettivo è quello di prendere il controllo di torri di settore con William xanificato."));
    Rows.Add(new SentencesRow("lyokoWandererDESCR","Fonçez à travers les territoires de Lyoko et du Cortex à travers ce jeu spécialement développé pour les téléphones Android! Débloquez les véhicules de la série et leurs pilotes, comparez vos scores et que le meilleur gagne!","Rush into Lyoko sectors and the cortex in this Android mobile game! Unlock vehicles and pilots, compare your highscores. It's time to earn your place on the virtual world!","¡Corre por los sectores de Lyoko y por Cortex en este juego móvil de Android! Desbloquea vehículos y pilotos y compara tus puntuaciones. ¡Es hora de ganarte tu lugar en el mundo virtual!","Ruszaj do sektorów Lyoko i Kory w tej grze na system Android! Odblokowuj pojazdy i pilotów, rywalizuj ze znajomymi. Czas znaleźć swoje miejsce w Wirtualnym Świecie!","Corra nos setores de Lyoko e no Cortex neste jogo para Android! Desbloqueie veículos e pilotos, compare suas pontuações. É hora de marcar sua presença no mundo virtual!","Corri nei settori di Lyoko e nel cortex in questo gioco per dispositivi android! Sblocca veicoli e piloti, confronta i tuoi punteggi. È il momento di guadagnare il tuo posto nel mondo virtuale!"));
    // Index 7. Each text contains "$$" followed by a newline in its middle. Trim leaves both
    // untouched because they are not at the ends, so the stored string still holds the embedded
    // line break.
    Rows.Add(new SentencesRow("lyokoVnDESCR","Cette boite à outils est faite pour que n'importe quel fan de code lyoko puisse créer sa propre fiction visuelle interactive facilement.$$\nPas besoin de compétence en code ou en graphismes, tout est livré dans une solution clef en main, avec de larges bases de données d'images et de tutoriaux. Le tout étant régulièrement mis à jour avec du nouveau contenu.$$\nCréez le jeu de vos rêves!","This game toolkit is made so that any fan of Code Lyoko can easily make its own code lyoko interactive visual novel!$$\nNo need for code or art skills, a large database of assets is ready for you and often updated with new content.$$\nAlong with a set of tutorials to help you creating the game of your dreams.","Estas herramientas están hechas para que cualquier fan de Código Lyoko pueda fácilmente crear sus propias novelas visuales interactivas.$$\nNo se requieren habilidades de programación o arte, una gran base de datos de archivos está ya lista para ti y es actualizada frecuentemente con nuevo contenido.$$\nA mayores, se complementa con una serie de tutoriales para ayudarte a crear el juego de tus sueños.","ten zestaw narzędzi do tworzenia został stworzony, aby każdy fan Kodu Lyoko mógł w łatwy sposób stworzyć swoją własną interaktywną opowieść wizualną w świecie Kodu Lyoko!$$\nNie potrzebujesz żadnych zdolności programistycznych ani artystycznych, duża baza gotowych elementów czeka na ciebie i jest często aktualizowana o nową treść.$$\nWraz z zestawem tutoriali pomoże ci stworzyć grę twoich marzeń.","Este kit de ferramentas foi feito para que qualquer fã de Code Lyoko possa criar facilmente sua própria visual série interativa de code lyoko.$$\nNão é necessário habilidades em códigos ou desenhos, pois uma ampla quantidade de coisas prontas para si são constantemente adicionadas e atualizadas com novos conteúdos.$$\nJunto com uma quantidade de tutoriais prontos para o ajudar a criar o jogo dos seus sonhos.","Questa serie di strumenti è fatta perché qualsiasi fan di Code Lyoko possa facilmente creare la propria storia di code lyoko interattiva$$\nNon sono necessarie conoscenze di programmazione o grafica, un grande database di risorse è pronto per te ed è spesso aggiornato con nuove risorse.$$\nInsieme ad una serie di tutorial per insegnarti a creare il tuo gioco."));
    // Index 8. The Spanish text ends with a space after the final period; Trim strips it, so the
    // stored Spanish value ends with "película.".
    Rows.Add(new SentencesRow("doctorwhoDESCR","Ce petit jeu 2D est basé sur le film du 50e anniversaire de la série Doctor Who.$$\nA travers de nombreuses scenettes, découvez des séquences de dialogues à choix multiples agrémentées de mini jeux, QTE et puzzles.$$\nVous pourrez également découvrir des scènes possédant des dialogues originaux et des scènes n'apparaissant pas dans le film.","this little 2D game is based on the 50th anniversary movie of the Doctor Who series.$$\nAcross multiples scenes, play minigames, QTE, puzzles and dialogs sequences with multiple choices.$$\nIt also contains original dialogs and scenes that never happen in the movie.","Este pequeño juego en 2D está basado en la película del 50 aniversario de la serie Doctor Who.$$\nViaja por múltiples escenarios, minijuegos, QTE, puzles y diálogos con múltiples elecciones.$$\nDescubre escenas y diálogos que nunca aparecieron en la película. ","Ta mała dwuwymiarowa gra jest oparta na filmie z serii Doctor Who wyprodukowanego z jej 50. rocznicy.$$\nOdgrywaj róźne sceny, graj w minigry, QTE, zagadki i sekwencje dialogów z wieloma wyborami.$$\nZawiera również orygnialne dialogi i sceny które nigdy nie pojawiły się w filmie.","Este pequeno jogo 2D é baseado no 50° aniversário do filme de seriado Doctor Who.$$\nAtravés de múltiplas cenas, jogo mini-games, eventos de duração rápida, quebra-cabeças e sequências de diálogos com múltipla escolha.$$\nTambém contém diálogos e cenas originais que nunca aconteceram no filme.","Questo piccolo gioco 2D è basato sul 50° film anniversario della serie Doctor Who.$$\nAttraverso diversi scenari, gioca ai minigiochi, QTE, puzzles e dialoghi con scelte multiple.$$\nContiene anche dialoghi originali e altri che non sono mai successi nel film."));
    // Index 9. A single "$" separates two sentences in each column. This file neither splits nor
    // replaces it, so any meaning it has comes from whatever code displays the text.
    Rows.Add(new SentencesRow("disclaimer","Ce jeu est en cours de développement. Le skidbladnir, les replikas, william, le mode histoire... et bien d'autres choses arriveront plus tard. $Merci pour votre patience et votre super soutien.","This game is under development. The skidbladnir, the replikas, william, the story mode and other stuff from the series will come later.$Thanks for your patience and awesome support.","Este juego aún se encuentra en desarrollo. El Skidbladnir, las Replikas, William, el modo historia y otros elementos de la serie serán añadidos más tarde.$Gracias por vuestra paciencia y gran apoyo.","Ta gra jest w trakcie tworzenia. Skidbladnir, repliki, william, tryb opowieści oraz inne funkcje znane z serialu zostaną dodane w przyszłych wersjach.$ Dzięki za wasze wspaniałe wsparcie i cierpliwość.","Este jogo ainda está em desenvolvimento. O Skidbladnir, as replikas, o William, o modo história e outra coisas do show virão mais tarde.$Obrigado pela tua paciência e o teu ótimo suporte.","Questo gioco è in via di sviluppo. La skid, le replike, william, la modalità storia e altre caratteristiche della serie saranno inserite in versioni future.$Grazie per la vostra pazienza e il meraviglioso supporto."));
    Rows.Add(new SentencesRow("legal","Ce jeu est fait par un fan, pour les fans, aucun profit commercial n'en est fait.$Les droits de la marque Code lyoko appartiennent à leurs propriétaires respectifs.","This is a fangame made by a fan for the fans, no commercial profit is made.$The rights from the code lyoko brand belongs to their respective owners.","Este juego está hecho por un fan para fans, sin ningún beneficio comercial.$Los derechos de propiedad de Código Lyoko pertenecen a sus respectivos dueños.","Ta gra jest tworzona przez fanów dla fanów, jej tworzenie nie przynosi mi żadnych zysków.$Wszelkie prawa do marki Code Lyoko należą do ich akutalnych posiadaczy.","Este é um jogo feito de fãs para fãs, sem fins lucrativos.$ Os direitos autorais de Code Lyoko pertencem aos seus respectivos donos.","Questo è un fangame fatto da un fan per i fan, non se ne ricava alcun profitto economico.$I diritti del brand code lyoko appartengono ai loro rispettivi proprietari."));
    // Index 11, one of the few lower-case texts. The stored strings keep their case exactly as
    // written, since only Trim is applied.
    Rows.Add(new SentencesRow("decryptIncomplete","decryptage incomplet : utilise aelita dans une tour de passage","decyphering not complete: use aelita in a way tower","desencriptación incompleto: utiliza a Aelita en una torre de paso","deszyfrowanie nieukończone: użyj aelity w wieży przejścia","descriptografia incompleta: utilize a Aelita em uma torre de passagem","decriptazione non completata: Aelita deve essere in una torre di passaggio"));
    // Index 12. This is the example row for the rowNames/enum/Add alignment: all three hold
    // clickToStart at position 12.
    Rows.Add(new SentencesRow("clickToStart","Cliquez sur l'écran pour commencer","Click on the screen to start","Haz clic en la pantalla para empezar","Kliknij w ekran aby rozpocząć","Clique na tela para começar","Clicca sullo schermo per iniziare"));
    Rows.Add(new SentencesRow("creditsDESCR","Affiche les crédits du jeu","Display the game's credits","Ver los créditos del juego","Wyświetl twórców gry","Visualizar os créditos do jogo","Visualizza i crediti del gioco"));
    Rows.Add(new SentencesRow("authorDESCR","Ouvre le site officiel d'Beltator","Open the official website of Beltator","Abrir la página oficial de Beltator","Otwórz oficjalną stronę internetową Beltator'ego","Abrir o página oficial do Beltator","Apri il sito ufficiale di Beltator"));
    Rows.Add(new SentencesRow("titreDESCR","Ouvre la page sociale du jeu","Open the social page of the game","Abrir la página social del juego","Otwórz stronę społeczności gry","Abrir a página social do jogo","Apri la pagina social del gioco"));
    // Index 16. The sentences are long but stored whole; this class applies no length limit, and
    // wrapping is left to whatever displays them.
    Rows.Add(new SentencesRow("customgameDESCR","Vous décidez de tous les paramètres de jeu et faites vos propres objectifs. Accès à tous les programmes. La perte d'un LyokoGuerrier n'entrainera pas de Game Over","You decide of all the parameters of the game, and make your own objectives. All programs available. No game over due to Lyokowarrior loss","Decide todos los parámetros del juego y crea tus objetivos. Todos los programas están disponibles. El juego no acaba al perder a los Guerreros de Lyoko.","Ty decydujesz o wszystkich parametrach gry i stawiasz sobie własne cele. Wszystkie programy są dostępne. Nawet utrata wojownika Lyoko nie kończy gry.","Você decide todos os parâmetros do jogo, e cria os seus próprios objetivos. Todos os programas estão disponíveis. O jogo não acaba caso você perca um Guerreiro de Lyoko.","Decidi tu tutti i parametri del gioco e crei i tuoi obiettivi. Tutti i programmi sono disponibili. La perdita di un Guerriero Lyoko non significherà game over."));
    Rows.Add(new SentencesRow("quickgameDESCR","Jouez directement avec des paramètres de jeu classiques. Accès à tous les programmes. La perte d'un LyokoGuerrier n'entrainera pas de Game Over","Play a game directly with common parameters. All programs available. No game over due to Lyokowarrior loss","Juega una partida directamente con los parámetros más comunes. Todos los programas están disponibles. El juego no acaba por perder a los Guerreros de Lyoko","Zagraj z domyślnymi parametrami rozgrywki. Wszystkie programy są dostępne. Utrata wojownika Lyoko nie kończy gry.","Jogue o jogo diretamente com os parâmetros originais. O jogo não acaba caso você perca um Guerreiro de Lyoko.","Gioca direttamente con i parametri di gioco classici. Accedi a tutti i programmi. La perdita di un guerriero Lyoko non significa Game Over."));
    Rows.Add(new SentencesRow("campaignmodeDESCR","Découvrez toutes les fonctionnalités et subtilités de l'IFSCL en étant guidé par le journal de Jérémie à travers des missions inspirées des épisodes du dessin animé.","This mode allows you to discover every functions of the interface. You will be guided by Jeremy´s journal in missions based on the scenarios from the original series.","Este modo te permite descubrir todas las funciones de la interfaz. El diario de Jeremy te guiará en las misiones basadas en los episodios de la serie.","Ten tryb pozwala odkryć każdą funkcję interfejsu. Będziesz prowadzony przez dziennik Lorrizogo w misjach opartych na scenariuszach z odcinków serialu.","Este modo permite que você descubra todas as funções do interface. Você será guiado pelo diário do Jeremy em missões baseados nos episódios originais da série","Questa funzione ti permette di scoprire tutte le funzioni dell'interfaccia. Sarai guidato dal diario di Jeremy in missioni basate su scenari tratti dalla serie originale."));
    Rows.Add(new SentencesRow("aelitaOnLyokoDESCR","si activé, Aelita n'aura pas ses séquences ADN (aura besoin du code terre) et commençera sur Lyoko au démarrage de la partie","If enabled, Aelita won't have her dna sequences (will need earth code) and will be on Lyoko on game start","Si está activado, Aelita no tendrá sus secuencias de adn (necesitará el Código Tierra) y estará en Lyoko al comienzo de la partida","Jeśli aktywne, Aelita nie będzie miała swoich sekwencji DNA (będzie potrzebowała kodu ziemia) i będzie w Lyoko od początku rozgrywki.","Se ativado, A Aelita não terá a sua sequência de DNA (precisará do Código Terra) e estará em Lyoko no começo do jogo.","Se attivato, Aelita non avrà il suo codice DNA (avrà bisogno del codice terra) e sarà a Lyoko a inizio gioco"));
    Rows.Add(new SentencesRow("autoConnexionLyokoDESCR","si activé, la connexion à Lyoko est établie au démarrage de la partie","If enabled, Lyoko connection is enabled on game start","Si está activado, la conexión con Lyoko se inicia al comenzar la partida","Jeśli aktywne, połączenie z Lyoko zostanie automatyczie nawiązane na początku rozgrywki","Se ativado, a conexão com Lyoko estará ativada no começo do jogo.","Se attivato, la connessione a Lyoko è avviata all'avvio del gioco"));
    // Index 21. The French text mentions a dependency on automatic Lyoko connection; this file
    // records only the wording, and the dependency itself is not enforced here.
    Rows.Add(new SentencesRow("autoConnexionCoeurVirtuelDESCR","si activé, la connexion à Carthage est établie au démarrage de la partie. Nécessite la connexion à Lyoko auto","If enabled, Carthage connection is enabled on game start. Need Lyoko auto connexion activated","Si está activado, la conexión con el Sector 5 se inicia al comenzar la partida. Se necesita conexión automática con Lyoko","Jeśli aktywne, połączenie z kartaginą zostanie automatyczie nawiązane na początku rozgrywki. Wymagana opcja automatycznego łączenia z Lyoko","Se ativado, a conecão com o setor 5 estará ativa no inicio do jogo. Precisa também de ter a conexão com Lyoko ativada.","Se attivata, la connessione al settore 5 è avviata all'inizio del gioco. Necessita dell'auto-connessione a Lyoko attiva"));
    Rows.Add(new SentencesRow("lyokoOnStartupDESCR","si activé, le monde virtuel de Lyoko est déjà créé au démarrage de la partie","If enabled, the virtual world of Lyoko is created on game start","Si está activado, el mundo virtual de Lyoko se creará al comenzar la partida","Jeśli aktywne, wirtualny świat Lyoko jest tworzony na początku rozgrywki","Se ativado, o mundo virtual de Lyoko será criado no começo do jogo.","Se attivato, il mondo virtuale di Lyoko è creato all'avvio del gioco"));
    // Index 23, operatorScDESCR. GetGenRow("operatorScDESCR") parses to 23 and returns this row
    // typed as IGoogle2uRow.
    Rows.Add(new SentencesRow("operatorScDESCR","Choix du LyokoGuerrier que vous allez incarner en tant qu'opérateur du supercalculateur. Ne pourra pas être envoyé sur Lyoko","Choice of the Lyokowarrior that you will embody as the operator of the supercomputer. You won't be able to send it on Lyoko","Escoge el Guerrero de Lyoko que encarnarás para controlar el superordenador. No podrás enviar a este guerrero a Lyoko.","Wybór Wojownika Lyoko który wcieli się w rolę operatora superkomputera. Nie będziesz mógł go wysłać do Lyoko.","Escolha o Guerreiro de Lyoko que você irá possuir como operador do supercomputador. Você não poderá mandá-lo para Lyoko.","Scegli il guerriero lyoko che interpreterai come operatore del supercomputer. Non potrai mandarlo a Lyoko"));
    Rows.Add(new SentencesRow("mazeOnStartupDESCR","si activé, le labyrinthe du 5e territoire est déjà créé au démarrage de la partie","If enabled, the fifth sector maze is created on game start","Si está activado, el laberinto del Sector 5 está creado al inicio","Jeśli aktywne, labirynt w piątym sektorze jest tworzony na początku rozgrywki","Se ativado, o labirinto do Setor 5 será criado no início do jogo.","Se attivato, il labirinto sarà creato all'avvio del gioco"));
    Rows.Add(new SentencesRow("garageSkidOnStartupDESCR","si activé, le garage skid est déjà créé au démarrage de la partie","If enabled, the garageskid is created on game start","Si está activado, el hangar del skid se creará al comienzo de la partida","Jeśli aktywne, garaż skida jest tworzony na początku rozgrywki","Se ativado, o hangar da Skid será criado no início.","Se attivato, il garage della skid è già presente all'avvio del gioco"));
    // Index 26. Parentheses and other punctuation pass through unchanged; only leading and
    // trailing white space is altered.
    Rows.Add(new SentencesRow("skidbladnirOnStartupDESCR","si activé, le skidbladnir est déjà créé au démarrage de la partie (nécessite le garage skid au démarrage)","If enabled, the skidbladnir is created on game start (need garageskid on startup enabled)","Si está activado, el Skidbladnir se creará al comenzar la partida. Se necesita creación automática del hangar del skid","Jeśli aktywne, Skidbladnir jest tworzony na początku rozgrywki (wymagane jest utworzenie garażu skida na początku rozgrywki)","Se ativado, o skidbladnir será criado no começo do jogo (necessita criação automática do hangar do Skid ativado no começo).","Se attivato, la skidblandnir è presente all'avvio del gioco (necessita dell'avvio dell'hangar della skid abilitato)"));
    Rows.Add(new SentencesRow("matercodeCarthageDESCR","si activé, les codes de materialisation pour le 5e territoire sont déjà possédés","If enabled, the materialization codes for the 5th sector are already obtained","Si está activado, los códigos de materialización del Sector 5 están disponibles al comenzar la partida","Jeśli aktywne, kody materializacyjne sektora 5. są już posiadane","Se ativado, os códigos de materialização do Setor 5 estarão disponíveis no começo do jogo.","Se attivato, il codice di materializzazione per il settore 5 sarà già disponibile"));
    Rows.Add(new SentencesRow("diaryDecypheredDESCR","si activé, le journal de franz hopper est déjà décrypté au démarrage de la partie","If enabled, the diary of franz hopper is already decyphered on game start","Si está activado, el diario de franz hopper estará desencriptado al comienzo de la partida","Jeśli aktywne, dziennik franza hoppera będzie odszyfrowany od początku rozgrywki.","Se ativado, o diário de franz hopper estará descriptografado no início do jogo","Se attivato, il diario di franz hopper sarà già decriptato all'avvio del gioco"));
    Rows.Add(new SentencesRow("dnaFusionDESCR","Probabilité pour que Kiwi rentre dans un scanner alors qu'un LyokoGuerrier se fait transferer. Provoque une fusion adn.","Probability for Kiwi to enter a scanner while a lyokowarrior is transfered. Provoking a dna fusion.","Probabilidad de que Kiwi entre en un escáner mientras se transfiere a un Guerrero de Lyoko, provocando una fusión","Prawdopodobieństwo wejścia Kiwiego do skanera podczas transferu Wojownika Lyoko. Powoduje fuzję DNA.","Probabilidade do Kiwi entrar em um scanner com um Guerreiro de Lyoko sendo transferido e ocorrer a fusão de DNA.","Probabilità per Kiwi di entrare in uno scanner mentre un guerriero lyoko è in trasferimento, provocando una fusione del DNA"));
    // Index 30, the first of the 38 xana-prefixed rows. Its Italian text writes the name with
    // periods; each language's spelling is stored as given.
    Rows.Add(new SentencesRow("xanaInitiativeLevelDESCR","Rapidité de Xana à prendre des initiatives (attaques, changements de tactiques...)","Xana's speed to take initiatives (attacks, tactics change..)","La velocidad de Xana para tomar iniciativas (ataques, cambio de tácticas...)","Prędkość podejmowania przez Xanę inicjatyw (ataków, zmian taktyki...)","Velocidade em que XANA toma iniciativas, (ataques, mudança de táticas...)","Velocità di X.A.N.A. prendere iniziative (attacchi, cambi di tattica…)"));
    // Index 31. The French literal ends with a space after "actions"; Trim removes it, so
    // GetStringData("fr") returns a value ending in "actions".
    Rows.Add(new SentencesRow("xanaReactivityDESCR","Rapidité de Xana à réagir à vos actions ","Xana's speed to react to your action","La velocidad de Xana para reaccionar a tus iniciativas","Prędkość reakcji Xany na twoje akcje","Velocidade com que XANA reage às suas ações.","Velocità di X.A.N.A. nel reagire alla tua azione"));
    Rows.Add(new SentencesRow("xanaRandomMonsterDESCR","Si activé, Xana peut envoyer des monstres pour harceler les lyokoguerriers même si ils ne font rien de particulier","If enabled, Xana can send monster to harass lyokowarriors even if they're not doing anything special","Si está activado, Xana podrá enviar monstruos para incordiar a los Guerreros de Lyoko incluso si estos no están haciendo nada especial","Jeśli aktywne, Xana będzie mógł wysyłać potwory atakujące Wojowników Lyoko, nawet jeśli nie będą oni robili nic szczególnego","Se ativado, A XANA pode mandar monstros para incomodar os Guerreiros de Lyoko, mesmo que eles não estejam fazendo nada de especial.","Se attivato, X.A.N.A. può mandare mostri per attaccare i guerrieri lyoko anche se non stanno facendo nulla di speciale"));
    Rows.Add(new SentencesRow("xanaAttackOnStartupDESCR","Si activé, Xana active une tour pour attaquer la terre au démarrage de la partie","If enabled, Xana activates a tower in order to attack earth on game start","Si está activado, Xana activará una torre para atacar la Tierra al comenzar la partida","Jeśli aktywne, Xana aktywuje wieżę, aby zaatakować ziemię, na początku rozgrywki","Se ativado, Xana ativa uma torre no início do jogo para atacar a Terra.","Se attivato, X.A.N.A. attiverà una torre per attaccare la terra all'avvio del gioco."));
    Rows.Add(new SentencesRow("xanaMonsterMatDESCR","Probabilité de materialiser des monstres sur terre en activant une tour","Probability to materialize monsters on earth when activating a tower","Probabilidad de materializar monstruos en La Tierra al activar una torre","Prawdopodobieństwo materializacji potworów na Ziemii podczas aktywowania wieży","Probabilidade de ser materializado monstros na Terra quando uma torre é ativada.","Probabilità di materializzare mostri sulla terra attivando una torre"));
    Rows.Add(new SentencesRow("xanaEarthquakeDESCR","Probabilité de générer des tremblements de terre lors de l'activation d'une tour","Probability to generate earthquakes when activating tower","Probabilidad de generar terremotos al activar una torre","Prawdopodobieństwo wywołania trzęsienia ziemii podczas aktywowania wieży","Probabilidade de gerar terramotos ao ativar uma torre.","Possibilità di generare un terremoto attivando una torre"));
    Rows.Add(new SentencesRow("xanaMilitaryLaserSatDESCR","Probabilité de pirater le laser d'un satellite militaire lors de l'activation d'une tour","Probability to hack military satellite to use its lazer when activating tower","Probabilidad de infectar el satélite militar para usar su rayo al activar una torre","Prawdopodobieństwo zhakowania wojskowego satelity, aby użyć lasera, podczas aktywowania wieży","Probabilidade de hackear um satélite militar para usar o seu laser ao ativar uma torre.","Possibilità di attaccare il satellite militare per utilizzare il suo laser attivando una torre"));
    Rows.Add(new SentencesRow("xanaMeteoreDESCR","Probabilité de pirater un satellite militaire pour devier une météorite sur terre lors de l'activation d'une tour","Probability to hack a military satellite, and direct a meteor to earth when activating tower","Probabilidad de infectar el satélite militar para desviar un meteorito al activar una torre","Prawdopodobieństwo zhakowania wojskowego satelity, aby skierować meteoryt na ziemię, podczas aktywowania wieży","Probabilidade de hackear um satélite militar para desviar um meteorito de colidir com a Terra ao ativar uma torre.","Possibilità di attaccare il satellite militare per deviare un meteorite sulla terra attivando una torre"));
    Rows.Add(new SentencesRow("xanaHumanXanatifDESCR","Probabilité de xanatifier un être humain lors de l'activation d'une tour","Probability to xanatifie a human when activating tower","Probabilidad de xanificar a un humano al activar una torre","Prawdopodobieństwo xanafikacji człowieka podczas aktywowania wieży","Probabilidade de xanificar um humano ao ativar uma torre.","Possibilità di xanificare una persona attivando una torre"));
    Rows.Add(new SentencesRow("xanaNonHumanXanatifDESCR","Probabilité de xanatifier un non-humain (animal, essaim...) lors de l'activation d'une tour","Probability to xanatifie a non-human (swarm, animals...) when activating tower","Probabilidad de xanificar a un no humano (enjambre, animales...) al activar una torre","Prawdopodobieństwo xanafikacji nie-człowieka (rój, zwierzęta...) podczas aktywowania wieży","Probabilidade de xanaficar algo não-humano (Enxames, animais...)","Possibilità di xanificare un animale attivando una torre"));
    Rows.Add(new SentencesRow("xanaPolymorphicCloneDESCR","Probabilité de créer un clone polymorphe lors de l'activation d'une tour","Probability to create a polymorphic clone when activating tower","Probabilidad de crear un clon polimórfico al activar una torre","Prawdopodobieństwo utworzenia polimorficznego klona podczas aktywowania wieży","Probabilidade de criar um clone polimórfico ao ativar uma torre","Possibilità di creare un clone polimorfo attivando una torre"));
    Rows.Add(new SentencesRow("xanaPoltergeistDESCR","Probabilité de créer un esprit frappeur lors de l'activation d'une tour","Probability to create poltergeist when activating tower","Probabilidad de crear poltergeists al activar una torre","Prawdopodobieństwo utworzenia zjawy podczas aktywowania wieży","Probabilidade de criar demônios ao ativar uma torre.","Possibilità di creare uno spettro attivando una torre"));
    Rows.Add(new SentencesRow("xanaZombificationDESCR","Probabilité de créer un virus zombifiant lors de l'activation d'une tour","Probability to create a zombifying virus when activating tower","Probabilidad de crear un virus zombificador al activar una torre","Prawdopodobieństwo utworzenia wirusa zombifikującego podczas aktywowania wieży","Probabilidade de criar um vírus zumbificador ao ativar uma torre.","Possibilità di creare un virus zombificante attivando una torre"));
    Rows.Add(new SentencesRow("xanaWeatherDisasterDESCR","Probabilité de générer un désastre météorologique lors de l'activation d'une tour","Probability to generate a weather disaster when activating tower","Probabilidad de crear un desastre meteorológico al activar una torre","Prawdopodobieństwo wywołania katastrofy naturalnej podczas aktywowania wieży","Probabilidade de gerar um disastre climático ao ativar uma torre.","Possibilità di generare un disastro atmosferico attivando una torre"));
    Rows.Add(new SentencesRow("xanaElectricSphereDESCR","Probabilité de créer une sphère électrique géante lors de l'activation d'une tour","Probability to create a giant electric sphere when activating tower","Probabilidad de crear una esfera eléctrica gigante al activar una torre","Prawdopodobieństwo utworzenia wielkiej elektrycznej sfery podczas aktywowania wieży","Probabilidade de criar uma esfera elétrica enorme ao ativar uma torre.","Possibilità di creare una sfera elettrica gigante attivando una torre"));
    Rows.Add(new SentencesRow("xanaToxicGazDESCR","Probabilité de générer un gaz toxique lors de l'activation d'une tour","Probability to generate toxic gas when activating tower","Probabilidad de generar gas tóxico al activar una torre","Prawdopodobieństwo stworzenia toksycznego gazu podczas aktywowania wieży","Probabilidade de gerar gás tóxico ao ativar uma torre.","Possibilità di generare un gas tossico attivando una torre"));
    Rows.Add(new SentencesRow("xanaPowerPlantOverloadDESCR","Probabilité de surcharger une centrale électrique lors de l'activation d'une tour","Probability to overload a power plant when activating tower","Probabilidad de sobrecargar una planta eléctrica al activar una torre","Prawdopodobieństwo przeciążenia elektrowni podczas aktywowania wieży","Probabilidade de sobrecarregar uma estação de força ao ativar uma torre.","Possibilità di sovraccaricare un impianto elettrico attivando una torre"));
    Rows.Add(new SentencesRow("xanaBusToNuclearPlantDESCR","Probabilité de prise de contrôle d'un bus pour l'envoyer sur une centrale nucléaire lors de l'activation d'une tour","Probability to take control of a bus and send it in a nuclear plant when activating tower","Probabilidad de controlar un bus y enviarlo contra una central nuclear al activar una torre","Prawdopodobieństwo przejęcia kontroli nad busem i wysłania go do elektrowni jądrowej podczas aktywowania wieży","Probabilidade de adquirir o controle de um ônibus/autocarro e mandá-lo em direção à uma usina nuclear ao ativar uma torre.","Possibilità di prendere il controllo di un bus e mandarlo verso l'impianto nucleare attivando una torre"));
    // Index 48, the first quantity row inside the xana block. It follows the probability rows
    // positionally, matching the enum order.
    Rows.Add(new SentencesRow("xanaMonsterQuantityDESCR","Nombre maximum de monstres que Xana peut materialiser à la fois sur un territoire","Max number of monsters that Xana can materialize in the same time on a sector","Número máx. de monstruos que Xana puede materializar en un sector a la vez","Maksymalna liczba potworów, które Xana może jednocześnie zmaterializować w sektorze","Número máximo de monstros que XANA pode materializar ao mesmo tempo em um setor.","Numero massimo di mostri che X.A.N.A. può materializzare nello stesso tempo in un settore"));
    Rows.Add(new SentencesRow("xanaReplikaQuantityDESCR","Nombre maximum de réplikas que Xana peut avoir créer au démarrage de la partie","Max number of replikas that Xana can have created on game start","Número máx. de replikas que Xana puede tener creadas al comenzar la partida","Maksymalna liczba replik, które Xana może stworzyć na początku rozgrywki","Número máximo de réplicas que XANA criou no começo do jogo.","Numero massimo di replike che X.A.N.A. ha potuto creare all'avvio del gioco"));
    Rows.Add(new SentencesRow("xanaEarthAttacksDESCR","Probabilité d'activer une tour afin de faire des attaques sur terre","Probability to activate a tower to do attacks on earth","Probabilidad de activar una torre para hacer ataques en la tierra","Prawdopodobieństwo aktywowania wieży aby dokonać ataków na ziemii","Probabilidade de ativar uma torre para atacar a Terra.","Probabilità di attivare una torre per sferrare un attacco sulla terra"));
    Rows.Add(new SentencesRow("xanaSectorAttacksDESCR","Probabilité de détruire les territoires de Lyoko - Uniquement avec une Aelita Xanatifiée","Probability to destroy surface sectors of Lyoko - Only with xanafied Aelita","Probabilidad de destruir los sectores de Lyoko. - Solo con Aelita Xanificada","Prawdopodobieństwo zniszczenia sektorów Lyoko - Tylko ze sxanafikowaną Aelitą","Probabilidade de destruir os setores de Lyoko - Apenas com a Aelita Xanificada","Probabilità di distruggere la superfice di un settore di Lyoko - solo con Aelita xanificata"));
    Rows.Add(new SentencesRow("xanaCoreAttacksDESCR","Probabilité d'attaquer le coeur de Lyoko","Probability to attack the heart of Lyoko","Probabilidad de atacar el núcleo de Lyoko","Prawdopodobieństwo ataku na serce Lyoko","Probabilidade de atacar o Núcleo de Lyoko.","Probabilità di attaccare il cuore di Lyoko"));
    // Index 53. The Italian literal ends with a trailing space, which Trim removes. Each of the
    // six columns is filled from its own argument; the constructor does not compare them, so two
    // columns may hold the same text.
    Rows.Add(new SentencesRow("xanaGarageAttacksDESCR","Probabilité d'attaquer le skidbladnir dans le garageskid avec des monstres standards","Probability to attack the skidbladnir, if its in garage, with standard monsters","Probabilidad de atacar el Skidbladnir, si está en su garaje, con monstruos normales","Probability to attack the skidbladnir, if its in garage, with standard monsters","Probabilidade de atacar o Skidbladnir, se estiver na garagem, com monstros comuns","Possibilità di attaccare la skid, se è nell'hangar, con mostri standard "));
    Rows.Add(new SentencesRow("xanaSeaMonsterQuantityDESCR","Nombre maximum de monstres que Xana peut materialiser à la fois dans la mer numérique","Max number of monsters that Xana can materialize in the same time in the digital sea","Número máx. de monstruos que Xana puede materializar a la vez en el Mar Digital","Maksymalna liczba potworów, które Xana może jednocześnie zmaterializować w cyfrowym morzu","Número máximo de monstros que Xana pode materealizar ao mesmo tempo no mar digital","Numero massimo di mostri che X.A.N.A. può materializzare allo stesso tempo nel mare digitale"));
    // Index 55. The Italian text ends with ") ", and after Trim it ends with ")".
    Rows.Add(new SentencesRow("xanaScyphozoaXanafieDESCR","Probabilité d'utiliser la Méduse pour xanatifier un lyokoguerrier (si c'est aelita, elle n'ira détruire les territoires que si l'option est activée)","Probability to use the Scyphozoa to xanafie a Lyokowarrior (if it's Aelita, she'll destroy the sector only if option is enabled)","Probabilidad de usar la Scyphozoa para xanificar a un Guerrero de Lyoko (si es Aelita, sólo destruirá el sector si la correspondiente acción está activada)","Prawdopodobieństwo użycia Scyfozoy do xanafikacji Wojownika Lyoko (jeśli będzie to Aelita, zniszczy sektor, tylko, jeśli będzie włączona taka opcja)","Probabilidade de usar a Scyphozoa para xanificar um Guerreiro de Lyoko (se for Aelita, ela irá destruir o setor se a opção estiver ativa)","Probabilità di usare lo Scyphozoa per xanificare un guerriero Lyoko (se è Aelita, distruggerà il settore solo se l'opzione è attiva) "));
    // Index 56. As in the row above, the trailing space after the Italian closing parenthesis is
    // removed on construction.
    Rows.Add(new SentencesRow("xanaScyphozoaStealDESCR","Probabilité d'utiliser la Méduse pour voler d'adn d'un LyokoGuerrier (voir même le tuer si il n'a pas ses codes de materialisation)","Probability to use the Scyphozoa to steal LyokoWarrior's DNA (or even killing him if he doesn't have its materialization codes)","Probabilidad de usar la Scyphozoa para robar el ADN del Guerrero de Lyoko (incluso matarlo si no tiene sus códigos de materialización)","Prawdopodobieństwo użycia Scyfozoy do kradzieży DNA Wojownika Lyoko (lub nawet zabicia go, jeśli nie ma kodów materializacyjnych)","Probabilidade de usar a Scyphozoa para roubar o DNA de um Guerreiro de Lyoko (ou até mesmo matá-lo(a) se ele não possuir seus códigos de materealização)","Probabilità di usare lo Scyphozoa per rubare il DNA di un guerriero Lyoko (o anche di ucciderlo se non ha il suo codice di materializzazione) "));
    Rows.Add(new SentencesRow("xanaScyphozoaDrainDESCR","Probabilité d'utiliser la méduse pour attaquer le skidbladnir dans le garage skid","Probability to use the Scyphozoa to attack the skidbladnir in the garage skid","Probabilidad de atacar el Skidbladnir en su hangar","Prawdopodobieństwo użycia Scyfozoy do ataku na Skidbladnira w garażu","Probabilidade de usar a Scyphozoa para atacar o Skidbladnir na garagem do Skid","Probabilità di attaccare la skidblandnir nell'hangar della skid"));
    Rows.Add(new SentencesRow("xanaGuardianUseDESCR","Probabilité d'utiliser le Gardien (paralyse un lyokoguerrier et le rend non localisable)","Probability to use the Guardian (paralyze a Lyokowarrior and make it unlocalizable)","Probabilidad de usar un Guardián: paralizar un Guerrero de Lyoko y hacerlo ilocalizable","Prawdopodobieństwo użycia Strażnika (paraliż wojownika Lyoko i brak możliwości jego zlokalizowania)","Probabilidade de usar um Guardião (Paralizar um Guerreiro de Lyoko e não poder localizá-lo).","Probabilità di usare il Guardiano (paralizzare un Guerriero Lyoko e renderlo non localizzabile)"));
    Rows.Add(new SentencesRow("xanaPolymorphUseDESCR","Probabilité d'utiliser le Clone Polymorphe (combat les lyokoguerriers et se métamorphose en lyokoguerrier 'sombre')","Probability to use the Polymorphic Clone (fight Lyokowarriors and morph into dark ones)","Probabilidad de usar un clon polimórfico: lucha contra los Guerreros de Lyoko y los muta a sus versiones oscuras","Prawdopodobieństwo użycia polimorficznego klona (walczy z wojownikami Lyoko i przemienia się w mroczną formę)","Probabilidade de usar um Clone Polimórfico (Lutar contra os Guerreiros de Lyoko e se transformar em versões sombrias deles)","Probabilità di usare un Clone Polimorfo (combatte i guerrieri lyoko e si trasforma nella loro versione oscura)"));
    Rows.Add(new SentencesRow("xanaKolossusUseDESCR","Probabilité d'utiliser le Kolosse (combat les lyokoguerriers et attaque le skidbladnir, uniquement sur les Replikas)","Probability to use the Kolossus (fight lyokowarriors and attack the skidbladnir, only on Replikas)","Probabilidad de usar el Koloso. (lucha contra los Guerreros de Lyoko y ataca al Skidbladnir, solamente en Replikas)","Prawdopodobieństwo użycia Kolosa (walczy z wojownikami Lyoko i atakuje Skidbladnira, tylko w replikach)","Probabilidade de usar o Koloso (lutar contra os Guerreiros de Lyoko e a Skidbladir, somente nas Réplicas)","Probabilità di usare il Kolossus (combatte i guerrieri lyoko e attacca la skidblandnir, solo sulle Replike)"));
    Rows.Add(new SentencesRow("xanaKalamarUseDESCR","Probabilité d'utiliser le Kalamar (attaque le skidbladnir dans la mer numérique)","Probability to use the Kalamar (attack the skidbladnir in the digital sea)","Probabilidad de usar el Kalamar (atacar el Skidbladnir en el Mar Digital)","Prawdopodobieństwo użycia Kalmara (atakuje Skidbladnira w cyfrowym morzu)","Probabilidade de usar a lula (atacar a skidbladnir no mar digital)","Probabilità di usare un Kalamar (attacca la skidblandnir nel mare digitale)"));
    Rows.Add(new SentencesRow("xanaFirewallDESCR","Probabilité d'utiliser un firewall (emprisonnement du skidbladnir dans la mer numérique)","Probability to use a firewall (trap the skidbladnir in the digital sea)","Probabilidad de usar un cortafuegos (atrapar el Skidbladnir en el Mar Digital)","Prawdopodobieństwo użycia firewall'a (unieruchamia Skidbladnira w cyfrowym morzu)","Probabilidade de usar a proteção (prender a skidbladnir no mar digital)","Probabilità di usare un firewall (intrappola la skidblandnir nel mare digitale)"));
    Rows.Add(new SentencesRow("xanaDigitalSeaRiseDESCR","Probabilité pour monter la mer numérique dans les territoires","Probability to rise up the digital sea in the sectors","Probabilidad de subir el Mar Digital en los sectores","Prawdopodobieństwo podniesienia poziomu cyfrowego morza w sektorach","Probabilidade de subir o Mar Digital nos setores.","Probabilità di innalzare il livello del mare digitale nel settore"));
    Rows.Add(new SentencesRow("xanaDoubleTowerDESCR","Probabilité pour créer une fausse tour qui piège les lyokoguerriers","Probability to create fake tower to trap lyokowarriors","Probabilidad de crear Torres Trampa para atrapar a los Guerreros de Lyoko","Prawdopodobieństwo stworzenia fałszywej wieży, aby złapać Wojownika Lyoko","Probabilidade de criar torres falsas para prender Guerreiros de Lyoko nela.","Probabilità di creare una torre falsa per intrappolare i guerrieri lyoko"));
    Rows.Add(new SentencesRow("xanaDnaManipulationDESCR","Probabilité d'altérer l'adn des LyokoGuerriers pendant une virtualisation","Probability to alter Lyokowarrior's DNA when there's a virtualization ongoing","Probabilidad de alterar el ADN de un Guerrero de Lyoko mientras se le virtualiza","Prawdopodobieństwo modyfikacji DNA wojownika lyoko w trakcie wirtualizacji","Probabilidade de alterar o DNA dos Guerreiros de Lyoko quando houver virtualizações em andamento.","Possibilità di alterare il DNA di un guerriero Lyoko durante una virtualizzazione"));
    Rows.Add(new SentencesRow("xanaBugVehiclesDESCR","Probabilité d'altérer l'adn le système de materialisation des overvehicules","Probability to alter the vehicles materialization system","Probabilidad de alterar el sistema de materialización de vehículos","Prawdopodobieństwo modyfikacji systemu materializacji pojazdów","Probabilidade de alterar o sistema de materialização dos veículos","Probabilità di alterare il sistema di materializzazione dei veicoli"));
    Rows.Add(new SentencesRow("xanaVirtManipDESCR","Probabilité d'altérer l'adn le système de virtualisation, faisant apparaitre les lyokoguerriers à d'autres endroits","Probability to alter the virtualization system, making the lyokowarriors to appear at random places","Probabilidad de alterar el sistema de virtualización, haciendo que los Guerreros de Lyoko aparezcan en lugares aleatorios","Prawdopodobieństwo modyfikacji systemu wirtualizacji, powodującego pojawianie się wojowników Lyoko w losowych miejscach)","Probabilidade de alterar o sistema de virtualização, fazendo o Guerreiro de Lyoko aparecer em locais aleatórios.","Probabilità di alterare il sistema di virtualizzazione, facendo apparire i guerrieri lyoko in posti casuali"));
    // Index 68, the first of six rows that hold "-" in every column. A caller that wants to hide
    // such entries has to compare the result against "-", because GetStringData returns that
    // non-empty string for every valid code here.
    Rows.Add(new SentencesRow("aelitaOnStartupDESCR","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("oddOnStartupDESCR","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("ulrichOnStartupDESCR","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("yumiOnStartupDESCR","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("williamOnStartupDESCR","-","-","-","-","-","-"));
    // Index 73, the last of the six placeholder rows. The next Add, williamXanaDESCR, must stay at
    // 74 to match the enum.
    Rows.Add(new SentencesRow("lyokoTeamOnStartupDESCR","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("williamXanaDESCR","si activé, William sera du côté de Xana au démarrage de la partie","If enabled, William will be on Xana's side on game start","Si está activado, William estará del lado de Xana al comenzar la partida","Jeśli aktywne, William będzie po stronie Xany od początku rozgrywki","Se ativado, William estará no lado da Xana no começo da partida.","Se attivato, William sarà dalla parte di X.A.N.A. all'avvio del gioco"));
    Rows.Add(new SentencesRow("franzHopperAliveDESCR","si activé, Franz Hopper pourra sauver Aelita de la mer numérique si elle y chute","If enabled, Franz Hopper will be able to save aelita from the digital sea if she falls","Si está activado, Franz Hopper podrá salvar a Aelita del mar digital si ella cae","Jeśli aktywne, Franz Hoppera będzie mógł uratować Aelitę od upadku do cyfrowego morza","Se ativado, Franz Hopper irá salvar Aelita se ela cair no Mar Digital.","Se attivato, Franz Hopper sarà in grado di salvare aelita dal mare digitale se cade dentro"));
    // Index 76. The six columns do not all say the same thing (the French text speaks of a
    // probability, the others of an enabled option); the class stores each as given and does not
    // cross-check them.
    Rows.Add(new SentencesRow("earthTroublesDESCR","Probabilité pour que des LyokoGuerriers puissent être bloqués par quelqu'un sur terre (et uniquement délivrable via le téléphone)","If enabled, any Lyokowarrior might be blocked by someone on Earth and will need to be released trough phone","Si está activado, cualquier Guerrero de Lyoko puede ser bloqueado en La Tierra y necesitará ser liberado con el teléfono","Jeśli aktywne, którykolwiek z wojowników Lyoko będzie mógł zostać przez kogoś zablokowany na Ziemii i będzie potrzebował uwolnienia poprzez telefon","Se ativado, qualquer Guerreiro de Lyoko poderá ser impedido por alguém na Terra e será necessário soltá-lo por telefone.","Se attivato, qualsiasi guerriero Lyoko potrebbe essere intrattenuto al Kadic da qualcuno e sarà necessario liberarlo con il telefono"));
    Rows.Add(new SentencesRow("costumesDESCR","Choix des costumes des LyokoGuerriers, n'impacte pas les caractéristiques de ces derniers","Choice of Lyokowarrior's outfit, does not affect their characteristics","Cambia los trajes de los guerreros de Lyoko pero sin afectar a sus características","Wybór strojów wojownków Lyoko, nie ma wpływu na ich charakter","Trocar os trajes dos Guerreiros de Lyoko, porém sem mudar suas características.","Scegli l'outfit dei guerrieri Lyoko, non cambia le loro caratteristiche"));
    Rows.Add(new SentencesRow("resetAllDESCR","Remet à zéro tout les paramètres et options sauvegardées, y compris les réglages de partie rapide","Reset all saved parameters and option of the game, including quick game settings","Restablece todos los ajustes guardados y opciones del juego, incluyendo la configuración de juego rápido","Zresetuj wszystkie zapisane parametry i opcje w grze, włączając w to ustawienia szybkiej gry","Resetar todos os parâmetros e opções salvas do jogo, incluindo as configurações de jogo rápido.","Resetta tutti i parametri salvati e le opzioni del gioco, comprese le opzioni di avvio rapido"));
    // Index 79. The texts contain slash-separated folder paths; these are plain characters in the
    // stored string and are not resolved or checked here.
    Rows.Add(new SentencesRow("screenFolderDESCR","Ouvre le dossier de captures d'écran (screenshots) faites durant le jeu. note : sur Mac OSX, ouvrez le dossier manuellement dans /Utilisateurs/votrenom/CodeLyokoGames/...","Opens the folder of screenshots made during the course of a game. note : on Mac OSX, open the folder manually in /Users/yourname/CodeLyokoGames/...","Abre la carpeta de capturas de pantalla (screenshots) hechas durante el juego. Nota: los usuarios de Mac OSX deben abir la carpeta manualmente en /Users/TuUsuario/CodeLyokoGames/...","Otwiera folder ze screenshotami zrobionymi podczas gry, notka: na Mac OS X, otwórz folder ręcznie w tej lokalizacji /Użytkownicy/twojanazwa/Dokumenty/CodeLyokoGames/...","Abre o diretório de suas capturas de tela feitas durante o jogo. Nota: no Mac OSX, abra o diretório manualmente em /Users/seunome/CodeLyokoGames/...","Apri la cartella degli screenshots fatte durante il gioco. nota: con Mac OSX, aprire la cartella manualmente in /Users/yourname/CodeLyokoGames/..."));
    // Index 80. Upper-case words and hyphen separators are kept as written, since Trim is the only
    // transformation applied.
    Rows.Add(new SentencesRow("motionBlurDESCR","Activer flou de mouvement pour la carte virtuelle - ATTENTION : Crash sur certaines cartes graphiques","Enable motion blur for virtual map - WARNING: Crash may occur on some graphic cards","Activa el desenfoque al mover el mapa virtual ATENCIÓN: Algunas tarjetas gráficas no lo admiten y el juego se cerrará.","Włącz rozmycie ruchu dla mapy wirtualnej - UWAGA: niektóre karty graficzne nie wspierają tej opcji co może powodować crash gry","Ative o borrão de movimento para o mapa virtual - AVISO: Fechamentos do jogo podem ocorrer em algumas placas de vídeo","Abilita il motion blur per la mappa virtuale - ATTENZIONE : Potrebbero avvenire crash della scheda video"));
    Rows.Add(new SentencesRow("subtitlesDESCR","Activer les sous titres","Enable subtitles","Activar los subtítulos","Włącz napisy","Ativar legendas","Abilita i sottotitoli"));
    Rows.Add(new SentencesRow("voicesLangageDESCR","Changer la langue de la voix des personanges","Change character's voice langage","Cambiar el idioma de las voces de los personajes","Zmień język głosów postaci","Muda a lingua da voz da personagem","Cambia voce"));
    Rows.Add(new SentencesRow("difficultyDESCR","La difficulté influe sur tous les comptes à rebours du jeu, ainsi que sur les types et le nombre de monstres que Xana envoie.","The difficulty changes every countdown of the game, and the number and type of monsters that Xana sends","La dificultad cambia todas las cuentas atrás del juego y la cantidad y el tipo de monstruos que XANA envía","Poziom trudności wpływa na limity czasu oraz liczbę i rodzaj potworów wysyłanych przez Xanę","A dificuldade muda a cada contagem regressiva do jogo, e o número e tipo de monstros que Xana manda","La difficoltà, il numero ed il tipo di mostri che X.A.N.A. manda cambiano ad ogni countdown del gioco"));
    Rows.Add(new SentencesRow("countdownDesignDESCR","Activer la variation de la fenêtre du compte à rebours de la clef du 5e territoire.","Enable the window variation of carthage's key in sector 5.","Activa la variación de la ventana de Cuenta Atrás de la llave del Sector 5","Aktywuj zmianę okna klucza w sektorze 5.","Ativa a variação da janela da contagem regressiva da chave do Sector 5","Abilita la finestra di variazione della chiave nel settore 5"));
    Rows.Add(new SentencesRow("pleinEcranDESCR","Choix entre le mode fenêtré et le mode plein écran","Choice between windowed and fullscreen mode","Escoge el modo ventana o el modo pantalla completa","Wybierz pomiędzy trybem okienkowym, a pełnoekranowym","Escolha entre modo modo janela ou tela cheia","Scegli tra modalità finestra e schermo intero"));
    // Index 86, the first of the three message rows without the DESCR suffix.
    Rows.Add(new SentencesRow("configImpossible","Configuration du terminal indisponible : une procédure est déjà en cours","Terminal configuration unavailable: a procedure is already launched","Configuración de la terminal no disponible: ya se ha inciado un proceso","Nie można zmienić konfiguracji terminala: procedura została już rozpoczęta.","Configuração do Terminal indisponível: um processo já foi ativado","Configurazione del terminale impossibile, una procedura è già avviata"));
    Rows.Add(new SentencesRow("commandesintro","Entrez les commandes dans cette fenêtre.","Enter the commands in this window.","Introduce los comandos en esta ventana","Wprowadzaj komendy w tym oknie","Insira os comandos nesta janela","Inserisci i comandi in questa interfaccia"));
    Rows.Add(new SentencesRow("comAssembleImpoReduite","Accrochage indisponible: certaines cartes sont réduites","Com cards attachement unavailable : some cards are reduced","Bloqueo de tarjetas com no disponible: se han reducido algunas tarjetas","Nie można złączyć kart komunikatora: niektóre karty są zminimalizowane","Anexo dos cartões de com indisponível: alguns cartões foram reduzidos","Fissaggio delle Com card non disponibile: alcune card sono ridotte"));
    Rows.Add(new SentencesRow("holomapNoiseDESCR","Son de l'holomap en utilisant l'interface du Supercalculateur","Holomap noise while screen is focused on the supercomputer interface","Ruidos del holomapa cuando la pantalla está en la interfaz del superordenador","Dźwięk holomapy, kiedy ekran skupiony jest na interfejsie superkomputera","Barulho de holomapa enquanto a tela é focada na interface do supercomputador","Rumore dell'holomappa mentre lo schermo è incentrato sull'interfaccia del supercomputer"));
    // Index 90. A "$" splits each text into a description and a warning. The Italian text also
    // carries a parenthetical the others lack; columns are independent.
    Rows.Add(new SentencesRow("timeBeforeXanaAttacksDESCR","Temps avant que Xana ne puisse attaquer le coeur de Lyoko, la Terre ou le garage skid$Attention: Xana peut toujours contre-attaquer","Time before Xana can attack the core of Lyoko, the Earth or the Garage Skid$Warning: Xana can still counter attack","Tiempo antes de que XANA pueda atacar Lyoko otra vez (núcleo o sector), la Tierra o el Skid si está en su garaje$Atención: XANA aún así puede contraatacar","Czas przed atakiem Xany na rdzeń Lyoko, Ziemię (aktywacja wieży) lub Skida, jeśli jest w garażu$Uwaga: Xana może nadal kontratakować","Tempo antes que a Xana possa atacar o núcleo de Lyoko, a Terra (ativação de torre) ou o Skid se estiver na Garagem$Aviso: Xana ainda pode contra-atacar","Tempo necessario prima che X.A.N.A. possa attaccare Lyoko di nuovo (cuore o settore), la Terra (attivazione di una torre) o la Skid se è nell'hangar (se creata)$Attenzione: XANA può ancora tentare un attacco"));
    Rows.Add(new SentencesRow("timeBeforeRttpRebootDESCR","Temps avant que les programmes d'overvehicules, de retour vers le passé (RTTP) et de reboot soient recompilés.","Time before overvehicles, rttp and reboot programs can be recompiled.","Tiempo antes de que la Vuelta al Pasado o el reinicio puedan ser usados de nuevo","Czas przed ponowną rekompilacją pojazdów, RTTP oraz programu restartu","Tempo antes que os veículos, retorno no tempo e programas de reinício possam ser recompilados.","Tempo necessario prima che i programmi dei veicoli, del ritorno al passato e del reboot possano essere rilanciati"));
    Rows.Add(new SentencesRow("timeBeforeRevirtDESCR","Temps avant que les LyokoGuerriers puissent être revirtualisés sans sévère complication.","Time before LyokoWarriors can be revirtualized without serious issues","Tiempo antes de que los Gurreros de Lyoko puedan volver a ser virtualizados sin problemas graves","Czas przed rewirtualizacją Wojowników Lyoko bez poważnych problemów","Tempo antes que os Guerreiros de Lyoko podem ser virtualizados novamente sem maiores problemas","Tempo necessario prima che i guerrieri Lyoko possano essere virtualizzati nuovamente senza problemi seri"));
    // Index 93, the last row before the hint block. The hint rows must start at index 94.
    Rows.Add(new SentencesRow("waitTimeDESCR","Cliquez ici pour attendre jusqu'à la prochaine alerte d'alarme perso. ou auto. (superscan...)","Click here to wait until the next custom or auto alarm (superscan etc...) alert happens","Haz clic para esperar a la siguiente alerta de alarma automática o manual (superescáner...)","Kliknij tutaj, aby oczekiwać na następny własny lub automatyczny alarm (superscan itd...)","Clique para esperar até o próximo alarme customizado ou automático (superscanner, etc...)","Clicca qui per aspettare fino al prossimo avviso o allarme automatico (superscanner ecc...)"));
    // Index 94, hintLorrizo_0, the base of the first hint group. The four rows after it must stay
    // in _1 to _4 order, because hintLorrizo_k is read from Rows[94 + k].
    Rows.Add(new SentencesRow("hintLorrizo_0","Dans une com carte, clique sur le portrait d'un LyokoGuerrier pour le selectionner sur la carte virtuelle","In a com card, click on a LyokoWarrior's portrait to select him/her and display current location on the virtual map.","En una tarjeta com, haz click en la imagen del Guerrero de Lyoko para seleccionarlo en el mapa virtual","W karcie komunikatora, kliknij na wizerunku Wojownika Lyoko, aby wybrać go na mapie wirtualnej.","Em um cartão com, clique na imagem do Guerreiro de Lyoko para selecioná-lo e mostrar sua atual localização no mapa virtual.","In una com card, clicca sul ritratto del guerriero Lyoko per selezionarlo sulla mappa virtuale"));
    Rows.Add(new SentencesRow("hintLorrizo_1","Dans la carte virtuelle, double clique sur une tour pour la superscanner","In the virtual map, double click on a tower to superscan it","En el mapa virtual, haz doble click en una torre para abrirla en el superescáner","Kliknij dwukrotnie w wieżę na mapie wirtualnej, aby przeskanować ją superskanem.","No mapa virtual, clique duas vezes em uma torre para abri-la no superscanner.","Nella mappa virtuale, fai doppio click su una torre per avviare il superscanner di quest'ultima"));
    Rows.Add(new SentencesRow("hintLorrizo_2","Tout LyokoGuerrier affiché en gris lors d'un transfert est définitivement perdu!","Every Lyoko Warrior displayed in grey in the transfer bar is definitely lost.","Un Guerrero de Lyoko que esté en gris en la barra de transferencia está definitivamente perdido","Szara karta Wojownika Lyoko na pasku transferu oznacza, że jest on bezpowrotnie stracony.","Qualquer Guerreiro de Lyoko a cinzento na barra de transferência está definitivamente perdido.","Ogni guerriero Lyoko mostrato in grigio nella barra di trasferimento è definitivamente perso"));
    Rows.Add(new SentencesRow("hintLorrizo_3","Quand un LyokoGuerrier à été sauvé de la frontière, il faut le dévirtualiser manuellement","When someone has been saved from the frontier, you must do the devirtualization manually","Cuando has recuperado a alguien de la frontera, debes desvirtualizarlo manualmente","Jeśli ktoś został uratowany z granicy, musi zostać dewirtualizowany ręcznie","quando alguém for salvo da fronteira, você deve desvirtualizá-lo(a) manualmente","Quando qualcuno è stato salvato dalla frontiera, devi fare la devirtualizzazione manualmente"));
    // Index 98, hintLorrizo_4, a "-" placeholder. The row still occupies its slot so that
    // hintAelita_0 lands at 99.
    Rows.Add(new SentencesRow("hintLorrizo_4","-","-","-","-","-","-"));
    // Index 99, hintAelita_0. The single-quoted command names inside the texts are ordinary
    // characters and need no escaping in C#.
    Rows.Add(new SentencesRow("hintAelita_0","Les inhibiteurs protègent les tours contre certaines actions. Utilisez 'superscan.inhib' pour observer leur statut.","Inhibitors protect towers against certain actions. Use 'superscan.inhib' to check their status.","Los inhibidores protegen las torres contra algunas acciones. Escribe \"superscan.inhib\" para abrirlos.","Inhibitory chronią wieże przed niektórymi akcjami. Użyj 'superscan.inhib', aby sprawdzić ich status.","Os inibidores protegem as torres contra certas ações. Use 'superscan.inhib' para verificar as suas condições.","Gli inibitori della torre proteggono contro alcune azioni. Controlla il loro stato con 'superscan.inhib'."));
    Rows.Add(new SentencesRow("hintAelita_1","Le crypto smasher permet de désactiver - entre autres - les inhibiteurs d'une tour et la fenêtre satellite","The crypto smasher allows you to unlock - among other things - tower's inhibitors & satellite window","El desencriptador (cryptosmasher) te permite, entre otras muchas cosas, desactivar los inhibidores de la torre y la ventana de satélite.","Crypto smasher pozwala ci odlokowywać - poza wieloma innymi rzeczami - inhibitory wież oraz okna satelit","O descodificador permite você desbloquear - entre outras coisas - os inibidores das torres e a janela dos satélites.","Il decodificatore permette di sbloccare - tra le altre cose - gli inibitori delle torri e la finestra del satellite"));
    Rows.Add(new SentencesRow("hintAelita_2","Les tours 1 et 10 sont les tours de passage, elles permettent de changer de territoire (sauf pour carthage et les replikas).","Towers 1 and 10 are way towers, they allow Lyoko Warriors to switch between sectors (except for carthage & replikas).","Las torres 1 y 10 son torres de paso. Permiten a los Guerreros de Lyoko cambiar entre sectores (excepto en el Sector 5 y las Replikas)","Wieże 1 i 10 są wieżami przejścia, pozwalają Wojownikom Lyoko na przechodzenie między sektorami (z wyjątkiem kartaginy i replik).","As torres 1 e 10 são torres de passagem, elas permitem que os Guerreiros de Lyoko mudem de setor (com exceção do Setor 5 & réplikas)","Le torri 1 e 10 sono le 'torri con ripetitore' (o di passaggio) permettono ai guerrieri Lyoko di andare in altri settori (eccezione per il settore 5 & le replike)."));
    // Indices 102 and 103 are placeholders that keep the Aelita group at five rows.
    Rows.Add(new SentencesRow("hintAelita_3","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("hintAelita_4","-","-","-","-","-","-"));
    // Index 104, hintYumi_0, computed as 94 + 5 × 2 for the third group.
    Rows.Add(new SentencesRow("hintYumi_0","Attention, la plupart des altérations ADN rendent les dévirtualisations mortelles. Tu peux cependant corriger l'ADN dans les tours.","Be careful, most DNA alterations make devirtualization deadly. Nonetheless, you can still repair DNA in towers.","Ten cuidado: la mayoría de las alteraciones de ADN hacen que la desvirtualización sea mortal. Sin embargo, puedes corregirlas en las torres.","Uważaj, większość modyfikacji DNA sprawia, że dewirtualizacja staje się śmiertelna. Jednak zawsze możesz naprawić DNA w którejś z wież.","Cuidado, a maioria das alterações de DNA deixam a desvirtualização mortal. No entanto, você ainda pode reparar DNA nas torres.","Attenzione, tutte le alterazioni del DNA rendono le devirtualizzazioni mortali. Ciononostante puoi ancora riparare il DNA nelle torri."));
    Rows.Add(new SentencesRow("hintYumi_1","L'échange ADN permet de retarder une alteration ADN ou de la transmettre sur un LyokoGuerrier en meilleure santé.","DNA Exchange allows you to delay DNA alterations, and pass them on to a non-impaired LyokoWarrior.","Los intercambios de ADN permiten retrasar la alteración de ADN o transmitírsela a otro Guerrero de Lyoko sano.","Wymiana DNA umożliwia opóźnienie zmian w DNA lub przeniesienie ich na zdrowszego Wojownika Lyoko.","A troca de DNA permite atrasar alterações de DNA e passá-la para um Guerreiro de Lyoko não prejudicado.","Lo scambio di DNA ti permette di ritardare le alterazioni del DNA e di trasmetterle ad un guerriero Lyoko non affetto da alcuna alterazione."));
    Rows.Add(new SentencesRow("hintYumi_2","En combat, sacrifier un LyokoGuerrier avec très peu de PV peut sauver les autres.","During battle, sacrificing a LyokoWarrior with low HP might save the others!","¡Durante el combate, sacrificar un Guerrero de Lyoko con pocos PV puede salvar a otros!","Podczas walki, poświęcenie Wojownika Lyoko, który ma mało HP może uratować pozostałych!","Durante a batalha, sacrificar um Guerreiro de Lyoko que está com os PV muito baixos talvez possa salvar os outros!","Durante una battaglia, sacrifica un guerriero Lyoko con pochi PV, per salvare gli altri!"));
    Rows.Add(new SentencesRow("hintYumi_3","Les polymorphes peuvent se regénérer entre 2 et 4 fois au cours d'un combat. Reste attentif !","The Polymorphic clones can regenerate between 2 and 4 times during a battle. Stay focused!","Los clones polimórficos pueden regenerarse entre 2 y 4 veces en una batalla. ¡Mantente alerta!","Klony polimorficzne mogą podczas walki regenerować się od 2 do 4 razy. Bądź czujny!","Os clones Polimórficos podem se regenerar entre 2 a 4 vezes durante a batalha. Fique atento!","I cloni Polimorfi si possono rigenerare tra le 2 e le 4 volte durante la battaglia. Stai attento!"));
    Rows.Add(new SentencesRow("hintYumi_4","-","-","-","-","-","-"));
    // Index 109, hintUlrich_0 (94 + 5 × 3). Its third row, at 111, holds numbers inside the text;
    // they are part of the string and are not parsed.
    Rows.Add(new SentencesRow("hintUlrich_0","Si tu comptes utiliser une tour, prépare toi à des représailles de Xana!","If you use a tower for your own purposes, prepare for Xana's retaliation!","Si intentas utilizar una torre para tus propias intenciones, ¡prepárate para el contraataque de XANA!","Jeśli próbujesz użyć wieży do własnych celów, przygotuj się na odwet Xany!","Se você usar uma torre para seus próprios interesses, prepara-se para o contra-ataque da Xana!","Se usi le torri di Lyoko per i tuoi scopi, preparati alla mossa di X.A.N.A.!"));
    Rows.Add(new SentencesRow("hintUlrich_1","La barre de supervitesse d'un LyokoGuerrier est toujours active et se décharge lorsqu'il se déplace. Elle remonte lorsqu'il ne bouge plus.","Superspeed bar is always active and depletes when a LyokoWarrior moves, it will refill at a standstill.","La barra de supervelocidad está siempre activa y se desgasta cuando el Guerrero de Lyoko se mueve. Se recargará cuando este se pare.","Pasek superprędkości jest zawsze aktywny i zmniejsza się wraz z ruchem Wojownika Lyoko. Po zatrzymaniu znowu się wypełni.","A barra da supervelocidade está sempre ativada e se desgastará quando um Guerreiro de Lyoko se move, e se reabastecerá quando estiver parado.","La barra di supervelocità è sempre attiva e si esaurisce quando un guerriero Lyoko si muove; si ricaricherà quando il guerriero Lyoko starà fermo"));
    Rows.Add(new SentencesRow("hintUlrich_2","En combat, certaines actions sont débloquées en ayant moins de 10 PV ou en attendant plusieurs tours.","During battle, some actions are unlocked after a few turns or when a LW has less than 10 HP.","En el combate, hay acciones que se desbloquean tras algunos turnos o cuando el Guerrero de Lyoko tiene menos de 10 PV.","W trakcie walki, niektóre akcje zostaną odblokowane dopiero po kilku turach lub kiedy Wojownik będzie miał mniej niż 10 HP.","Durante a batalha, algumas ações estarão disponíveis após alguns turnos ou quando um GL tem menos de 10 PV.","In battaglia, alcune azioni vengono sbloccate dopo alcuni turni o quando un guerriero Lyoko ha meno di 10 PV."));
    Rows.Add(new SentencesRow("hintUlrich_3","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("hintUlrich_4","-","-","-","-","-","-"));
    // Index 114, hintOdd_0. hintOdd_2, the combo hint, is at 114 + 2 = 116.
    Rows.Add(new SentencesRow("hintOdd_0","Selon la difficulté, la vie d'un LyokoGuerrier peut remonter lorsqu'il reste dans une tour.","Depending on the difficulty, the Life Point Gauge refills when a LyokoWarrior stays in a tower.","Dependiendo de la dificultad, la barra de salud de un Guerrero de Lyoko se recarga mientras este está en una torre.","W zależności od poziomu trudności, pasek punktów życia wypełnia się, kiedy Wojownik Lyoko przebywa w wieży.","Dependendo da dificuldade, a Barra de Pontos de Vida se reabastecerá quando um Guerreiro de Lyoko estiver em uma torre.","A seconda della difficoltà, la vita dei guerrieri Lyoko si ricarica quando sono in una torre."));
    Rows.Add(new SentencesRow("hintOdd_1","Aelita peut récupérer des données plus rapidement que les autres LyokoGuerriers.","Aelita is able to recover data faster than the other LyokoWarriors.","Todos los Guerreros de Lyoko pueden recuperar datos en una torre, pero Aelita es la más rápida.","Wszyscy Wojownicy Lyoko mogą odzyskiwać dane z wież, jednak Aelita robi to najszybciej.","Qualquer Guerreiro de Lyoko pode recuperar dados em uma torre, porém a Aelita faz isso muito mais depressa.","Aelita è la più veloce degli altri guerrieri Lyoko nel recuperare i dati"));
    Rows.Add(new SentencesRow("hintOdd_2","Durant un combat contre des monstres identiques, utilise l'action 'combo' pour faire une attaque devastatrice!","During battle against similar monsters, use the 'combo' action to perform a devastating attack!","Durante una batalla contra monstruos similares, ¡usa la acción \"combo\" para lanzar un ataque devastador!","W trakcie walki przeciwko podobnym potworom, użyj akcji 'combo' aby wykonać potężny atak!","Durante a batalha contra monstros similares, use a ação 'combo' para realizar um ataque devastador!","In battaglia, contro mostri simili, usa l'azione 'combo' per mettere in atto un attacco devastante"));
    Rows.Add(new SentencesRow("hintOdd_3","Chaque LyokoGuerrier à un territoire préféré qui lui confère un bonus de combat.","Each LyokoWarrior has a favourite sector, which gives him/her a battle bonus.","Cada Guerrero de Lyoko tiene un sector favorito que le da un bonus en el combate.","Każdy z Wojowników Lyoko ma swój ulubiony sektor, który daje im bonus w trakcie walki.","Cada Guerreiro de Lyoko tem seu setor favorito, o que lhe garante um bônus de batalha.","Ogni guerriero Lyoko ha un settore preferito, che gli da dei vantaggi in battaglia."));
    Rows.Add(new SentencesRow("hintOdd_4","-","-","-","-","-","-"));
    // Index 119, hintWilliam_0. The abbreviations inside the texts differ by language and are
    // stored as given.
    Rows.Add(new SentencesRow("hintWilliam_0","Toute xanatification devient définitive si le LyokoGuerrier tombe dans la mer numérique ou est pris dans un RVLP.","LyokoWarrior's xanafication will become definitive if the LyokoWarrior falls into The Digital Sea or if the RTTP is performed.","Cualquier Xanificación de un Guerrero de Lyoko se hará definitiva si el Guerrero de Lyoko cae al mar digital o es alcanzado por una vuelta al pasado.","Każda xanafikacja Wojownika Lyoko staje się permanentna, jeśli Wojownik ten wpadnie do cyfrowego morza lub zostanie wykonany PDP.","A Xanificação de um Guerreiro de Lyoko torna-se defitinitiva se o mesmo cair no Mar Digital ou se um regresso ao passado for realizado.","Qualsiasi xanificazione di un guerriero Lyoko diventerà definitiva se il guerriero Lyoko cadrà nel mare digitale o sarà effettuato un RTTP."));
    Rows.Add(new SentencesRow("hintWilliam_1","Un reboot rendra inconscient les LyokoGuerrier sur Lyoko et enlèvera leurs PA, mais délivrera aussi d'une xanatification temporaire.","A reboot will make all LyokoWarriors unconscious and will make them lose their AP, but also any temporary xanafication will be removed.","Un reinicio hará que todos los Guerreros de Lyoko queden inconscientes y eliminará sus PA, pero eliminará la Xanificación temporal.","Restart sprawi, że wszyscy Wojownicy Lyoko będą nieprzytomni i usunie ich PA, ale usunie każdą tymczasową xanafikację.","Uma reinicialização vai deixar todos os Guerreiros de Lyoko inconscientes e os fará perder todos os PA. mas removerá qualquer xanificação temporária.","Un riavvio (reboot) renderà il guerriero Lyoko inconscio e rimuoverà i suoi PA, ma rimuoverà anche ogni xanificazione temporanea."));
    Rows.Add(new SentencesRow("hintWilliam_2","Les tours de Xana et la méduse génèrent une no-virt zone, brouillant les virtualisations faites dans leur portée.","Xana's towers and Scyphozoa generate no-virt zone, disrupting any virtualization in their range.","Las torres de XANA y la Scyphozoa generan una zona NoVirt, impidiendo cualquier virtualización en ese rango.","Wieże Xany i Scyfozoa tworzą wokół siebie strefę No-Virt, zakłucając jakąkolwiek wirtualizację w jej zasięgu.","As Torres da Xana e a Scyphozoa irão gerar uma zona de não-virt, interrompendo qualquer virtualização em seu alcance.","Le torri di X.A.N.A. e lo Scyphozoa generano zone no-virt, bloccando ogni virtualizzazione nel loro raggio."));
    Rows.Add(new SentencesRow("hintWilliam_3","Un reboot ne peut pas sauver d'une xanatification définitive.","A reboot cannot save a LyokoWarrior from definitive xanafication.","Un reinicio no puede salvar a un Guerrero de Lyoko de la xanificación definitiva.","Restart nie uchroni Wojownika Lyoko przed ostateczną xanafikacją.","Uma reinicialização não pode salvar um Guerreiro de Lyoko da xanificação definitiva.","Un riavvio (reboot) non può salvare un guerriero Lyoko dalla xanificazione definitiva."));
    Rows.Add(new SentencesRow("hintWilliam_4","-","-","-","-","-","-"));
    // Index 124, hintFranz_0. The command name appears in single quotes and differs between the
    // French column and the others; each column is kept as written.
    Rows.Add(new SentencesRow("hintFranz_0","Selectionne la tour superscannée pour les transferts d'énergie avec 'transm.tsuperscan'.","Select the superscanned tower in order to perform an energy transfer with 'transmit.tsuperscan'.","Para enviar energía a la torre mostrada en el superescáner, selecciónala escribiendo \"transmit.tsuperscan\" en la terminal.","Wybierz przeskanowaną wieżę do transferu energii za pomocą 'transmit.tsuperscan'.","Seleciona a torre superscanneada para realizar uma transferência de energia com 'transmit.tsuperscan'.","Seleziona la torre con il superscanner per trasferire energia con 'transmit.tsuperscan'."));
    Rows.Add(new SentencesRow("hintFranz_1","Seule Aelita peut décrypter mon journal dans une tour de passage","Only Aelita can decypher my diary in a way tower","Sólo Aelita puede descifrar mi diario en una torre de paso","Jedynie Aelita może odszyfrować mój dziennik w wieży przejścia","Só Aelita pode descriptografar o meu diário em uma torre de passagem","Solo Aelita può decifrare il mio diario in una torre di passaggio"));
    Rows.Add(new SentencesRow("hintFranz_2","Les secrets de mon journal sont débloquables via le mode histoire","The secrets of my journals can be discovered in the story mode","Los secretos de mi diario pueden ser descubiertos en el modo historia","Tajemnice mojego dziennika mogą zostać odkryte w trybie opowieści","Os segredos do meu diário podem ser descobertos no modo história","I segreti del mio diario possono essere scoperti nella modalità Storia"));
    Rows.Add(new SentencesRow("hintFranz_3","Si Aelita tombe dans la mer numérique, il est possible que je puisse la sauver malgré tout.","If Aelita falls into the digital sea, I might be able to save her.","Si Aelita cae al Mar Digital, puedo salvarla.","Jeśli Aelita wpadnie do cyfrowego morza, mogę być w stanie ją uratować.","Se a Aelita cair no Mar Diginal, eu posso salvá-la.","Se Aelita cade nel mare digitale, potrei essere in grado di salvarla."));
    Rows.Add(new SentencesRow("hintFranz_4","-","-","-","-","-","-"));
    // Indices 129 to 133: every Jim hint is a "-" placeholder. These five Add calls still have to
    // stay, because secret must land at 134.
    Rows.Add(new SentencesRow("hintJim_0","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("hintJim_1","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("hintJim_2","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("hintJim_3","-","-","-","-","-","-"));
    Rows.Add(new SentencesRow("hintJim_4","-","-","-","-","-","-"));
    // Index 134, secret, followed by clue_0 and clue_1 at 135 and 136. The curly apostrophe in the
    // English clue_0 text is an ordinary character in the string.
    Rows.Add(new SentencesRow("secret","Sauras-tu garder un secret ?","Can you keep a secret?","¿Puedes guardar un secreto?","Potrafisz dochować tajemnicy?","Podes guardar um segredo?","Sai tenere un segreto?"));
    Rows.Add(new SentencesRow("clue_0","Manuellement, tu me trouveras","Only manually you’ll find me","Sólo me encontrarás manualmente","Możesz mnie znaleźć tylko ręcznie","Você só poderá me encontrar manualmente","Solo manualmente puoi trovarmi"));
    Rows.Add(new SentencesRow("clue_1","Un seul personnage pourra me voir","Only one character can see me","Sólo un personaje puede verme","Tylko jedna postać może mnie zobaczyć","Apenas um personagem consegue me ver","Solo uno può vedermi"));
    // Index 137. The French text has a space after the "$" while the English text does not; that
    // space is inside the string, so Trim leaves it.
    Rows.Add(new SentencesRow("gallerixRoom_presentation","Ceci est une version démo du futur de l'IFSCL.$ D'autres choses sont à venir.","This is a work in progress demo of IFSCL's future.$There's more to come.","Esta es una demostración en proceso de creación del futuro de la IFSCL$Aún hay mucho por llegar","To jest nieukończone demo tego, czym może być w przyszłości IFSCL.$Więcej funkcji w przyszłości.","Esta é uma demonstração em criação do futuro do IFSCL.$Ainda há mais coisas a serem feitas.","Questo è il lavoro di una possibile versione futura dell'IFSCL.$C'è tanto da aggiungere"));
    // Index 138. Here "$" separates a statement from a question in every column.
    Rows.Add(new SentencesRow("gallerixRoom_quit","C'est tout pour le moment!$Êtes vous sûr de vouloir quitter la démo ?","That's all for now!$Are you sure you want to exit the demo?","¡Esto es todo por ahora!$¿Seguro de que quieres salir de la demo?","To by było na tyle!$Czy napewno chcesz opuścić demo?","Isso é tudo por agora!$Tem a certeza que quer sair da demonstração?","Questo è tutto per ora!$Sei sicuro di voler uscire dalla demo?"));
    Rows.Add(new SentencesRow("quickControlAsk","choisir un type de clavier","choose your keyboard mode","elige tu modo de teclado","wybierz tryb klawiatury","escolha a formato do seu teclado","Scegli la tua tastiera"));
    // Index 140. Five columns contain a "$" but the Italian one does not; nothing requires the
    // same markers in every language.
    Rows.Add(new SentencesRow("youCanChange","pour changer vos contrôles,$appuyez sur la touche echap, et choisissez option : contrôles","to change your controls,$press escape, and then go to option : controls","para cambiar tus controles,$pulsa escape y ve a opciones: controles","aby zmienić sterowanie,$naciśnij escape i przejdź do opcji sterowania","para mudar os seus controles,$aperte Esc, depois vá às opções: controles","Per cambiare i comandi, clicca \"esc\" e vai su: comandi"));
    Rows.Add(new SentencesRow("tabToChangeMode","utilisez la touche TAB pour changer de mode","use TAB key to change mode","utiliza la tecla TAB para cambiar el modo","użyj klawisza TAB, aby zmienić tryb","Use a tecla TAB para alterar o modo","Usa il tasto TAB per cambiare modalità"));
    // Index 142, the last Add, bringing Rows.Count to 143. A new row goes after this line, with
    // value 143 in rowIds and its name at the end of rowNames.
    Rows.Add(new SentencesRow("escapeToQuit","[ECHAP] pour arrêter d'attendre","[ESC] to stop waiting","[ESC] para dejar de esperar","[ESC] aby przerwać oczekiwanie","[ESC] para deixar de esperar","[ESC] per fermare la modalità di attesa"));
    }
    
    // singleton accessor
    public static Sentences Instance { 
      // Has no lock or null check of its own. The first read of NestedSentences.instance runs that
      // class's type initializer, which calls the private constructor; every later read returns
      // the same object.
      get 
      {
	// This is the only place that touches NestedSentences, so the table is built the first time
	// any code asks for Instance and not before.
	return NestedSentences.instance;
      }
    }
    
    /// <summary>
    /// Holder class whose only job is to delay and share construction. The runtime runs a type
    /// initializer once, so the 143 Add calls happen a single time however many callers read
    /// Instance.
    /// </summary>
    private class NestedSentences
    {
	// Explicit static constructor to tell C# compiler
	// not to mark type as beforefieldinit
	static NestedSentences()
	{
	}

	/// <summary>
	/// Created by NestedSentences' type initializer. Being static readonly, the reference cannot be
	/// replaced after that point, though the object's public Rows list can still be changed.
	/// </summary>
	internal static readonly Sentences instance = new Sentences();
    }
    
    /// <summary>
    /// Returns the row for a key given as text, typed as the interface so that generic code can
    /// read any table. Enum.Parse turns the name into its rowIds value, and the value is used as
    /// the list index. For example, "clickToStart" gives 12 and returns Rows[12].
    /// </summary>
    public IGoogle2uRow GetGenRow( string in_RowString ) {
      // The row to return stays null unless both the parse and the list read succeed.
      IGoogle2uRow ret = null;
      try {
        // Enum.Parse here is case-sensitive, so "ClickToStart" fails. It also accepts numeric
        // text: "5" yields index 5, while "200" parses and then fails at Rows[200] with
        // ArgumentOutOfRangeException. That exception derives from ArgumentException, so the
        // handler below catches it as well.
        ret = Rows[(int)Enum.Parse( typeof(rowIds), in_RowString )];
      } catch( ArgumentException ) {
        // Reached for an unknown name, an out-of-range numeric string, an empty string or a null
        // key; ArgumentNullException also derives from ArgumentException. With a null key the
        // concatenation treats null as empty, so the message starts with " is not a member". The
        // error goes to the Unity console and nothing is thrown to the caller.
        Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
      }
      // Null on any caught failure, so callers must check it before calling GetStringData.
      return ret;
    }
    
    /// <summary>
    /// Typed lookup returning the row as IGoogle2uRow. It involves no string parsing: the enum's
    /// numeric value is the list index, so every defined member from 0 to 142 maps straight to its
    /// row.
    /// </summary>
    public IGoogle2uRow GetGenRow( rowIds in_RowID ) {
      // Stays null unless the list read below succeeds.
      IGoogle2uRow ret = null;
      try {
        // Reads Rows directly. rowIds.escapeToQuit is 142, the last index of a 143-row list.
        ret = Rows[(int)in_RowID];
      } catch( System.Collections.Generic.KeyNotFoundException ex ) {
        Debug.LogError( in_RowID + " not found: " + ex.Message );
      }
      // For a defined member this returns the row that the matching Add call created.
      return ret;
    }
    
    /// <summary>
    /// Same lookup as the enum GetGenRow, but typed as SentencesRow, so callers get the _fr to _it
    /// fields and GetStringData without a cast. GetRow(rowIds.secret) returns Rows[134].
    /// </summary>
    public SentencesRow GetRow( rowIds in_RowID ) {
      SentencesRow ret = null;
      try {
        // The cast gives the list position directly; the correct row comes back only because the
        // constructor adds rows in enum order.
        ret = Rows[(int)in_RowID];
      } catch( System.Collections.Generic.KeyNotFoundException ex ) {
        Debug.LogError( in_RowID + " not found: " + ex.Message );
      }
      // The SentencesRow stored in Rows, not a copy, so changes to its public fields are seen by
      // every later lookup of this row.
      return ret;
    }
    
    /// <summary>
    /// String form of GetRow, with the same parsing and failure path as the string GetGenRow: a
    /// case-sensitive name or a numeric string becomes an index, and bad input yields a logged
    /// error and null.
    /// </summary>
    public SentencesRow GetRow( string in_RowString ) {
      SentencesRow ret = null;
      try {
        // Example: "hintOdd_2" parses to 116, and Rows[116] is the row added with key hintOdd_2.
        // "hintOdd_5" is not a member, so Enum.Parse throws ArgumentException.
        ret = Rows[(int)Enum.Parse( typeof(rowIds), in_RowString )];
      } catch( ArgumentException ) {
        // This message is also logged when a numeric string parses to a value outside 0 to 142,
        // since the index failure lands in this handler too.
        Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
      }
      // Null whenever the handler ran. Callers must not chain GetStringData onto the result
      // without checking it.
      return ret;
    }
  }

	/// <summary>
	/// One row of the Sentences sheet: the key and its text in fr, en, es, pl, pt and it.
	/// </summary>
	[Serializable]
	public class SentencesRow : IGoogle2uRow
	{
		/// <summary>
		/// Takes the key first and then the six texts in column order. The key parameter is not
		/// stored anywhere, so once built a row cannot report its own key; its identity is its
		/// index in Sentences.Rows. Every text argument must be non-null, because Trim is called on
		/// each one.
		/// </summary>
		public SentencesRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			// Trim removes leading and trailing white space, including newlines. For example,
			// "\nQuestа modalità..." becomes "Questa modalità...", and "actions " becomes
			// "actions". A "-" placeholder is unchanged.
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			// After these six assignments every field holds a trimmed value; no field is left at
			// its default.
			this._it = __it.Trim();
		}

		/// <summary>
		/// Returns one language column, chosen by an exact two-letter code. For example,
		/// GetStringData("en") on the clickToStart row gives "Click on the screen to start".
		/// </summary>
		public string GetStringData(string colID)
		{
			// The default result: any code that matches no case returns an empty string rather
			// than null or an exception.
			string result = string.Empty;
			// The string switch compares case-sensitively and matches no case for a null code, so
			// "EN", "de" and null all fall through and return string.Empty.
			switch (colID)
			{
			// The six cases mirror the constructor's parameters and the six public fields one to
			// one; adding a language means adding a constructor parameter, a field and a case here
			// together.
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
			// For a placeholder row this is "-", for an unknown code it is string.Empty, and
			// otherwise it is the trimmed text passed for that column.
			return result;
		}

		/// <summary>
		/// Public per-language fields that GetStringData reads. They are public and the class is
		/// [Serializable], so they can be set from outside after construction; values set that way
		/// bypass the Trim done in the constructor.
		/// </summary>
		public string _fr;
		/// <summary>
		/// English column, returned for the code "en".
		/// </summary>
		public string _en;
		/// <summary>
		/// Spanish column, returned for the code "es".
		/// </summary>
		public string _es;
		/// <summary>
		/// Polish column, returned for the code "pl".
		/// </summary>
		public string _pl;
		/// <summary>
		/// Portuguese column, returned for the code "pt".
		/// </summary>
		public string _pt;
		/// <summary>
		/// Italian column, returned for the code "it", the last parameter of the constructor.
		/// </summary>
		public string _it;
	}
}
