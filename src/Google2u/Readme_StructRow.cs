/*
 * Defines the row type for a second sheet with the same six language columns and the same per-row
 * getters as the color sheet. It also defines a table class that exposes a singleton Instance, a
 * Rows list and a string-based GetRow. Rows starts empty and the rowIds enumeration declares no
 * members, so GetRow has no valid name to resolve.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
    /// <summary>
    /// Serializable like the color row; the six public fields hold fr, en, es, pl, pt and it text,
    /// in that order.
    /// </summary>
    [System.Serializable]
    public	class Readme_StructRow : IGoogle2uRow
    {
		public	string	_fr;
		public	string	_en;
		public	string	_es;
		public	string	_pl;
		public	string	_pt;
		public	string	_it;
		
		/// <summary>
		/// Trims every argument, so none of them may be null.
		/// </summary>
		public	Readme_StructRow(string	__GOOGLEFU_ID, string	__fr, string	__en, string	__es, string	__pl, string	__pt, string	__it)
		{
			_fr	=	__fr.Trim();
			_en	=	__en.Trim();
			_es	=	__es.Trim();
			_pl	=	__pl.Trim();
			_pt	=	__pt.Trim();
			_it	=	__it.Trim();
			
		}
		
		public int Length
		{
			get	{ return 6; }

		}

		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}

		/// <summary>
		/// Index 0 to 5 selects fr through it; an out-of-range index returns an empty string.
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
		/// Matches the lowercase codes exactly; anything else yields an empty string.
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
        /// Produces the same "{code : text} " sequence as the color row, with a trailing space.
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

	/// <summary>
	/// No file holds this sheet's rows, so the table is empty and every lookup logs the key and
	/// returns null.
	/// </summary>
	public sealed class Readme_Struct : IGoogle2uDB
	{
		public static Readme_Struct Instance
		{
			get
			{
				return Readme_Struct.NestedReadme_Struct.instance;
			}
		}

		public Readme_StructRow GetRow(string in_RowString)
		{
			Readme_StructRow result = null;
			try
			{
				// The string is parsed, cast back to rowIds and then to int to index Rows. A
				// numeric string such as "0" still parses, but indexing the empty list then throws
				// ArgumentOutOfRangeException. That exception derives from ArgumentException, so
				// it lands in the same log-and-null branch.
				result = this.Rows[(int)((Readme_Struct.rowIds)Enum.Parse(typeof(Readme_Struct.rowIds), in_RowString))];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		public List<Readme_StructRow> Rows = new List<Readme_StructRow>();

		/// <summary>
		/// Holds the single instance created through the private default constructor. With no
		/// static constructor, the runtime may create it before Instance is first read.
		/// </summary>
		private class NestedReadme_Struct
		{
			internal static readonly Readme_Struct instance = new Readme_Struct();
		}

		/// <summary>
		/// Declares no members, so no row name can match it.
		/// </summary>
		public enum rowIds
		{
		}
	}
}
