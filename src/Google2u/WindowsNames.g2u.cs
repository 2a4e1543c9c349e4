/*
 * Holds a fixed table of window titles, each under a key and written in six languages (fr, en, es,
 * pl, pt, it), and hands out rows of it by key. The private constructor fills Rows in one fixed
 * order. The rowIds enum gives each key the value of its position in that list, so every lookup is
 * a plain list index, not a search. One shared instance is reached through Instance; string
 * lookups first turn the key into a rowIds value with Enum.Parse, and enum lookups cast it to int.
 * Each WindowsNamesRow trims its six texts once when built and returns one of them per language
 * code through GetStringData.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
// the public accessor
public sealed class WindowsNames : IGoogle2uDB
{
/// <summary>
/// Lists every key in the same order as the rows the constructor adds and as the rowIds values, so
/// rowNames[i] names Rows[i]. For example, rowNames[7] is "cam", the key of Rows[7]. A key that is
/// added or moved must be changed in all three places.
/// </summary>
public string[]			rowNames	= {"anomaly","firewall","scancard","scancardMIN","diffvirt","diffvirtMIN","devirt","cam","camMIN","virtualmap","virtualmapMIN","citymap","citymapMIN","climsc","climscMIN","cloneae","cloneaeMIN","com","combat","console","debug","cdplayer","cdplayerMIN","lyokoconnect","lyokoconnectMIN","connexionWeb","connexionWebMIN","consolecode","cryptosmasher","cryptosmasherMIN","carthageKey","carthageKeyMIN","carthageTunnel","carthageTunnelMIN","carthageCoreStatus","carthageCoreStatusMIN","carthageDataFlux","carthageDataFluxMIN","carthageCountdown","carthageCountdownMIN","carthageSensors","carthageSensorsMIN","digitalSeaSensors","digitalSeaSensorsMIN","virtualBuilder","virtualBuilderMIN","virtualHeart","virtualHeartMIN","statsenergy","statsenergyMIN","transfenergy","transfenergyMIN","reloadLw","reloadLwMIN","jeremification","jeremificationMIN","help","inhibitors","inhibitorsMIN","franzStatus","franzStatusMIN","lyokocreate","lyokocreateMIN","encryptaudio","encryptaudioMIN","journaldecrypt","journaldecryptMIN","journalFranz","journalFranzMIN","fichiersLorrizo","fichiersLorrizoMIN","journalVideoFranz","journalVideoFranzMIN","journalVideoLorrizo","journalVideoLorrizoMIN","kadikeon","kadikeonMIN","immusroom","legend","legendMIN","mataelita","mataelitaMIN","reseauelec","reseauelecMIN","marabounta","memoirelg","memoirelgMIN","elevatorlock","elevatorlockMIN","overbike","overboard","overwing","rvlp","rvlpMIN","reboot","kiwi","kiwiMIN","scannerindiv","scanners","satcontrol","satplanif","satweb","telephone","transition","transporter","translationMap","replikaMap","hyperscan","superscan","multiscan","replikaFactory","chat","visuelAelita","skidEnergyze","skidDocking","skidGarage","skidCreation","skidControl","skidRegen","skidNav","xanac","xanat","tv","horloge","voicelegend","resolve","resolveEarthCode","resolveMix","pictureViewer","elementzoom"};

/// <summary>
/// Filled once by the private constructor. A row's position in this list is the only link to its
/// key, because WindowsNamesRow does not store the key. Adding, removing or reordering entries at
/// run time shifts every later index, and rowIds lookups then return a different row.
/// </summary>
public			List<WindowsNamesRow> Rows = new List<WindowsNamesRow>();

/// <summary>
/// Declared without an access modifier, so it is private and only the nested holder class creates
/// the instance. Each Add call appends one row, and its position must equal the matching rowIds
/// value: anomaly goes to index 0 and elementzoom to index 129, 130 rows in all. Rows whose key
/// ends in MIN hold a shortened form of the preceding key's text, such as "scan card" and "scan.c".
/// </summary>
WindowsNames()
{

	// Arguments follow the row constructor's parameter order: key, then fr, en, es, pl, pt and it.
	Rows.Add( new WindowsNamesRow("anomaly" 	, "anomalie"	,"anomaly"	,"anomalía"	,"anomalia"	,"anomalia","anomalia"
	) );
	Rows.Add( new WindowsNamesRow("firewall" 	, "pare-feu"	,"firewall"	,"cortafuegos"	,"firewall"	,"proteção","firewall"
	) );
	Rows.Add( new WindowsNamesRow("scancard" 	, "carte scan"	,"scan card"	,"tarjeta escaneo"	,"karta skanu"	,"cartão de scanner","scanner card"
	) );
	Rows.Add( new WindowsNamesRow("scancardMIN" 	, "c.scan"	,"scan.c"	,"t.escan"	,"kar.sk."	,"scan.c","scan.c"
	) );
	Rows.Add( new WindowsNamesRow("diffvirt" 	, "virt différée"	,"deferred virt"	,"virt. retardada"	,"opóźniona wirtualizacja"	,"virtualização automática","virt. differita"
	) );
	Rows.Add( new WindowsNamesRow("diffvirtMIN" 	, "virtdiff."	,"def.virt"	,"virt.ret"	,"op.wir."	,"virt.aut","virt.dif"
	) );
	Rows.Add( new WindowsNamesRow("devirt" 	, "devirt"	,"devirt"	,"devirt"	,"devirt"	,"desvirt","devirt"
	) );
	Rows.Add( new WindowsNamesRow("cam" 	, "caméras usine"	,"factory cams"	,"cámaras fábrica"	,"monitoring"	,"câmeras da fábrica","videocamere fabbrica"
	) );
	Rows.Add( new WindowsNamesRow("camMIN" 	, "c.usine"	,"factory.c"	,"cam.fáb"	,"monit."	,"cam.fáb","vc.fabbrica"
	) );
	Rows.Add( new WindowsNamesRow("virtualmap" 	, "carte virtuelle"	,"virtual map"	,"mapa virtual"	,"mapa lyoko"	,"mapa virtual","mappa virtuale"
	) );
	Rows.Add( new WindowsNamesRow("virtualmapMIN" 	, "carte.v"	,"v.map"	,"mapa.v"	,"m.lyoko"	,"mapa.v","map.v"
	) );
	Rows.Add( new WindowsNamesRow("citymap" 	, "carte arrondissement"	,"city map"	,"mapa ciudad"	,"plan miasta"	,"mapa da cidade","mappa città"
	) );
	Rows.Add( new WindowsNamesRow("citymapMIN" 	, "carte.a"	,"c.map"	,"mapa.c"	,"p.miasta"	,"mapa.c","map.c"
	) );
	Rows.Add( new WindowsNamesRow("climsc" 	, "refroidissement s.c."	,"s.c. cooldown"	,"refrigeración sup. ord."	,"chłodzenie s.k."	,"refrigeração do sup. com.","sys. raffreddamento"
	) );
	// The Italian text "raffred. " ends with a space, which the row constructor's Trim removes, so
	// GetStringData("it") returns "raffred.".
	Rows.Add( new WindowsNamesRow("climscMIN" 	, "refroid."	,"coold."	,"ref.sup."	,"chłodz."	,"ref.sup","raffred. "
	) );
	Rows.Add( new WindowsNamesRow("cloneae" 	, "clonage virtuel"	,"virtual cloning"	,"clonación virtual"	,"wirtualne klonowanie"	,"clonagem virtual","clonazione virtuale"
	) );
	Rows.Add( new WindowsNamesRow("cloneaeMIN" 	, "clone"	,"cloning"	,"clon.virt"	,"klon."	,"clon.virt","clon.virt"
	) );
	Rows.Add( new WindowsNamesRow("com" 	, "com."	,"com."	,"com."	,"kom."	,"com.","com."
	) );
	Rows.Add( new WindowsNamesRow("combat" 	, "combat"	,"battle"	,"combate"	,"walka"	,"batalha","battaglia"
	) );
	Rows.Add( new WindowsNamesRow("console" 	, "terminal"	,"terminal"	,"terminal"	,"terminal"	,"comandos","terminal"
	) );
	Rows.Add( new WindowsNamesRow("debug" 	, "debug"	,"debug"	,"debug"	,"debug"	,"debug","debug"
	) );
	Rows.Add( new WindowsNamesRow("cdplayer" 	, "lecteur cd"	,"cd player"	,"lector cd"	,"napęd cd"	,"leitor de cd","lettore cd"
	) );
	Rows.Add( new WindowsNamesRow("cdplayerMIN" 	, "cd"	,"cd"	,"cd"	,"cd"	,"cd","cd"
	) );
	Rows.Add( new WindowsNamesRow("lyokoconnect" 	, "connexion à lyoko"	,"lyoko connection"	,"conexión lyoko"	,"połączenie z Lyoko"	,"conexão com lyoko","connessione lyoko"
	) );
	Rows.Add( new WindowsNamesRow("lyokoconnectMIN" 	, "lyoko.c"	,"lyoko.c"	,"con.lyoko"	,"pol.z.ly"	,"con.lyoko","con.lyoko"
	) );
	Rows.Add( new WindowsNamesRow("connexionWeb" 	, "connexion au web"	,"web connection"	,"conexión a la red"	,"połączenie z siecią"	,"conexão com a rede","connessione web"
	) );
	Rows.Add( new WindowsNamesRow("connexionWebMIN" 	, "web.c"	,"web.c"	,"con.web"	,"pol.z.si"	,"con.rede","con.web"
	) );
	Rows.Add( new WindowsNamesRow("consolecode" 	, "code"	,"code"	,"code"	,"code"	,"código","code"
	) );
	Rows.Add( new WindowsNamesRow("cryptosmasher" 	, "cryptosmasher"	,"cryptosmasher"	,"cryptosmasher"	,"cryptosmasher"	,"descodificador","cryptosmasher"
	) );
	Rows.Add( new WindowsNamesRow("cryptosmasherMIN" 	, "crypto."	,"crypto."	,"crypto."	,"crypto."	,"descod.","crypto."
	) );
	Rows.Add( new WindowsNamesRow("carthageKey" 	, "clef 5e territoire"	,"5th sector key"	,"llave del sector 5"	,"klucz sektora piątego"	,"chave do setor 5","chiave del settore 5"
	) );
	Rows.Add( new WindowsNamesRow("carthageKeyMIN" 	, "clef 5e"	,"5th key"	,"llave S5"	,"klucz 5."	,"chave S5","chiave S5"
	) );
	Rows.Add( new WindowsNamesRow("carthageTunnel" 	, "tunnel 5e territoire"	,"5th sector tunnel"	,"túnel del sector 5"	,"tunel sektora piątego"	,"túnel do setor 5","tunnel del settore 5"
	) );
	Rows.Add( new WindowsNamesRow("carthageTunnelMIN" 	, "tunnel 5e"	,"5th tunnel"	,"túnel S5"	,"tunel 5."	,"túnel S5","tunnel S5"
	) );
	Rows.Add( new WindowsNamesRow("carthageCoreStatus" 	, "statut coeur"	,"core status"	,"estado del núcleo"	,"status rdzenia"	,"estado do núcleo","stato del cuore"
	) );
	Rows.Add( new WindowsNamesRow("carthageCoreStatusMIN" 	, "core 5e"	,"5th core"	,"núcleo S5"	,"rdzeń"	,"núcleo S5","cuore S5"
	) );
	Rows.Add( new WindowsNamesRow("carthageDataFlux" 	, "données 5e territoire"	,"fifth sector data"	,"datos sector 5"	,"dane sektora piątego"	,"dados do setor 5","dati del settore 5"
	) );
	Rows.Add( new WindowsNamesRow("carthageDataFluxMIN" 	, "data 5e"	,"5th data"	,"datos S5"	,"dane 5."	,"dados S5","dati S5"
	) );
	Rows.Add( new WindowsNamesRow("carthageCountdown" 	, "chrono clef"	,"key chrono"	,"crono llave"	,"czas klucza"	,"chrono chave","tempo della chiave "
	) );
	Rows.Add( new WindowsNamesRow("carthageCountdownMIN" 	, "chrono.c"	,"k.chrono"	,"crono"	,"cz. klu."	,"crono.ch","t.chiave"
	) );
	Rows.Add( new WindowsNamesRow("carthageSensors" 	, "capteurs 5e territoire"	,"5th sector sensors"	,"sensores del sector 5"	,"sensory sektora piątego"	,"sensores do setor 5","sensori del settore 5"
	) );
	Rows.Add( new WindowsNamesRow("carthageSensorsMIN" 	, "capt. 5e"	,"5th sens."	,"sens.S5"	,"sens. 5."	,"sens. S5","sens.S5"
	) );
	Rows.Add( new WindowsNamesRow("digitalSeaSensors" 	, "capteurs mer numérique"	,"digital sea sensors"	,"sensores mar digital"	,"sensory cyfrowego morza"	,"sensores do mar digital","sensori del mare digitale "
	) );
	Rows.Add( new WindowsNamesRow("digitalSeaSensorsMIN" 	, "capt.num"	,"sea sens."	,"sens.mar"	,"s.morz."	,"sens. mar","sens. mare"
	) );
	Rows.Add( new WindowsNamesRow("virtualBuilder" 	, "constructeur virtuel"	,"virtual builder"	,"constructor virtual"	,"wirtualny konstruktor"	,"construtor virtual","costrutto virtuale "
	) );
	Rows.Add( new WindowsNamesRow("virtualBuilderMIN" 	, "constr.v"	,"v.builder"	,"constr.virt"	,"w.konst."	,"cons.virt","constr.virt"
	) );
	Rows.Add( new WindowsNamesRow("virtualHeart" 	, "coeur virtuel"	,"virtual heart"	,"núcleo virtual"	,"wirtualne serce"	,"núcleo virtual","cuore virtuale"
	) );
	Rows.Add( new WindowsNamesRow("virtualHeartMIN" 	, "coeur.v"	,"v.heart"	,"núcleo.v"	,"w.serce"	,"núcleo.v","c.virt"
	) );
	Rows.Add( new WindowsNamesRow("statsenergy" 	, "stats energie"	,"energy stats"	,"estado de energía"	,"status energetyczny"	,"energia","statistiche energia"
	) );
	Rows.Add( new WindowsNamesRow("statsenergyMIN" 	, "stats.e"	,"e.stats"	,"energía"	,"st.ener."	,"energia","e.statist."
	) );
	Rows.Add( new WindowsNamesRow("transfenergy" 	, "transfert énergie"	,"energy transfer"	,"transferir energía"	,"transfer energii"	,"transferência de energia","trasferimento energia"
	) );
	Rows.Add( new WindowsNamesRow("transfenergyMIN" 	, "transf.e"	,"e.transf"	,"transf.en"	,"tr.ener."	,"transf.en","transf.en"
	) );
	Rows.Add( new WindowsNamesRow("reloadLw" 	, "materialisation arme"	,"weapon materialization"	,"materialización armas"	,"materializacja broni"	,"materealização de armas","materializzazione dell'arma"
	) );
	Rows.Add( new WindowsNamesRow("reloadLwMIN" 	, "mat.a"	,"w.mat"	,"mat.armas"	,"mat.br."	,"mat. armas","mat.arma"
	) );
	Rows.Add( new WindowsNamesRow("jeremification" 	, "Jeremifcation"	,"Jeremification"	,"Jeremificación"	,"Jeremifikacja"	,"Jeremificação","Jeremificazione"
	) );
	Rows.Add( new WindowsNamesRow("jeremificationMIN" 	, "jerem."	,"jerem."	,"jerem."	,"jerem."	,"jerem.","jerem."
	) );
	Rows.Add( new WindowsNamesRow("help" 	, "aide"	,"help"	,"ayuda"	,"pomoc"	,"ajuda","aiuto"
	) );
	Rows.Add( new WindowsNamesRow("inhibitors" 	, "inhibiteurs"	,"inhibitors"	,"inhibidores"	,"inhibitory"	,"inibidores","inibitori"
	) );
	Rows.Add( new WindowsNamesRow("inhibitorsMIN" 	, "inhib."	,"inhib."	,"inhib."	,"inhib."	,"inib.","inib."
	) );
	Rows.Add( new WindowsNamesRow("franzStatus" 	, "statut franz hopper"	,"franz hopper status"	,"estado franz hopper"	,"status franza hoppera"	,"condição de franz hopper","stato Franz hopper"
	) );
	Rows.Add( new WindowsNamesRow("franzStatusMIN" 	, "statut f."	,"f. status"	,"est. FH"	,"f.status"	,"cond. FH","st.FH"
	) );
	Rows.Add( new WindowsNamesRow("lyokocreate" 	, "création de lyoko"	,"lyoko creation"	,"creación lyoko"	,"tworzenie Lyoko"	,"criação de lyoko","creazione di Lyoko "
	) );
	Rows.Add( new WindowsNamesRow("lyokocreateMIN" 	, "crea.l"	,"create.l"	,"crear.L"	,"tw.lyoko"	,"criação.L","creaz.L"
	) );
	Rows.Add( new WindowsNamesRow("encryptaudio" 	, "synthétiseur vocal"	,"vocal synthesizer"	,"sintetizador de voz"	,"syntezator głosu"	,"sintetizador de voz","sintetizzatore vocale"
	) );
	Rows.Add( new WindowsNamesRow("encryptaudioMIN" 	, "s.vocal"	,"v.synth"	,"sint.vocal"	,"synt.gł."	,"sint. voz","Sint.v"
	) );
	Rows.Add( new WindowsNamesRow("journaldecrypt" 	, "décryptage du journal"	,"journal decyphering"	,"descodificación diario"	,"deszyfrowanie dziennika"	,"descriptografia do diário","decriptazione diario"
	) );
	Rows.Add( new WindowsNamesRow("journaldecryptMIN" 	, "decrypt."	,"decyph."	,"desc.diario"	,"deszyfr."	,"desc. diario","decr.d"
	) );
	Rows.Add( new WindowsNamesRow("journalFranz" 	, "journal franz"	,"franz hopper diary"	,"diario de franz hopper"	,"dziennik Franza Hoppera"	,"diário de franz hopper","diario di Franz Hopper"
	) );
	Rows.Add( new WindowsNamesRow("journalFranzMIN" 	, "j.franz"	,"j.franz"	,"diario FH"	,"dz.fr."	,"diario FH","d.FH"
	) );
	Rows.Add( new WindowsNamesRow("fichiersLorrizo" 	, "fichiers jérémie"	,"jeremy's files"	,"archivos de jeremy"	,"pliki lorrizogo"	,"arquivos de jeremy","files di Jeremy"
	) );
	Rows.Add( new WindowsNamesRow("fichiersLorrizoMIN" 	, "f.jerem."	,"f.jerem."	,"Arch J"	,"pl.jer."	,"arq. J","fil.Jer"
	) );
	Rows.Add( new WindowsNamesRow("journalVideoFranz" 	, "journal vidéo (franz)"	,"video diary (franz)"	,"videodiario (franz)"	,"dziennik wideo (franz)"	,"diário em vídeo (franz)","video diario (franz)"
	) );
	Rows.Add( new WindowsNamesRow("journalVideoFranzMIN" 	, "v.franz"	,"v.franz"	,"Video F"	,"Wideo F"	,"Videod F","videod.F"
	) );
	Rows.Add( new WindowsNamesRow("journalVideoLorrizo" 	, "journal vidéo (jérémie)"	,"video diary (jeremy)"	,"videodiario (jeremy)"	,"dziennik wideo (jeremy)"	,"diário em vídeo (jeremy)","video diario (Jeremy)"
	) );
	Rows.Add( new WindowsNamesRow("journalVideoLorrizoMIN" 	, "v.jerem."	,"v.jerem."	,"Video J"	,"Wideo J"	,"Videod J","Videod.J"
	) );
	Rows.Add( new WindowsNamesRow("kadikeon" 	, "kadikeon"	,"kadikeon"	,"kadikeon"	,"kadikeon"	,"kadikeon","kadikeon"
	) );
	Rows.Add( new WindowsNamesRow("kadikeonMIN" 	, "kadik."	,"kadik."	,"kadik."	,"kadik."	,"kadik.","kadik."
	) );
	// The Italian text contains escaped double quotes, so the stored string includes the quote
	// characters themselves. Trim strips only whitespace and leaves them in place.
	Rows.Add( new WindowsNamesRow("immusroom" 	, "immu's room"	,"immu's room"	,"immu's room"	,"immu's room"	,"quarto do immu","\"camera\" di immu"
	) );
	Rows.Add( new WindowsNamesRow("legend" 	, "légende carte virtuelle"	,"virtual map legend"	,"leyenda mapa virtual"	,"legenda mapy wirtualnej"	,"legenda do mapa virtual","legenda carta virtuale"
	) );
	Rows.Add( new WindowsNamesRow("legendMIN" 	, "légende"	,"legend"	,"leyenda"	,"legenda"	,"legenda","legenda"
	) );
	Rows.Add( new WindowsNamesRow("mataelita" 	, "materialisation aelita"	,"aelita's materialization"	,"materialización aelita"	,"materializacja aelity"	,"materialização de aelita","materializzazione aelita"
	) );
	Rows.Add( new WindowsNamesRow("mataelitaMIN" 	, "mat.aelita"	,"aelita.mat"	,"mat. aelita"	,"mat.aelita"	,"mat.aelita","mat.ael"
	) );
	Rows.Add( new WindowsNamesRow("reseauelec" 	, "réseau électrique"	,"electricity network"	,"red eléctrica"	,"sieć elektryczna"	,"rede elétrica","rete elettrica"
	) );
	Rows.Add( new WindowsNamesRow("reseauelecMIN" 	, "r.elec"	,"elect.n"	,"red el."	,"s.elekt."	,"red elet.","rete.el"
	) );
	Rows.Add( new WindowsNamesRow("marabounta" 	, "marabounta"	,"marabounta"	,"marabunta"	,"marabunta"	,"marabounta","marabunta"
	) );
	Rows.Add( new WindowsNamesRow("memoirelg" 	, "mémoire lyoko guerrier"	,"lyoko warrior memory"	,"memoria Guerrero de Lyoko"	,"pamięć Wojownika Lyoko"	,"memória do Guerreiro de Lyoko","memoria guerriero lyoko"
	) );
	Rows.Add( new WindowsNamesRow("memoirelgMIN" 	, "mem.lg"	,"lw.mem"	,"mem. GL"	,"pam.wl."	,"mem. GL","mem.gl"
	) );
	Rows.Add( new WindowsNamesRow("elevatorlock" 	, "monte-charges"	,"elevator"	,"ascensor"	,"winda"	,"elevador","ascensore"
	) );
	Rows.Add( new WindowsNamesRow("elevatorlockMIN" 	, "m.charges"	,"elev."	,"asc."	,"winda"	,"elev.","asc."
	) );
	Rows.Add( new WindowsNamesRow("overbike" 	, "overbike"	,"overbike"	,"overbike"	,"overbike"	,"aeromota","overbike"
	) );
	Rows.Add( new WindowsNamesRow("overboard" 	, "overboard"	,"overboard"	,"overboard"	,"overboard"	,"prancha","overboard"
	) );
	Rows.Add( new WindowsNamesRow("overwing" 	, "overwing"	,"overwing"	,"overwing"	,"overwing"	,"planador","overwing"
	) );
	Rows.Add( new WindowsNamesRow("rvlp" 	, "retour vers le passé"	,"return to the past"	,"vuelta al pasado"	,"powrót do przeszłości"	,"regressar ao passado","ritorno al passato"
	) );
	Rows.Add( new WindowsNamesRow("rvlpMIN" 	, "rvlp"	,"rttp"	,"rttp"	,"rttp"	,"rttp","rttp"
	) );
	Rows.Add( new WindowsNamesRow("reboot" 	, "reboot"	,"reboot"	,"reinicio"	,"reboot"	,"reiniciar","riavvio"
	) );
	Rows.Add( new WindowsNamesRow("kiwi" 	, "recherche kiwi"	,"kiwi search"	,"búsqueda kiwi"	,"wyszukiwanie kiwi"	,"busca kiwi","ricerca kiwi"
	) );
	Rows.Add( new WindowsNamesRow("kiwiMIN" 	, "r.kiwi"	,"kiwi.s"	,"b. kiwi"	,"wys.kiwi"	,"b. kiwi","r.kiwi"
	) );
	Rows.Add( new WindowsNamesRow("scannerindiv" 	, "scanner indiv."	,"indiv. scanner"	,"escaneo indiv."	,"skaner indywidualny"	,"scanner individual","scanner individuale"
	) );
	Rows.Add( new WindowsNamesRow("scanners" 	, "scanners"	,"scanners"	,"escáner"	,"skanery"	,"scanners","scanner"
	) );
	Rows.Add( new WindowsNamesRow("satcontrol" 	, "contrôle sat."	,"sat. control"	,"control sat."	,"kontrola satelitów"	,"controlo do sat.","controllo sat."
	) );
	Rows.Add( new WindowsNamesRow("satplanif" 	, "planification sat."	,"sat. planification"	,"planificación sat."	,"plany satelitów"	,"planificação do sat.","pianificazione sat."
	) );
	Rows.Add( new WindowsNamesRow("satweb" 	, "web sat."	,"sat. web"	,"web sat."	,"sieć satelitarna"	,"web sat.","web sat."
	) );
	Rows.Add( new WindowsNamesRow("telephone" 	, "téléphone"	,"phone"	,"teléfono"	,"telefon"	,"telefone","telefono"
	) );
	Rows.Add( new WindowsNamesRow("transition" 	, "liaison"	,"link"	,"enlace"	,"łącze"	,"link","collegamento"
	) );
	Rows.Add( new WindowsNamesRow("transporter" 	, "transporteur"	,"transporter"	,"transportador"	,"transporter"	,"transportador","trasportatore"
	) );
	Rows.Add( new WindowsNamesRow("translationMap" 	, "carte translation"	,"translation map"	,"mapa translación"	,"mapa tłumaczeń"	,"mapa do teletransporte","mappa di translazione"
	) );
	Rows.Add( new WindowsNamesRow("replikaMap" 	, "carte des replikas"	,"replikas map"	,"mapa Replikas"	,"mapa replik"	,"mapa da réplika","mappa delle replike"
	) );
	Rows.Add( new WindowsNamesRow("hyperscan" 	, "hyperscan"	,"hyperscan"	,"hiperescáner"	,"hiperskan"	,"hiperescaner","hyperscanner"
	) );
	Rows.Add( new WindowsNamesRow("superscan" 	, "superscan"	,"superscan"	,"superescáner"	,"superskaner"	,"superscanner","superscanner"
	) );
	Rows.Add( new WindowsNamesRow("multiscan" 	, "multiscan"	,"multiscan"	,"multiescáner"	,"multiskan"	,"multiescaner","mulitscanner"
	) );
	Rows.Add( new WindowsNamesRow("replikaFactory" 	, "usine replika"	,"replika's factory"	,"fábrica de la replika"	,"fabryka repliki"	,"fábrica da réplika","replika della fabbrica"
	) );
	Rows.Add( new WindowsNamesRow("chat" 	, "tchat"	,"chat"	,"chat"	,"chat"	,"chat","chat"
	) );
	Rows.Add( new WindowsNamesRow("visuelAelita" 	, "visuel aelita"	,"aelita's visual"	,"visual aelita"	,"widok aelity"	,"visão da aelita","visuale di aelita"
	) );
	Rows.Add( new WindowsNamesRow("skidEnergyze" 	, "embarquement skid"	,"skid energyze"	,"embarque skid"	,"ładowanie skida"	,"embarque do skid","imbarco skid"
	) );
	Rows.Add( new WindowsNamesRow("skidDocking" 	, "arrimage skid"	,"skid docking"	,"anclaje skid"	,"dokowanie skida"	,"âncora do skid","stiva skid"
	) );
	Rows.Add( new WindowsNamesRow("skidGarage" 	, "garage skid"	,"garage skid"	,"hangar skid"	,"garaż skida"	,"hangar do skid","hangar della skid"
	) );
	Rows.Add( new WindowsNamesRow("skidCreation" 	, "matérialisation skid"	,"skid materialization"	,"materialización skid"	,"materializacja skida"	,"materialização da skid","materializzazione skid"
	) );
	Rows.Add( new WindowsNamesRow("skidControl" 	, "contrôle skid"	,"skid control"	,"control skid"	,"kontrola skida"	,"controlo do skid","controllo skid"
	) );
	Rows.Add( new WindowsNamesRow("skidRegen" 	, "regeneration skid"	,"skid regeneration"	,"regeneración skid"	,"regeneracja skida"	,"regeneração do skid","rigenerazione skid"
	) );
	// The text is the same in all six languages, as it is for debug and kadikeon, so GetStringData
	// returns the same string for every code.
	Rows.Add( new WindowsNamesRow("skidNav" 	, "navskid"	,"navskid"	,"navskid"	,"navskid"	,"navskid","navskid"
	) );
	Rows.Add( new WindowsNamesRow("xanac" 	, "code corrompu"	,"code corrupted"	,"código corrupto"	,"kod uszkodzony"	,"código corrompido","codice corrotto"
	) );
	Rows.Add( new WindowsNamesRow("xanat" 	, "lien terre-xana"	,"xana-earth link"	,"vínculo xana-tierra"	,"połączenie Xany z ziemią"	,"link xana-terra","link xana-terra"
	) );
	Rows.Add( new WindowsNamesRow("tv" 	, "television"	,"television"	,"televisión"	,"telewizja"	,"televisão","televisione"
	) );
	Rows.Add( new WindowsNamesRow("horloge" 	, "horloge"	,"clock"	,"reloj"	,"zegar"	,"relógio","orologio"
	) );
	Rows.Add( new WindowsNamesRow("voicelegend" 	, "légende voix"	,"voices legend"	,"leyenda voces"	,"legenda głosów"	,"legenda vocal","legenda vocale"
	) );
	Rows.Add( new WindowsNamesRow("resolve" 	, "correction adn"	,"dna repair"	,"corrección ADN"	,"korekta DNA"	,"reparo de DNA","correzione DNA"
	) );
	Rows.Add( new WindowsNamesRow("resolveEarthCode" 	, "correction code terre"	,"EarthCode repair"	,"corrección Código Tierra"	,"naprawa Kodu Ziemia"	,"reparo do Código Terra","correzione Codice Terra"
	) );
	Rows.Add( new WindowsNamesRow("resolveMix" 	, "etat melange ADN"	,"DNA mix status"	,"estado mezcla ADN"	,"status pomieszania DNA"	,"condição da mistura de DNA","stato mix DNA"
	) );
	Rows.Add( new WindowsNamesRow("pictureViewer" 	, "visionneuse d'images"	,"picture viewer"	,"visor de imágenes"	,"przeglądarka obrazów"	,"visualizador de imagens","visualizzatore d'immagine"
	) );
	// Last row, at index 129, matching rowIds.elementzoom. A row appended after it needs rowIds
	// value 130 and a rowNames entry at the same position.
	Rows.Add( new WindowsNamesRow("elementzoom" 	, "zoom élément"	,"element zoom"	,"ampliación elemento"	,"powiększenie elementu"	,"ampliar elemento","zoom elemento"
	) );
}

	// access to the singleton
	public static WindowsNames Instance
	{
		get
		{
			// Reading the nested class's static field runs that class's type initialization, which
			// the runtime performs once and thread-safely. Every caller therefore gets the same
			// WindowsNames, with all rows already added.
			return NestedWindowsNames.instance;
		}
	}

	// enumeration of all ids
	public enum rowIds
	{
		/// <summary>
		/// Each value is the index of the row with the same key in Rows. The string lookups match
		/// these names case-sensitively, so "Anomaly" is not found while "anomaly" is.
		/// </summary>
		anomaly = 0,
		firewall = 1,
		scancard = 2,
		scancardMIN = 3,
		diffvirt = 4,
		diffvirtMIN = 5,
		devirt = 6,
		cam = 7,
		camMIN = 8,
		virtualmap = 9,
		virtualmapMIN = 10,
		citymap = 11,
		citymapMIN = 12,
		climsc = 13,
		climscMIN = 14,
		cloneae = 15,
		cloneaeMIN = 16,
		com = 17,
		combat = 18,
		console = 19,
		debug = 20,
		cdplayer = 21,
		cdplayerMIN = 22,
		lyokoconnect = 23,
		lyokoconnectMIN = 24,
		connexionWeb = 25,
		connexionWebMIN = 26,
		consolecode = 27,
		cryptosmasher = 28,
		cryptosmasherMIN = 29,
		carthageKey = 30,
		carthageKeyMIN = 31,
		carthageTunnel = 32,
		carthageTunnelMIN = 33,
		carthageCoreStatus = 34,
		carthageCoreStatusMIN = 35,
		carthageDataFlux = 36,
		carthageDataFluxMIN = 37,
		carthageCountdown = 38,
		carthageCountdownMIN = 39,
		carthageSensors = 40,
		carthageSensorsMIN = 41,
		digitalSeaSensors = 42,
		digitalSeaSensorsMIN = 43,
		virtualBuilder = 44,
		virtualBuilderMIN = 45,
		virtualHeart = 46,
		virtualHeartMIN = 47,
		statsenergy = 48,
		statsenergyMIN = 49,
		transfenergy = 50,
		transfenergyMIN = 51,
		reloadLw = 52,
		reloadLwMIN = 53,
		jeremification = 54,
		jeremificationMIN = 55,
		help = 56,
		inhibitors = 57,
		inhibitorsMIN = 58,
		franzStatus = 59,
		franzStatusMIN = 60,
		lyokocreate = 61,
		lyokocreateMIN = 62,
		encryptaudio = 63,
		encryptaudioMIN = 64,
		journaldecrypt = 65,
		journaldecryptMIN = 66,
		journalFranz = 67,
		journalFranzMIN = 68,
		fichiersLorrizo = 69,
		fichiersLorrizoMIN = 70,
		journalVideoFranz = 71,
		journalVideoFranzMIN = 72,
		journalVideoLorrizo = 73,
		journalVideoLorrizoMIN = 74,
		kadikeon = 75,
		kadikeonMIN = 76,
		immusroom = 77,
		legend = 78,
		legendMIN = 79,
		mataelita = 80,
		mataelitaMIN = 81,
		reseauelec = 82,
		reseauelecMIN = 83,
		marabounta = 84,
		memoirelg = 85,
		memoirelgMIN = 86,
		elevatorlock = 87,
		elevatorlockMIN = 88,
		overbike = 89,
		overboard = 90,
		overwing = 91,
		rvlp = 92,
		rvlpMIN = 93,
		reboot = 94,
		kiwi = 95,
		kiwiMIN = 96,
		scannerindiv = 97,
		scanners = 98,
		satcontrol = 99,
		satplanif = 100,
		satweb = 101,
		telephone = 102,
		transition = 103,
		transporter = 104,
		translationMap = 105,
		replikaMap = 106,
		hyperscan = 107,
		superscan = 108,
		multiscan = 109,
		replikaFactory = 110,
		chat = 111,
		visuelAelita = 112,
		skidEnergyze = 113,
		skidDocking = 114,
		skidGarage = 115,
		skidCreation = 116,
		skidControl = 117,
		skidRegen = 118,
		skidNav = 119,
		xanac = 120,
		xanat = 121,
		tv = 122,
		horloge = 123,
		voicelegend = 124,
		resolve = 125,
		resolveEarthCode = 126,
		resolveMix = 127,
		pictureViewer = 128,
		elementzoom = 129,
	}

	// private class for singleton
	private class NestedWindowsNames
	{
		/// <summary>
		/// Being static readonly, the reference is set once during type initialization and cannot
		/// be replaced afterwards. Because the constructor is private and the class is sealed, this
		/// is the only place in the code where a WindowsNames is created.
		/// </summary>
		internal static readonly WindowsNames instance = new WindowsNames();
	}

	/// <summary>
	/// Looks up a row by its key text and returns it through the IGoogle2uRow interface. For
	/// example, "cam" parses to rowIds.cam, value 7, and the method returns Rows[7], whose en text
	/// is "factory cams".
	/// </summary>
	public IGoogle2uRow GetGenRow( string in_RowString )
	{
		IGoogle2uRow	row = null;
		try
		{
			// Enum.Parse matches names case-sensitively and also accepts numeric text, so "7"
			// finds the same row as "cam". "500" parses to an undefined rowIds value; the list
			// index then throws ArgumentOutOfRangeException, a subclass of ArgumentException,
			// which the catch below handles. Null text raises ArgumentNullException, which is
			// caught there as well.
			row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch (System.ArgumentException)
		{
			// Logs to Unity's console and leaves row null. The message says the text is not a
			// member of the enum even when the text was a number outside the list.
			UnityEngine.Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}

		// Null after any caught failure, so callers must check the result before calling
		// GetStringData on it.
		return row;
	}

	/// <summary>
	/// Looks up a row by enum value with no parsing step: the value is cast to int and used as the
	/// list position. For example, rowIds.help is 56, so Rows[56] is returned, and its pl text is
	/// "pomoc".
	/// </summary>
	public IGoogle2uRow GetGenRow( rowIds in_RowID )
	{
		IGoogle2uRow	row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch (System.Collections.Generic.KeyNotFoundException e)
		{
			UnityEngine.Debug.LogError( in_RowID + " not found: " + e.Message );
		}

		return row;
	}

	/// <summary>
	/// Does the same index lookup as the rowIds overload of GetGenRow, but returns the concrete
	/// WindowsNamesRow. Callers can then read the _fr to _it fields without a cast.
	/// </summary>
	public WindowsNamesRow GetRow( rowIds in_RowID )
	{
		WindowsNamesRow	row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch (System.Collections.Generic.KeyNotFoundException e)
		{
			UnityEngine.Debug.LogError( in_RowID + " not found: " + e.Message );
		}

		return row;
	}

	/// <summary>
	/// Typed counterpart of the string overload of GetGenRow. It uses the same Enum.Parse step and
	/// the same logging, and returns null when the name is not found.
	/// </summary>
	public WindowsNamesRow GetRow( string in_RowString )
	{
		WindowsNamesRow	row = null;
		try
		{
			row = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch (System.ArgumentException)
		{
			UnityEngine.Debug.LogError( in_RowString + " is not a member of the rowIds enumeration." );
		}

		return row;
	}
}

	/// <summary>
	/// One row of the WindowsNames sheet: the key and its text in fr, en, es, pl, pt and it.
	/// </summary>
	[System.Serializable]
	public class WindowsNamesRow : IGoogle2uRow
	{
		/// <summary>
		/// The first argument, the row key, is accepted but not stored, so a row cannot report its
		/// own key. The key exists only as the row's position in Rows and as a rowIds value. Each
		/// text is trimmed once here, so GetStringData returns values with no leading or trailing
		/// whitespace. A null text would make Trim throw NullReferenceException.
		/// </summary>
		public WindowsNamesRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		/// <summary>
		/// Returns the text for a two-letter language code. For example, on the "help" row, "pl"
		/// gives "pomoc" and "it" gives "aiuto".
		/// </summary>
		public string GetStringData(string colID)
		{
			// Returned unchanged when colID matches none of the six cases. An unknown code such as
			// "de" therefore yields an empty string, not null and not an exception.
			string result = string.Empty;
			// A C# switch on a string compares ordinally and case-sensitively, so "EN" or " en"
			// fall through to the empty result. A null colID also matches no case and returns the
			// empty string.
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
		/// Public, so Unity's serializer and callers can read them. They are set from the trimmed
		/// constructor arguments, and code that assigns them directly bypasses that trimming.
		/// </summary>
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
	}
}
