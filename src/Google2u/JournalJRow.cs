using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	// Token: 0x02000187 RID: 391
	[Serializable]
	public class JournalJRow : IGoogle2uRow
	{
		// Token: 0x06000AF4 RID: 2804 RVA: 0x0005F78C File Offset: 0x0005DB8C
		public JournalJRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			// Same six-column layout as InventoryRow. Trim throws on a null column, and the ID
			// argument is not kept.
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		// Token: 0x1700036B RID: 875
		// (get) Token: 0x06000AF5 RID: 2805 RVA: 0x0005F803 File Offset: 0x0005DC03
		public int Length
		{
			get
			{
				return 6;
			}
		}

		// Token: 0x1700036C RID: 876
		public string this[int i]
		{
			get
			{
				return this.GetStringDataByIndex(i);
			}
		}

		// Token: 0x06000AF6 RID: 2806 RVA: 0x0005F830 File Offset: 0x0005DC30
		public string GetStringDataByIndex(int index)
		{
			// Indexes 0..5 map to fr, en, es, pl, pt, it. Any other index gives string.Empty.
			string result = string.Empty;
			switch (index)
			{
			case 0:
				result = this._fr.ToString();
				break;
			case 1:
				result = this._en.ToString();
				break;
			case 2:
				result = this._es.ToString();
				break;
			case 3:
				result = this._pl.ToString();
				break;
			case 4:
				result = this._pt.ToString();
				break;
			case 5:
				result = this._it.ToString();
				break;
			}
			return result;
		}

		// Token: 0x06000AF7 RID: 2807 RVA: 0x0005F984 File Offset: 0x0005DD84
		public string GetStringData(string colID)
		{
			// A case-sensitive match on the language code. An unknown code gives string.Empty.
			string result = string.Empty;
			string text = colID;
			switch (text)
			{
			case "fr":
				result = this._fr.ToString();
				break;
			case "en":
				result = this._en.ToString();
				break;
			case "es":
				result = this._es.ToString();
				break;
			case "pl":
				result = this._pl.ToString();
				break;
			case "pt":
				result = this._pt.ToString();
				break;
			case "it":
				result = this._it.ToString();
				break;
			}
			return result;
		}

		// Token: 0x06000AF8 RID: 2808 RVA: 0x0005FAA8 File Offset: 0x0005DEA8
		public override string ToString()
		{
			// Produces "{code : text} " for each of the six columns in order, with a trailing
			// space.
			string text = string.Empty;
			text = text + "{fr : " + this._fr.ToString() + "} ";
			text = text + "{en : " + this._en.ToString() + "} ";
			text = text + "{es : " + this._es.ToString() + "} ";
			text = text + "{pl : " + this._pl.ToString() + "} ";
			text = text + "{pt : " + this._pt.ToString() + "} ";
			return text + "{it : " + this._it.ToString() + "} ";
		}

		// Token: 0x04001641 RID: 5697
		public string _fr;

		// Token: 0x04001642 RID: 5698
		public string _en;

		// Token: 0x04001643 RID: 5699
		public string _es;

		// Token: 0x04001644 RID: 5700
		public string _pl;

		// Token: 0x04001645 RID: 5701
		public string _pt;

		// Token: 0x04001646 RID: 5702
		public string _it;
	}

	/// <summary>
	/// No file holds this sheet's rows, so the table is empty and every lookup logs the key and
	/// returns null.
	/// </summary>
	public sealed class JournalJ : IGoogle2uDB
	{
		public static JournalJ Instance
		{
			get
			{
				return JournalJ.NestedJournalJ.instance;
			}
		}

		public JournalJRow GetRow(string in_RowString)
		{
			JournalJRow result = null;
			try
			{
				result = this.Rows[(int)((JournalJ.rowIds)Enum.Parse(typeof(JournalJ.rowIds), in_RowString))];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return result;
		}

		public List<JournalJRow> Rows = new List<JournalJRow>();

		private class NestedJournalJ
		{
			internal static readonly JournalJ instance = new JournalJ();
		}

		public enum rowIds
		{
		}
	}
}
