/*
 * Defines a six-language row type whose trimmed texts can be read by column code, by position 0 to
 * 5, or as one formatted string. It also defines a Photos singleton whose string lookups parse a
 * key against rowIds and then index into Rows.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u{
	[ Serializable ]
	public class PhotosRow : IGoogle2uRow
	{
		
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
		
		public PhotosRow(string __GOOGLEFU_ID
			, string __fr
			, string __en
			, string __es
			, string __pl
			, string __pt
			, string __it
		)
		{
			
			
			_fr = __fr.Trim();
			_en = __en.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}
		
		/// <summary>
		/// Fixed at 6, the number of positions the indexer answers, 0 through 5.
		/// </summary>
		public int Length
		{
			get
			{
				return 6;
			}
		}
		
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Positions run fr, en, es, pl, pt, it, so index 1 gives the en text. Any other number,
		/// such as 6 or -1, returns string.Empty instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) 
		{ 
		 string returnString = string.Empty;
		 switch (index) 
		{ 
		 case 0 : returnString = _fr.ToString(); break;
		 case 1 : returnString = _en.ToString(); break;
		 case 2 : returnString = _es.ToString(); break;
		 case 3 : returnString = _pl.ToString(); break;
		 case 4 : returnString = _pt.ToString(); break;
		 case 5 : returnString = _it.ToString(); break;
		} 
		
		return returnString; } 
		
		public string GetStringData(string colID) 
		{ 
		 string returnString = string.Empty;
		 switch (colID) 
		{ 
		 case "fr" : returnString = _fr.ToString(); break;
		 case "en" : returnString = _en.ToString(); break;
		 case "es" : returnString = _es.ToString(); break;
		 case "pl" : returnString = _pl.ToString(); break;
		 case "pt" : returnString = _pt.ToString(); break;
		 case "it" : returnString = _it.ToString(); break;
		} 
		
		return returnString; }	
		
		/// <summary>
		/// Produces "{fr : a} {en : b} ..." with a space after each closing brace, the last one
		/// included.
		/// </summary>
		public override string ToString()
		{
			string returnString = string.Empty;
			returnString += "{fr : " + _fr.ToString() + "} ";
			returnString += "{en : " + _en.ToString() + "} ";
			returnString += "{es : " + _es.ToString() + "} ";
			returnString += "{pl : " + _pl.ToString() + "} ";
			returnString += "{pt : " + _pt.ToString() + "} ";
			returnString += "{it : " + _it.ToString() + "} ";
			
			return returnString;
		}
		
	}

	/// <summary>
	/// No file holds this sheet's rows, so the table is empty and every lookup logs the key and
	/// returns null.
	/// </summary>
	public sealed class Photos : IGoogle2uDB
	{
		public static Photos Instance
		{
			get
			{
				return Photos.NestedPhotos.instance;
			}
		}

		public PhotosRow GetRow(string in_RowString)
		{
			PhotosRow result = null;
			try
			{
				// rowIds is empty, so no name parses. A digit string such as "0" does parse, but
				// indexing the empty list then throws ArgumentOutOfRangeException, which the
				// ArgumentException handler also catches.
				result = this.Rows[(int)((Photos.rowIds)Enum.Parse(typeof(Photos.rowIds), in_RowString))];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		public List<PhotosRow> Rows = new List<PhotosRow>();

		private class NestedPhotos
		{
			internal static readonly Photos instance = new Photos();
		}

		public enum rowIds
		{
		}
	}
}
