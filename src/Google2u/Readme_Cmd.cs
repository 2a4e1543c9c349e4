using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// One row of the Readme_Cmd sheet: the key and its text in fr, en, es, pl, pt and it.
	/// </summary>
	[Serializable]
	public class Readme_CmdRow : IGoogle2uRow
	{
		public Readme_CmdRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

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

		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
	}

	/// <summary>
	/// No file holds this sheet's rows, so the table is empty and every lookup logs the key and
	/// returns null.
	/// </summary>
	public sealed class Readme_Cmd : IGoogle2uDB
	{
		public static Readme_Cmd Instance
		{
			get
			{
				return Readme_Cmd.NestedReadme_Cmd.instance;
			}
		}

		public Readme_CmdRow GetRow(string in_RowString)
		{
			Readme_CmdRow result = null;
			try
			{
				result = this.Rows[(int)((Readme_Cmd.rowIds)Enum.Parse(typeof(Readme_Cmd.rowIds), in_RowString))];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		public List<Readme_CmdRow> Rows = new List<Readme_CmdRow>();

		private class NestedReadme_Cmd
		{
			internal static readonly Readme_Cmd instance = new Readme_Cmd();
		}

		public enum rowIds
		{
		}
	}
}
