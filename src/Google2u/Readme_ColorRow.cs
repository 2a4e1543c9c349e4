/*
 * Holds one sheet of localized strings as a fixed in-memory table. Each Readme_ColorRow carries
 * one trimmed text per language column (fr, en, es, pl, pt, it), and Readme_Color builds all 24
 * rows once, in its private constructor. Callers reach the table through Instance and look a row
 * up either by a rowIds value or by its name string, which Enum.Parse turns into that same value.
 * The numeric value is then used directly as the index into Rows. This only works while rowNames,
 * rowIds and the Rows.Add calls keep the same order, including color_19 and color_18 placed before
 * color_05.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
    /// <summary>
    /// Serializable so Unity can store the six public string fields, one per language column of the
    /// row.
    /// </summary>
    [System.Serializable]
    public	class Readme_ColorRow : IGoogle2uRow
    {
		public	string	_fr;
		public	string	_en;
		public	string	_es;
		public	string	_pl;
		public	string	_pt;
		public	string	_it;
		
		/// <summary>
		/// Every argument must be non-null, because Trim is called on each one. Leading and
		/// trailing whitespace is stripped once here, so the getters can return the fields as
		/// stored.
		/// </summary>
		public	Readme_ColorRow(string	__GOOGLEFU_ID, string	__fr, string	__en, string	__es, string	__pl, string	__pt, string	__it)
		{
			_fr	=	__fr.Trim();
			_en	=	__en.Trim();
			_es	=	__es.Trim();
			_pl	=	__pl.Trim();
			_pt	=	__pt.Trim();
			_it	=	__it.Trim();
			
		}
		
		/// <summary>
		/// Fixed at 6, the number of language columns, so valid indexes for this[i] and
		/// GetStringDataByIndex run from 0 to 5.
		/// </summary>
		public int Length
		{
			get	{ return 6; }

		}

		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}

		/// <summary>
		/// Maps positions 0 to 5 onto fr, en, es, pl, pt and it, in that order. Any other index,
		/// including a negative one, falls through the switch and yields an empty string instead of
		/// throwing.
		/// </summary>
		public	string	GetStringDataByIndex(int index)
		{
			string s = string.Empty;

			switch(index)
			{
				case 0:
					s	=	_fr.ToString();
					break;

				case 1:
					s	=	_en.ToString();
					break;

				case 2:
					s	=	_es.ToString();
					break;

				case 3:
					s	=	_pl.ToString();
					break;

				case 4:
					s	=	_pt.ToString();
					break;

				case 5:
					s	=	_it.ToString();
					break;

			}
			return s;
		}

		/// <summary>
		/// Matches the lowercase two-letter codes case-sensitively. "FR" or an unknown code returns
		/// an empty string, so a caller cannot tell a missing column from an empty cell.
		/// </summary>
		public	string	GetStringData(string colID)
		{
			string s = string.Empty;

			switch(colID)
			{
				case "fr":
					s	=	_fr.ToString();
					break;

				case "en":
					s	=	_en.ToString();
					break;

				case "es":
					s	=	_es.ToString();
					break;

				case "pl":
					s	=	_pl.ToString();
					break;

				case "pt":
					s	=	_pt.ToString();
					break;

				case "it":
					s	=	_it.ToString();
					break;

			}			return s;
		}
        /// <summary>
        /// Builds one line with every column tagged by its code. For example, row color_10 gives
        /// "{fr : nomPays} {en : countryName} ... {it : nomeLuogo} ", ending with a trailing space.
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            s += "{fr : " + _fr.ToString() + "} ";
            s += "{en : " + _en.ToString() + "} ";
            s += "{es : " + _es.ToString() + "} ";
            s += "{pl : " + _pl.ToString() + "} ";
            s += "{pt : " + _pt.ToString() + "} ";
            s += "{it : " + _it.ToString() + "} ";
            return s;
        }
    }

    public sealed class Readme_Color : Google2u.IGoogle2uDB
    {

        /// <summary>
        /// Row names in table order: entry i names enum value i and Rows[i].
        /// </summary>
        public string[] rowNames = {	
			"color_00",
			"color_01",
			"color_02",
			"color_03",
			"color_04",
			"color_19",
			"color_18",
			"color_05",
			"color_06",
			"color_07",
			"color_08",
			"color_09",
			"color_10",
			"color_11",
			"color_12",
			"color_13",
			"color_14",
			"color_15",
			"color_16",
			"color_17",
			"color_20",
			"color_21",
			"color_22",
			"color_23",
		};
		
		/// <summary>
		/// Each value's number is its position in Rows, as the trailing comments show. Reordering
		/// or inserting a member shifts every later lookup onto the wrong row unless rowNames and
		/// the Rows.Add calls change the same way.
		/// </summary>
		public enum rowIds
		{
			color_00,//0
			color_01,//1
			color_02,//2
			color_03,//3
			color_04,//4
			color_19,//5
			color_18,//6
			color_05,//7
			color_06,//8
			color_07,//9
			color_08,//10
			color_09,//11
			color_10,//12
			color_11,//13
			color_12,//14
			color_13,//15
			color_14,//16
			color_15,//17
			color_16,//18
			color_17,//19
			color_20,//20
			color_21,//21
			color_22,//22
			color_23,//23
		}
		
        public List<Readme_ColorRow> Rows = new List<Readme_ColorRow>();

        /// <summary>
        /// Private by default, so the only instance is the one NestedReadme_Color creates. Rows are
        /// added in rowIds order; for example, the sixth call stores color_19 at index 5.
        /// </summary>
        Readme_Color()
        {
			Rows.Add(new Readme_ColorRow("color_00", "nomTerritoire", "sectorName", "nombreSector", "nazwaSektora", "nomeSector", "nomeSettore"));
			Rows.Add(new Readme_ColorRow("color_01", "crdZ", "crdZ", "crdZ", "crdZ", "crdZ", "crdZ"));
			Rows.Add(new Readme_ColorRow("color_02", "crdX", "crdX", "crdX", "crdX", "crdX", "crdX"));
			Rows.Add(new Readme_ColorRow("color_03", "nomLG", "lwName", "nombreGL", "imięWL", "nomeGL", "nomeGL"));
			Rows.Add(new Readme_ColorRow("color_04", "nbSecondes", "secondsNum", "numSegundos", "liczbaSekund", "numSegundos", "numSecondi"));
			Rows.Add(new Readme_ColorRow("color_19", "nbMinutes", "minutesNum", "numeroMinutos", "liczbaMinut", "numMinutos", "numMinuti"));
			Rows.Add(new Readme_ColorRow("color_18", "nbHeures", "hoursNum", "numeroHoras", "liczbaGodzin", "numHoras", "numOre"));
			Rows.Add(new Readme_ColorRow("color_05", "nomPersonnage", "characterName", "nombrePersonaje", "imięOsoby", "nomePersonagens", "nomePersonaggio"));
			Rows.Add(new Readme_ColorRow("color_06", "numeroDeTelephone", "phoneNum", "numTeléfono", "numerTelefonu", "numTelemóvel", "numTelefono"));
			Rows.Add(new Readme_ColorRow("color_07", "nomVehicule", "vehicleName", "nombreVehículo", "nazwaPojazdu", "nomeVeículo", "nomeVeicolo"));
			Rows.Add(new Readme_ColorRow("color_08", "numTour", "towerNum", "numeroTorre", "numWieży", "numTorre", "numTorre"));
			Rows.Add(new Readme_ColorRow("color_09", "nomSat", "satName", "nombreSatélite", "nazwaSatelity", "nomeSatélite", "nomeSatellite"));
			Rows.Add(new Readme_ColorRow("color_10", "nomPays", "countryName", "nombrePaís", "nazwaKraju", "nomePaís", "nomeLuogo"));
			Rows.Add(new Readme_ColorRow("color_11", "numToucheF", "numFKey", "numeroTeclaF", "numerKlawsizaF", "numTeclaF", "numTastoF"));
			Rows.Add(new Readme_ColorRow("color_12", "paramètre", "parameter", "parámetro", "parametr", "parametro", "parametro"));
			Rows.Add(new Readme_ColorRow("color_13", "nomContinent", "continentName", "nombreContinente", "nazwaKontynentu", "nomeContinente", "nomeContinente"));
			Rows.Add(new Readme_ColorRow("color_14", "numScanner", "scannerNum", "numeroEscáner", "numerSkanera", "numScanner", "numScanner"));
			Rows.Add(new Readme_ColorRow("color_15", "nombreTorpilles", "torpedosNumber", "numeroTorpedos", "liczbaTorped", "NúmeroTorpedos", "numSiluri"));
			Rows.Add(new Readme_ColorRow("color_16", "niveauBoost", "boostLevel", "nivelMejora", "poziomPrzyspieszenia", "aumentarNível", "aumentaLivello"));
			Rows.Add(new Readme_ColorRow("color_17", "niveauCoque", "hullLevel", "nivelEscudos", "poziomPowłoki", "nívelCasco", "scafoLivello"));
			Rows.Add(new Readme_ColorRow("color_20", "buildCode", "buildCode", "códigoDeConstrucción", "kodBudowy", "codigoConstruír", "costruzioneCodice"));
			Rows.Add(new Readme_ColorRow("color_21", "replikaNomCoeur", "replikaCoreName", "nombreNúcleoReplika", "nazwaRdzeniaRepliki", "nomeCoraçãoReplika", "nomeCuoreReplika"));
			Rows.Add(new Readme_ColorRow("color_22", "nomCommande", "nameCommand", "nombreComando", "nazwaKomendy", "nomeComando", "nomeComando"));
			Rows.Add(new Readme_ColorRow("color_23", "numNiveau", "numLevel", "numeroPlanta", "numPoziomu", "numNível", "numLivello"));
		}
	
        // Here's how you'd use it:
        // Readme_Color.Instance.GetGenRow("row_id")
        // which can then be used as an IGoogle2uRow or...
        // Readme_Color.Instance.GetGenRow(Readme_Color.rowIds.row_Id)
        // to get an IGoogle2uRow or...
        // Readme_Color.Instance.GetRow("row_id")
        // or 
        // Readme_Color.Instance.GetRow(Readme_Color.rowIds.row_id)
        // to get the actual Row type
        
        public static Readme_Color Instance
        {
            get { return NestedReadme_Color.instance; }
        }


        /// <summary>
        /// Parses the name to a rowIds value and indexes Rows with it. For example, "color_18"
        /// parses to 6 and returns the "nbHeures"/"hoursNum" row. A name that is not a member makes
        /// Enum.Parse throw ArgumentException, which is logged, and null is returned.
        /// </summary>
        public IGoogle2uRow	GetGenRow(string in_RowString)
        {
           IGoogle2uRow	row	=	null;
            try
            {
                row	=	Rows[(int)System.Enum.Parse(typeof(rowIds),in_RowString)];
            }
            catch (System.ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

			return row;
        }

        /// <summary>
        /// Indexes Rows with the enum's numeric value directly, with no parsing step, and returns
        /// the row through the interface type.
        /// </summary>
        public IGoogle2uRow	GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow	row	=	null;
            try
            {
                row	=	Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex)
            {
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }
			return row;
        }

        /// <summary>
        /// Same lookup as GetGenRow(rowIds), but typed as Readme_ColorRow so callers can read the
        /// language fields directly.
        /// </summary>
        public Readme_ColorRow	GetRow(rowIds in_RowID)
        {
            Readme_ColorRow	row	=	null;
            try
            {
                row	=	Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex)
            {
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }
			return row;
        }

        /// <summary>
        /// String form that returns the concrete row type. A non-member name logs an error and
        /// returns null.
        /// </summary>
        public Readme_ColorRow	GetRow(string in_RowString)
        {
           Readme_ColorRow	row	=	null;
            try
            {
                row	=	Rows[(int)System.Enum.Parse(typeof(rowIds),in_RowString)];
            }
            catch (System.ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return row;
        }

        /// <summary>
        /// Holder for the single instance; because it is nested, it can call the private
        /// constructor.
        /// </summary>
        class NestedReadme_Color
        {
            /// <summary>
            /// The empty static constructor keeps the runtime from initializing instance early, so
            /// the table is built on the first read of Instance and only once.
            /// </summary>
            static NestedReadme_Color() { }
            internal static readonly Readme_Color instance = new Readme_Color();
        }


    }	
}
