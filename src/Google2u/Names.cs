/*
 * Provides a fixed table of 130 text rows, each keyed by a rowIds value and holding one label in
 * fr, en, es, pl, pt and it. The private constructor runs once, through the nested holder class,
 * on the first read of Instance. It appends rows in enum order, so a rowIds value cast to int is
 * that row's index in Rows. Lookups take either an enum value or its name as a string; the string
 * is parsed with Enum.Parse, and a failed parse is logged through Debug.LogError. Each NamesRow
 * trims its six texts when built and returns one of them by a two-letter column code.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u{
	/// <summary>
	/// Sealed, with only a private constructor, so every caller shares the one table reached
	/// through Instance.
	/// </summary>
	public sealed class Names : IGoogle2uDB
	{
		/// <summary>
		/// Row keys. Values run from 0 to 129 with no gaps, in the same order the constructor adds
		/// rows, which lets every lookup turn a key into a list index with a plain cast. Reordering
		/// keys, inserting one in the middle or skipping a number would make keys point at other
		/// rows without raising any error.
		/// </summary>
		public enum rowIds
		{
			/// <summary>
			/// Value 0 pairs with the first Rows.Add, and the constructor's order must track this
			/// list line for line.
			/// </summary>
			scFrance = 0,
			scFrance2 = 1,
			scJapon = 2,
			scJapon2 = 3,
			scAmazonie = 4,
			scAmazonie2 = 5,
			scNvMexique = 6,
			scNvMexique2 = 7,
			scSiberie = 8,
			scSiberie2 = 9,
			scEspace = 10,
			scEspace2 = 11,
			montagne = 12,
			desert = 13,
			banquise = 14,
			foret = 15,
			carthage = 16,
			replikamontagne = 17,
			replikadesert = 18,
			replikaforet = 19,
			replikabanquise = 20,
			replikacarthage = 21,
			reseauLyoko = 22,
			reseau = 23,
			reseauReplikaMontagne = 24,
			reseauReplikaDesert = 25,
			reseauReplikaForet = 26,
			reseauReplikaBanquise = 27,
			reseauReplikaCarthage = 28,
			maze = 29,
			aelita = 30,
			odd = 31,
			ulrich = 32,
			yumi = 33,
			lorrizo = 34,
			william = 35,
			franz = 36,
			hopper = 37,
			anthea = 38,
			overbike = 39,
			overwing = 40,
			overboard = 41,
			rorkal = 42,
			navskid = 43,
			navskidP = 44,
			navskidS = 45,
			navskidY = 46,
			navskidR = 47,
			skidbladnir = 48,
			transporteur = 49,
			neutre = 50,
			krabe = 51,
			/// <summary>
			/// Plural variants sit right after their singular, for example krabe = 51 and
			/// krabePluriel = 52, so their rows are also added next to each other.
			/// </summary>
			krabePluriel = 52,
			block = 53,
			blockPluriel = 54,
			kankrelat = 55,
			kankrelatPluriel = 56,
			frolion = 57,
			frolionPluriel = 58,
			tarentule = 59,
			tarentulePluriel = 60,
			megatank = 61,
			megatankPluriel = 62,
			gardien = 63,
			meduse = 64,
			manta = 65,
			mantaPluriel = 66,
			manta_noire = 67,
			rampant = 68,
			rampantPluriel = 69,
			kolosse = 70,
			kalamar = 71,
			kongre = 72,
			rekin = 73,
			polymorphe = 74,
			clone_polymorphe = 75,
			clone_polymorphePluriel = 76,
			clone = 77,
			clone_aelita = 78,
			clone_odd = 79,
			clone_ulrich = 80,
			clone_yumi = 81,
			clone_william = 82,
			manta_franz = 83,
			rampant_franz = 84,
			lgXana = 85,
			lgXanaPluriel = 86,
			delmas = 87,
			hertz = 88,
			dellarobbia = 89,
			dellarobbia2 = 90,
			dunbar = 91,
			dunbar2 = 92,
			stern = 93,
			stern2 = 94,
			ishiyama = 95,
			ishiyama2 = 96,
			jimmorales = 97,
			jimmorales2 = 98,
			hiroki = 99,
			johnny = 100,
			nicolas = 101,
			herve = 102,
			milly = 103,
			tamiya = 104,
			sissi = 105,
			obj_city = 106,
			obj_kadic = 107,
			obj_forest = 108,
			obj_factory = 109,
			obj_classroom = 110,
			obj_canteen = 111,
			obj_administration = 112,
			obj_dorm = 113,
			obj_gym = 114,
			obj_park = 115,
			obj_sewers = 116,
			obj_yumishouse = 117,
			obj_bridge = 118,
			obj_forestroad = 119,
			obj_hermitage = 120,
			obj_cliffs = 121,
			obj_cathedrale = 122,
			obj_labo = 123,
			obj_scanners = 124,
			obj_superc = 125,
			obj_roomj = 126,
			earth = 127,
			week = 128,
			/// <summary>
			/// Last key, 129, so rows 0 through 129 give a list of 130 entries. A new key takes 130
			/// here, plus a matching string appended to rowNames and a Rows.Add at the end of the
			/// constructor.
			/// </summary>
			weekend = 129
		}
		
		/// <summary>
		/// The key names as strings, in enum order, so rowNames[(int)id] equals id.ToString(). For
		/// example, rowNames[31] is "odd". It has 130 entries and must stay aligned with rowIds
		/// whenever keys change.
		/// </summary>
		public string[] rowNames = new string[] {
			"scFrance",
			"scFrance2",
			"scJapon",
			"scJapon2",
			"scAmazonie",
			"scAmazonie2",
			"scNvMexique",
			"scNvMexique2",
			"scSiberie",
			"scSiberie2",
			"scEspace",
			"scEspace2",
			"montagne",
			"desert",
			"banquise",
			"foret",
			"carthage",
			"replikamontagne",
			"replikadesert",
			"replikaforet",
			"replikabanquise",
			"replikacarthage",
			"reseauLyoko",
			"reseau",
			"reseauReplikaMontagne",
			"reseauReplikaDesert",
			"reseauReplikaForet",
			"reseauReplikaBanquise",
			"reseauReplikaCarthage",
			"maze",
			"aelita",
			"odd",
			"ulrich",
			"yumi",
			"lorrizo",
			"william",
			"franz",
			"hopper",
			"anthea",
			"overbike",
			"overwing",
			"overboard",
			"rorkal",
			"navskid",
			"navskidP",
			"navskidS",
			"navskidY",
			"navskidR",
			"skidbladnir",
			"transporteur",
			"neutre",
			"krabe",
			"krabePluriel",
			"block",
			"blockPluriel",
			"kankrelat",
			"kankrelatPluriel",
			"frolion",
			"frolionPluriel",
			"tarentule",
			"tarentulePluriel",
			"megatank",
			"megatankPluriel",
			"gardien",
			"meduse",
			"manta",
			"mantaPluriel",
			"manta_noire",
			"rampant",
			"rampantPluriel",
			"kolosse",
			"kalamar",
			"kongre",
			"rekin",
			"polymorphe",
			"clone_polymorphe",
			"clone_polymorphePluriel",
			"clone",
			"clone_aelita",
			"clone_odd",
			"clone_ulrich",
			"clone_yumi",
			"clone_william",
			"manta_franz",
			"rampant_franz",
			"lgXana",
			"lgXanaPluriel",
			"delmas",
			"hertz",
			"dellarobbia",
			"dellarobbia2",
			"dunbar",
			"dunbar2",
			"stern",
			"stern2",
			"ishiyama",
			"ishiyama2",
			"jimmorales",
			"jimmorales2",
			"hiroki",
			"johnny",
			"nicolas",
			"herve",
			"milly",
			"tamiya",
			"sissi",
			"obj_city",
			"obj_kadic",
			"obj_forest",
			"obj_factory",
			"obj_classroom",
			"obj_canteen",
			"obj_administration",
			"obj_dorm",
			"obj_gym",
			"obj_park",
			"obj_sewers",
			"obj_yumishouse",
			"obj_bridge",
			"obj_forestroad",
			"obj_hermitage",
			"obj_cliffs",
			"obj_cathedrale",
			"obj_labo",
			"obj_scanners",
			"obj_superc",
			"obj_roomj",
			"earth",
			"week",
			"weekend"
		};
		
		/// <summary>
		/// Filled once by the private constructor, with one NamesRow per key at index (int)key. The
		/// list is public and mutable, so an outside Add, Remove or reorder would shift the
		/// key-to-index match that every lookup relies on.
		/// </summary>
		public List<NamesRow> Rows = new List<NamesRow>();

		// Labels the clock window reads from here: no file holds their text, so each holds its own name.
		public const string superCompCPUBiggest = nameof(superCompCPUBiggest);
		public const string spellElectric = nameof(spellElectric);
		public const string program8th_eyes = nameof(program8th_eyes);
		
		
		/// <summary>
		/// Holder for the single instance. Its field is set up the first time this class is
		/// touched, which happens only inside Instance. The 130 rows are therefore built on first
		/// use, and the runtime runs the type initializer once even when several threads arrive
		/// together.
		/// </summary>
		private class NestedNames
		{
			/// <summary>
			/// An explicit static constructor keeps the runtime from marking the type
			/// beforefieldinit. That ties instance creation to first access rather than to an
			/// earlier moment the runtime is free to choose.
			/// </summary>
			static NestedNames(){}
			internal static readonly Names instance = new Names();
		}
		
		/// <summary>
		/// Every read returns the same Names object, and the first read triggers the constructor.
		/// </summary>
		public static Names Instance
		{
			get {
				return NestedNames.instance;
			}
		}
		
		/// <summary>
		/// Private, so the only instance comes from NestedNames. It builds the whole table in one
		/// pass: each Add appends at index Rows.Count, so the n-th call here lands at index n - 1
		/// and must be the row for rowIds value n - 1.
		/// </summary>
		private Names ()
		{
			// Arguments run key, fr, en, es, pl, pt, it. The row's place in the list comes from
			// the position of this call, not from the key string.
			Rows.Add(new NamesRow(
				"scFrance"
				, "France"
				, "France"
				, "Francia"
				, "Francja"
				, "França"
				, "Francia"
			));
			Rows.Add(new NamesRow(
				"scFrance2"
				, "Usine de Boulogne Billancourt"
				, "Boulogne Billancourt Factory"
				, "Fábrica de Boulogne-Billancourt"
				, "Fabryka w Boulogne Billancourt"
				, "Fábrica de Boulogne Billancourt"
				, "Fabbrica di Boulogne Billancourt"
			));
			Rows.Add(new NamesRow(
				"scJapon"
				, "Japon"
				, "Japan"
				, "Japón"
				, "Japonia"
				, "Japão"
				, "Giappone"
			));
			Rows.Add(new NamesRow(
				"scJapon2"
				, "Barrage de Kawaguchi"
				, "Kawaguchi Dam"
				, "Presa de Kawaguchi"
				, "Tama Kawaguchi"
				, "Barragem de Kawaguchi"
				, "Diga di Kawaguchi"
			));
			Rows.Add(new NamesRow(
				"scAmazonie"
				, "Amazonie"
				, "Amazonia"
				, "Amazonia"
				, "Amazonia"
				, "Amazónia"
				, "Amazzonia"
			));
			Rows.Add(new NamesRow(
				"scAmazonie2"
				, "Base scientifique"
				, "Scientific Base"
				, "Base científica"
				, "Ośrodek naukowy"
				, "Base Científica"
				, "Base scientifica"
			));
			Rows.Add(new NamesRow(
				"scNvMexique"
				, "Nouveau Mexique"
				, "New Mexico"
				, "Nuevo México"
				, "Nowy Meksyk"
				, "Novo México"
				, "Nuovo Messico"
			));
			Rows.Add(new NamesRow(
				"scNvMexique2"
				, "Base militaire"
				, "Military Base"
				, "Base militar"
				, "Baza wojskowa"
				, "Base Militar"
				, "Base militare"
			));
			Rows.Add(new NamesRow(
				"scSiberie"
				, "Sibérie"
				, "Siberia"
				, "Siberia"
				, "Syberia"
				, "Sibéria"
				, "Siberia"
			));
			Rows.Add(new NamesRow(
				"scSiberie2"
				, "Base scientifique de Yakutsk"
				, "Yakutsk Scientific Base"
				, "Base científica de Yakutsk"
				, "Baza naukowa Yakutsk"
				, "Base Científica de Yakutsk"
				, "Base scientifica di Yakutsk"
			));
			Rows.Add(new NamesRow(
				"scEspace"
				, "Espace"
				, "Space"
				, "Espacio"
				, "Kosmos"
				, "Espaço"
				, "Spazio"
			));
			Rows.Add(new NamesRow(
				"scEspace2"
				, "Station Spatiale Internationale"
				, "Space station"
				, "Estación Espacial Internacional"
				, "Stacja kosmiczna"
				, "Estação Especial Internacional"
				, "Stazione Spaziale Internazionale"
			));
			Rows.Add(new NamesRow(
				"montagne"
				, "montagne"
				, "mountain"
				, "montañas"
				, "góry"
				, "montanhas"
				, "montagna"
			));
			Rows.Add(new NamesRow(
				"desert"
				, "desert"
				, "desert"
				, "desierto"
				, "pustynia"
				, "deserto"
				, "deserto"
			));
			Rows.Add(new NamesRow(
				"banquise"
				, "banquise"
				, "ice"
				, "hielo"
				, "lód"
				, "gelo"
				, "ghiaccio"
			));
			Rows.Add(new NamesRow(
				"foret"
				, "foret"
				, "forest"
				, "bosque"
				, "las"
				, "floresta"
				, "foresta"
			));
			// The pl text ends with a space, which NamesRow trims, so GetStringData("pl") returns
			// "kartagina" without it.
			Rows.Add(new NamesRow(
				"carthage"
				, "carthage"
				, "carthage"
				, "sector 5"
				, "kartagina "
				, "setor 5"
				, "settore 5"
			));
			Rows.Add(new NamesRow(
				"replikamontagne"
				, "replika montagne"
				, "mountain replika"
				, "replika de las montañas"
				, "górska replika"
				, "réplica das montanhas"
				, "replika della montagna"
			));
			Rows.Add(new NamesRow(
				"replikadesert"
				, "replika desert"
				, "desert replika"
				, "replika del desierto"
				, "pustynna replika"
				, "réplica do deserto"
				, "replika del deserto"
			));
			Rows.Add(new NamesRow(
				"replikaforet"
				, "replika foret"
				, "forest replika"
				, "replika del bosque"
				, "lodowa replika"
				, "réplica da floresta"
				, "replika della foresta"
			));
			Rows.Add(new NamesRow(
				"replikabanquise"
				, "replika banquise"
				, "ice replika"
				, "replika del hielo"
				, "leśna replika"
				, "réplica do gelo"
				, "replika del ghiaccio"
			));
			Rows.Add(new NamesRow(
				"replikacarthage"
				, "replika carthage"
				, "carthage replika"
				, "replika del sector 5"
				, "replika kartaginy"
				, "réplica do setor 5"
				, "replika del settore 5"
			));
			Rows.Add(new NamesRow(
				"reseauLyoko"
				, "réseau lyoko"
				, "lyoko network"
				, "red de lyoko"
				, "sieć Lyoko"
				, "rede de lyoko"
				, "rete di lyoko"
			));
			Rows.Add(new NamesRow(
				"reseau"
				, "réseau"
				, "network"
				, "red"
				, "sieć"
				, "rede"
				, "rete"
			));
			Rows.Add(new NamesRow(
				"reseauReplikaMontagne"
				, "réseau replika\u00A0montagne"
				, "mountain replika network"
				, "red de replika de las montañas"
				, "sieć górskiej repliki"
				, "rede da réplica das montanhas"
				, "rete della replika della montagna"
			));
			Rows.Add(new NamesRow(
				"reseauReplikaDesert"
				, "réseau replika desert"
				, "desert replika network"
				, "red de replika del desierto"
				, "sieć pustynnej repliki"
				, "rede da réplica do deserto"
				, "rete\u00A0della replika del deserto"
			));
			Rows.Add(new NamesRow(
				"reseauReplikaForet"
				, "réseau replika foret"
				, "forest replika network"
				, "red de replika del bosque"
				, "sieć lodowej repliki"
				, "rede da réplica da floresta"
				, "rete\u00A0della replika della foresta"
			));
			Rows.Add(new NamesRow(
				"reseauReplikaBanquise"
				, "réseau replika banquise"
				, "ice replika network"
				, "red de replika del hielo"
				, "sieć leśnej repliki"
				, "rede da réplica do gelo"
				, "rete\u00A0della replika del ghiaccio"
			));
			Rows.Add(new NamesRow(
				"reseauReplikaCarthage"
				, "réseau replika 5e territoire"
				, "fifth sector replika network"
				, "red de replika del sector 5"
				, "sieć repliki sektora piątego"
				, "rede da réplica do setor 5"
				, "rete della replika del settore 5"
			));
			Rows.Add(new NamesRow(
				"maze"
				, "labyrinthe"
				, "maze"
				, "laberinto"
				, "labirynt"
				, "labirinto"
				, "labirinto"
			));
			// All six columns hold the same text, so GetStringData returns "aelita" for any of the
			// six codes and string.Empty for any other code.
			Rows.Add(new NamesRow(
				"aelita"
				, "aelita"
				, "aelita"
				, "aelita"
				, "aelita"
				, "aelita"
				, "aelita"
			));
			Rows.Add(new NamesRow(
				"odd"
				, "odd"
				, "odd"
				, "odd"
				, "odd"
				, "odd"
				, "odd"
			));
			Rows.Add(new NamesRow(
				"ulrich"
				, "ulrich"
				, "ulrich"
				, "ulrich"
				, "ulrich"
				, "ulrich"
				, "ulrich"
			));
			Rows.Add(new NamesRow(
				"yumi"
				, "yumi"
				, "yumi"
				, "yumi"
				, "yumi"
				, "yumi"
				, "yumi"
			));
			Rows.Add(new NamesRow(
				"lorrizo"
				, "jérémie"
				, "jeremy"
				, "jeremy"
				, "jeremy"
				, "jeremy"
				, "jeremy"
			));
			Rows.Add(new NamesRow(
				"william"
				, "william"
				, "william"
				, "william"
				, "william"
				, "william"
				, "william"
			));
			Rows.Add(new NamesRow(
				"franz"
				, "franz"
				, "franz"
				, "franz"
				, "franz"
				, "franz"
				, "franz"
			));
			Rows.Add(new NamesRow(
				"hopper"
				, "hopper"
				, "hopper"
				, "hopper"
				, "hopper"
				, "hopper"
				, "hopper"
			));
			Rows.Add(new NamesRow(
				"anthea"
				, "anthéa"
				, "anthea"
				, "anthea"
				, "antea"
				, "anthea"
				, "anthéa"
			));
			Rows.Add(new NamesRow(
				"overbike"
				, "overbike"
				, "overbike"
				, "overbike"
				, "overbike"
				, "aeromota"
				, "overbike"
			));
			Rows.Add(new NamesRow(
				"overwing"
				, "overwing"
				, "overwing"
				, "overwing"
				, "overwing"
				, "planador"
				, "overwing"
			));
			Rows.Add(new NamesRow(
				"overboard"
				, "overboard"
				, "overboard"
				, "overboard"
				, "overboard"
				, "prancha"
				, "overboard"
			));
			Rows.Add(new NamesRow(
				"rorkal"
				, "rorkal"
				, "rorkal"
				, "rorkal"
				, "rorkal"
				, "rorkal"
				, "rorkal"
			));
			Rows.Add(new NamesRow(
				"navskid"
				, "navskid"
				, "navskid"
				, "navskid"
				, "navskid"
				, "navskid"
				, "navskid"
			));
			Rows.Add(new NamesRow(
				"navskidP"
				, "navskid violet"
				, "purple navskid"
				, "navskid morado"
				, "fioletowy navskid"
				, "navskid roxa"
				, "navskid viola"
			));
			Rows.Add(new NamesRow(
				"navskidS"
				, "navskid argenté"
				, "silver navskid"
				, "navskid plateado"
				, "srebrny navskid"
				, "navsid prata"
				, "navskid argento"
			));
			Rows.Add(new NamesRow(
				"navskidY"
				, "navskid jaune"
				, "yellow navskid"
				, "navskid amarillo"
				, "żółty navskid"
				, "navsikid amarela"
				, "navskid gialla"
			));
			Rows.Add(new NamesRow(
				"navskidR"
				, "navskid rouge"
				, "red navskid"
				, "navskid rojo"
				, "czerwony navskid"
				, "navskid vermelha"
				, "navskid rossa"
			));
			Rows.Add(new NamesRow(
				"skidbladnir"
				, "skidbladnir"
				, "skidbladnir"
				, "skidbladnir"
				, "skidbladnir"
				, "skidbladnir"
				, "skidbladnir"
			));
			Rows.Add(new NamesRow(
				"transporteur"
				, "transporteur"
				, "transporter"
				, "transportador"
				, "transporter"
				, "transportador"
				, "trasportatore"
			));
			Rows.Add(new NamesRow(
				"neutre"
				, "neutre"
				, "neutral"
				, "neutro"
				, "neutralny"
				, "neutro"
				, "neutro"
			));
			Rows.Add(new NamesRow(
				"krabe"
				, "krabe"
				, "krab"
				, "cangrejo"
				, "krab"
				, "caranguejo"
				, "krabe"
			));
			Rows.Add(new NamesRow(
				"krabePluriel"
				, "krabes"
				, "krabs"
				, "cangrejos"
				, "kraby"
				, "caranguejos"
				, "krabe"
			));
			Rows.Add(new NamesRow(
				"block"
				, "block"
				, "blok"
				, "bloque"
				, "blok"
				, "bloco"
				, "block"
			));
			Rows.Add(new NamesRow(
				"blockPluriel"
				, "blocks"
				, "bloks"
				, "bloques"
				, "bloki"
				, "blocos"
				, "block"
			));
			Rows.Add(new NamesRow(
				"kankrelat"
				, "kankrelat"
				, "kankrelat"
				, "cucaracha"
				, "karaluch"
				, "barata"
				, "kankrelat"
			));
			Rows.Add(new NamesRow(
				"kankrelatPluriel"
				, "kankrelats"
				, "kankrelats"
				, "cucarachas"
				, "karaluchy"
				, "baratas"
				, "kankrelat"
			));
			Rows.Add(new NamesRow(
				"frolion"
				, "frolion"
				, "hornet"
				, "avispa"
				, "szerszeń"
				, "vespa"
				, "hornet"
			));
			Rows.Add(new NamesRow(
				"frolionPluriel"
				, "frolions"
				, "hornets"
				, "avispas"
				, "szerszenie"
				, "vespas"
				, "hornet"
			));
			Rows.Add(new NamesRow(
				"tarentule"
				, "tarentule"
				, "tarentula"
				, "tarántula"
				, "tarantula"
				, "tarantula"
				, "tarantula"
			));
			Rows.Add(new NamesRow(
				"tarentulePluriel"
				, "tarentules"
				, "tarentulas"
				, "tarántulas"
				, "tarantule"
				, "tarantulas"
				, "tarantule"
			));
			Rows.Add(new NamesRow(
				"megatank"
				, "mégatank"
				, "megatank"
				, "megatanque"
				, "megaczołg"
				, "megatanque"
				, "megatank"
			));
			Rows.Add(new NamesRow(
				"megatankPluriel"
				, "mégatanks"
				, "megatanks"
				, "megatanques"
				, "megaczołgi"
				, "megatanques"
				, "megatank"
			));
			Rows.Add(new NamesRow(
				"gardien"
				, "gardien"
				, "guardian"
				, "guardián"
				, "strażnik"
				, "guardião"
				, "guardiano"
			));
			Rows.Add(new NamesRow(
				"meduse"
				, "méduse"
				, "scyphozoa"
				, "scyphozoa"
				, "scyfozoa"
				, "scyphozoa"
				, "scyphozoa"
			));
			Rows.Add(new NamesRow(
				"manta"
				, "manta"
				, "manta"
				, "manta"
				, "manta"
				, "manta"
				, "manta"
			));
			Rows.Add(new NamesRow(
				"mantaPluriel"
				, "mantas"
				, "mantas"
				, "mantas"
				, "manty"
				, "mantas"
				, "mante"
			));
			Rows.Add(new NamesRow(
				"manta_noire"
				, "manta noire"
				, "black manta"
				, "manta negra"
				, "czarna manta"
				, "manta negra"
				, "manta nera"
			));
			Rows.Add(new NamesRow(
				"rampant"
				, "rampant"
				, "creeper"
				, "gusano"
				, "pełzacz"
				, "rastejante"
				, "creeper"
			));
			Rows.Add(new NamesRow(
				"rampantPluriel"
				, "rampants"
				, "creepers"
				, "gusanos"
				, "pełzacze"
				, "rastejantes"
				, "creeper"
			));
			Rows.Add(new NamesRow(
				"kolosse"
				, "kolosse"
				, "kolossus"
				, "koloso"
				, "kolos"
				, "kolosso"
				, "kolosso"
			));
			Rows.Add(new NamesRow(
				"kalamar"
				, "kalamar"
				, "kalamar"
				, "kalamar"
				, "kalmar"
				, "lula"
				, "kalamar"
			));
			Rows.Add(new NamesRow(
				"kongre"
				, "kongre"
				, "kongre"
				, "kongrio"
				, "konger"
				, "enguia"
				, "kongre"
			));
			Rows.Add(new NamesRow(
				"rekin"
				, "rekin"
				, "shark"
				, "tiburón"
				, "rekin"
				, "tubarão"
				, "shark"
			));
			Rows.Add(new NamesRow(
				"polymorphe"
				, "polymorphe"
				, "polymorph"
				, "polimorfo"
				, "polimorf"
				, "polimorfico"
				, "polimorfo"
			));
			Rows.Add(new NamesRow(
				"clone_polymorphe"
				, "clone polymorphe"
				, "polymorphic clone"
				, "clon polimórfico"
				, "klon polimorficzny"
				, "clone polimórfico"
				, "clone polimorfo"
			));
			Rows.Add(new NamesRow(
				"clone_polymorphePluriel"
				, "clones polymorphe"
				, "polymorphic clones"
				, "clones polimórficos"
				, "klony polimorficzne"
				, "clones polimórficos"
				, "cloni polimorfi"
			));
			Rows.Add(new NamesRow(
				"clone"
				, "clone"
				, "clone"
				, "clon"
				, "klon"
				, "clone"
				, "clone"
			));
			Rows.Add(new NamesRow(
				"clone_aelita"
				, "clone d'aelita"
				, "aelita's clone"
				, "clon de aelita"
				, "klon aelity"
				, "clone de aelita"
				, "clone di aelita"
			));
			Rows.Add(new NamesRow(
				"clone_odd"
				, "clone d'odd"
				, "odd's clone"
				, "clon de odd"
				, "klon odda"
				, "clone de odd"
				, "clone di odd"
			));
			Rows.Add(new NamesRow(
				"clone_ulrich"
				, "clone d'ulrich"
				, "ulrich's clone"
				, "clon de ulrich"
				, "klon urlicha"
				, "clone de ulrich"
				, "clone di ulrich"
			));
			Rows.Add(new NamesRow(
				"clone_yumi"
				, "clone de yumi"
				, "yumi's clone"
				, "clon de yumi"
				, "klon yumi"
				, "clone de yumi"
				, "clone di yumi"
			));
			// The it text "clone di william " is stored as "clone di william" after trimming.
			Rows.Add(new NamesRow(
				"clone_william"
				, "clone de william"
				, "william's clone"
				, "clon de william"
				, "klon williama"
				, "clone de william"
				, "clone di william "
			));
			Rows.Add(new NamesRow(
				"manta_franz"
				, "manta de franz"
				, "franz's manta"
				, "manta de franz hopper"
				, "manta franza"
				, "manta de franz hopper"
				, "manta di franz hopper"
			));
			Rows.Add(new NamesRow(
				"rampant_franz"
				, "rampant de franz"
				, "franz's creeper"
				, "gusano de franz hopper"
				, "pełzacz franza"
				, "rastejante de hopper"
				, "creeper di franz hopper"
			));
			// Letter case differs from column to column. The texts are stored exactly as given
			// apart from trimming, so a caller that needs one fixed case must convert the text
			// itself.
			Rows.Add(new NamesRow(
				"lgXana"
				, "lgXanatifié"
				, "xanafiedLw"
				, "GLXanificado"
				, "sxanafikowanyWL"
				, "GLXanificado"
				, "GL Xanificato"
			));
			Rows.Add(new NamesRow(
				"lgXanaPluriel"
				, "lgXanatifiés"
				, "xanafiedLw"
				, "GLXanificados"
				, "sxanafikowaniWL"
				, "GLXanificados"
				, "GL Xanificati"
			));
			Rows.Add(new NamesRow(
				"delmas"
				, "m. delmas"
				, "mr delmas"
				, "sr. delmas"
				, "pan delmas"
				, "sr. delmas"
				, "sig. delmas"
			));
			Rows.Add(new NamesRow(
				"hertz"
				, "mlle hertz"
				, "mrs hertz"
				, "srta. hertz"
				, "pani hertz"
				, "sra. hertz"
				, "sig.ra hertz"
			));
			Rows.Add(new NamesRow(
				"dellarobbia"
				, "m. dellarobbia"
				, "mr. dellarobbia"
				, "sr. dellarobbia"
				, "pan dellarobbia"
				, "sr. dellarobbia"
				, "sig. dellarobbia"
			));
			Rows.Add(new NamesRow(
				"dellarobbia2"
				, "mme. dellarobbia"
				, "ms. dellarobbia"
				, "sra. dellarobbia"
				, "pani dellarobbia"
				, "sra. dellarobbia"
				, "sig.ra dellarobbia"
			));
			Rows.Add(new NamesRow(
				"dunbar"
				, "m. dunbar"
				, "mr. dunbar"
				, "sr. dunbar"
				, "pan dunbar"
				, "sr. dunbar"
				, "sig. dunbar"
			));
			Rows.Add(new NamesRow(
				"dunbar2"
				, "mme. dunbar"
				, "ms. dunbar"
				, "sra. dunbar"
				, "pani dunbar"
				, "sra. dunbar"
				, "sig.ra dunbar"
			));
			Rows.Add(new NamesRow(
				"stern"
				, "m. stern"
				, "mr. stern"
				, "sr. stern"
				, "pan stern"
				, "sr. stern"
				, "sig. stern"
			));
			Rows.Add(new NamesRow(
				"stern2"
				, "mme. stern"
				, "ms. stern"
				, "sra. stern"
				, "pani stern"
				, "sra. stern"
				, "sig.ra stern"
			));
			Rows.Add(new NamesRow(
				"ishiyama"
				, "m. ishiyama"
				, "mr. ishiyama"
				, "sr. ishiyama"
				, "pan ishiyama"
				, "sr. ishiyama"
				, "sig. ishiyama"
			));
			Rows.Add(new NamesRow(
				"ishiyama2"
				, "mme. ishiyama"
				, "ms. ishiyama"
				, "sra. ishiyama"
				, "pani ishiyama"
				, "sra. ishiyama"
				, "sig.ra ishiyama"
			));
			Rows.Add(new NamesRow(
				"jimmorales"
				, "jim moralès"
				, "jim morales"
				, "jim morales"
				, "jim morales"
				, "jim morales"
				, "jim morales"
			));
			Rows.Add(new NamesRow(
				"jimmorales2"
				, "jim moralès"
				, "jim morales"
				, "jim morales"
				, "jim morales"
				, "jim morales"
				, "jim morales"
			));
			Rows.Add(new NamesRow(
				"hiroki"
				, "hiroki ishiyama"
				, "hiroki ishiyama"
				, "hiroki ishiyama"
				, "hiroki ishiyama"
				, "hiroki ishiyama"
				, "hiroki ishiyama"
			));
			Rows.Add(new NamesRow(
				"johnny"
				, "johnny cleary"
				, "johnny cleary"
				, "johnny cleary"
				, "johnny cleary"
				, "johnny cleary"
				, "johnny cleary"
			));
			Rows.Add(new NamesRow(
				"nicolas"
				, "nicolas poliakoff"
				, "nicolas poliakoff"
				, "nicolas poliakoff"
				, "nicolas poliakoff"
				, "nicolas poliakoff"
				, "nicolas poliakoff"
			));
			Rows.Add(new NamesRow(
				"herve"
				, "hervé pichon"
				, "herb pichon"
				, "herb pichon"
				, "herb pichon"
				, "herb pichon"
				, "herb pichon"
			));
			Rows.Add(new NamesRow(
				"milly"
				, "milly solovieff"
				, "milly solovieff"
				, "milly solovieff"
				, "milly solovieff"
				, "milly solovieff"
				, "milly solovieff"
			));
			Rows.Add(new NamesRow(
				"tamiya"
				, "tamiya diopp"
				, "tamiya diopp"
				, "tamiya diopp"
				, "tamiya diopp"
				, "tamiya diopp"
				, "tamiya diopp"
			));
			Rows.Add(new NamesRow(
				"sissi"
				, "sissi delmas"
				, "sissi delmas"
				, "sissi delmas"
				, "sissi delmas"
				, "sissi delmas"
				, "sissi delmas"
			));
			// The rows from here to obj_roomj, keys 106 to 126, share the obj_ prefix and use
			// capitalized texts, unlike the lower-case rows above; GetStringData returns them
			// unchanged.
			Rows.Add(new NamesRow(
				"obj_city"
				, "Ville"
				, "City"
				, "Ciudad"
				, "Miasto"
				, "Cidade"
				, "Città"
			));
			Rows.Add(new NamesRow(
				"obj_kadic"
				, "Kadic"
				, "Kadic"
				, "Kadic"
				, "Kadic"
				, "Kadic"
				, "Kadic"
			));
			Rows.Add(new NamesRow(
				"obj_forest"
				, "Forêt"
				, "Forest"
				, "Bosque"
				, "Las"
				, "Floresta"
				, "Foresta"
			));
			Rows.Add(new NamesRow(
				"obj_factory"
				, "Usine"
				, "Factory"
				, "Fábrica"
				, "Fabryka"
				, "Fábrica"
				, "Fabbrica"
			));
			Rows.Add(new NamesRow(
				"obj_classroom"
				, "Salle de classe"
				, "Classroom"
				, "Clase"
				, "Klasa"
				, "Sala de Aula"
				, "Classe"
			));
			Rows.Add(new NamesRow(
				"obj_canteen"
				, "Réfectoire"
				, "Canteen"
				, "Cafetería"
				, "Stołówka"
				, "Refeitório"
				, "Mensa"
			));
			Rows.Add(new NamesRow(
				"obj_administration"
				, "Administration"
				, "Administration"
				, "Administración"
				, "Administracja"
				, "Administração"
				, "Amministrazione"
			));
			Rows.Add(new NamesRow(
				"obj_dorm"
				, "Chambres"
				, "Dorms"
				, "Dormitorios"
				, "Internat"
				, "Dormitório"
				, "Dormitori"
			));
			Rows.Add(new NamesRow(
				"obj_gym"
				, "Gymnase"
				, "Gym"
				, "Gimnasio"
				, "Sala gimnastyczna"
				, "Ginásio"
				, "Palestra"
			));
			Rows.Add(new NamesRow(
				"obj_park"
				, "Parc"
				, "Park"
				, "Parque"
				, "Park"
				, "Parque"
				, "Parco"
			));
			Rows.Add(new NamesRow(
				"obj_sewers"
				, "Egouts"
				, "Sewers"
				, "Alcantarillas"
				, "Kanały"
				, "Esgotos"
				, "Fogne"
			));
			Rows.Add(new NamesRow(
				"obj_yumishouse"
				, "Maison de Yumi"
				, "Yumi's House"
				, "Casa de Yumi"
				, "Dom Yumi"
				, "Casa da Yumi"
				, "Casa di Yumi"
			));
			Rows.Add(new NamesRow(
				"obj_bridge"
				, "Pont"
				, "Bridge"
				, "Puente"
				, "Most"
				, "Ponto"
				, "Ponte"
			));
			Rows.Add(new NamesRow(
				"obj_forestroad"
				, "Chemin forestier"
				, "Forest Road"
				, "Camino del bosque"
				, "Leśna Droga"
				, "Caminho da Floresta"
				, "Strada nel bosco"
			));
			Rows.Add(new NamesRow(
				"obj_hermitage"
				, "Hermitage"
				, "Hermitage"
				, "Hermita"
				, "Pustelnia"
				, "Casa Abandonada"
				, "Hermitage"
			));
			Rows.Add(new NamesRow(
				"obj_cliffs"
				, "Falaises"
				, "Cliffs"
				, "Acantilados"
				, "Klify"
				, "Penhasco"
				, "Scogliere"
			));
			Rows.Add(new NamesRow(
				"obj_cathedrale"
				, "Salle cathedrale"
				, "Cathedral"
				, "Catedral"
				, "Katedra"
				, "Catedral"
				, "Cattedrale"
			));
			Rows.Add(new NamesRow(
				"obj_labo"
				, "Laboratoire"
				, "Lab"
				, "Laboratorio"
				, "Laboratorium"
				, "Laboratório"
				, "Laboratorio"
			));
			Rows.Add(new NamesRow(
				"obj_scanners"
				, "Scanners"
				, "Scanners"
				, "Escáneres"
				, "Skanery"
				, "Scanners"
				, "Scanner"
			));
			Rows.Add(new NamesRow(
				"obj_superc"
				, "Supercalculateur"
				, "Supercomputer"
				, "Superordenador"
				, "Superkomputer"
				, "Supercomputador"
				, "Supercomputer"
			));
			Rows.Add(new NamesRow(
				"obj_roomj"
				, "Chambre de Jérémie"
				, "Lorrizo's bedroom"
				, "Habitación de Jeremy"
				, "pokój Lorrizogo"
				, "Quarto do Lorrizo"
				, "Camera da letto di Jeremy"
			));
			// Key 127. The three rows from here to the end follow the obj_ block in both the enum
			// and this list.
			Rows.Add(new NamesRow(
				"earth"
				, "terre"
				, "earth"
				, "tierra"
				, "ziemia"
				, "terra"
				, "terra"
			));
			// The it text "settimana " is stored as "settimana" after trimming.
			Rows.Add(new NamesRow(
				"week"
				, "semaine"
				, "week"
				, "semana"
				, "tydzień"
				, "semana"
				, "settimana "
			));
			// Last row, at index 129 to match weekend = 129. Trim drops the trailing space from
			// the it text and keeps the parentheses and hyphen inside it.
			Rows.Add(new NamesRow(
				"weekend"
				, "semaine"
				, "weekend"
				, "fin de semana"
				, "weekend"
				, "final de semana"
				, "fine-settimana (weekend) "
			));
		}
		
		/// <summary>
		/// Looks a row up by key name and returns it typed as IGoogle2uRow, or null after a logged
		/// error. Enum.Parse is case-sensitive here, so "Odd" fails while "odd" gives 31 and
		/// returns Rows[31]. It also accepts digit strings, and it ORs the values in a comma list:
		/// "aelita, odd" gives 30 | 31 = 31.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow res = null;
			
			try {
				// A null, empty or unknown name makes Enum.Parse throw ArgumentException, or its
				// subclass ArgumentNullException for null. A numeric string outside 0..129, such
				// as "200", parses without error, but the list index then throws
				// ArgumentOutOfRangeException, which is also an ArgumentException. All of these
				// cases reach the catch below and end with a null result.
				res = Rows[((int)(Enum.Parse(typeof(Names.rowIds),in_RowString)))];
			} catch ( ArgumentException ) {
				// All failures share this one handler, so the message says the string is not a key
				// even for a numeric value that is out of range.
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			return res;
		}
		
		/// <summary>
		/// Typed-key lookup that casts the value straight to an index, so rowIds.odd returns
		/// Rows[31] with no parsing. Every declared key has a row, because the constructor adds one
		/// per value in order.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow res = null;
			
			try {
				res = Rows[(int)in_RowID];
			} catch (KeyNotFoundException e) {
				Debug.LogError(in_RowID+" not found: "+e.Message);
			}
			
			return res;
		}
		
		/// <summary>
		/// Same index lookup as the enum GetGenRow, but it returns the concrete NamesRow, so
		/// callers can read _fr and the other fields directly without a cast.
		/// </summary>
		public NamesRow GetRow( rowIds in_RowID)
		{
			NamesRow res = null;
			
			try {
				res = Rows[(int)in_RowID];
			} catch (KeyNotFoundException e) {
				Debug.LogError(in_RowID+" not found: "+e.Message);
			}
			
			return res;
		}
		
		/// <summary>
		/// Same parsing and error handling as the string GetGenRow, but returning NamesRow. A
		/// failed lookup logs an error and yields null, so callers must check the result before
		/// reading a column.
		/// </summary>
		public NamesRow GetRow( string in_RowString )
		{
			NamesRow res = null;
			
			try {
				res = Rows[((int)(Enum.Parse(typeof(Names.rowIds),in_RowString)))];
			} catch ( ArgumentException ) {
				Debug.LogError(in_RowString+" is not a member of the rowIds enumeration.");
			}
			return res;
		}
	}

	/// <summary>
	/// One row of the Names sheet: the key and its text in fr, en, es, pl, pt and it.
	/// </summary>
	[Serializable]
	public class NamesRow : IGoogle2uRow
	{
		/// <summary>
		/// Trims each text, so stray spaces at either end of a cell never reach the stored fields.
		/// Each of the six text arguments must be non-null, since Trim is called on every one of
		/// them.
		/// </summary>
		public NamesRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		/// <summary>
		/// Maps a two-letter code to the matching field by an exact, case-sensitive match. For
		/// example, "en" on the scFrance row gives "France", while "EN", "de" or null match no case
		/// and return string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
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
		/// Public and writable. GetStringData returns whatever these fields hold at call time, so
		/// an outside assignment changes what later lookups return and bypasses the constructor's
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
