using System;
using System.Text.RegularExpressions;
using UnityEngine;

namespace ZenFulcrum.Portal
{
	/// <summary>Like the Tooltip attribute, but reformats the string to remove tabs and newlines and leading whitespace.</summary>
	public class ReformattedTooltipAttribute : TooltipAttribute
	{
		/// <summary>
		/// A null string throws here, since Trim is called on it directly.
		/// </summary>
		protected static string Reformat(string str)
		{
			var tmp = str.Trim();
			// Indentation goes first so joined lines get one space, not the old indent.
			tmp = Regex.Replace(tmp, "(?m)^[ \\t]+", string.Empty); //whitespace at start of lines
			tmp = Regex.Replace(tmp, "\\n\\n", "\n  "); //keep paragraph breaks
			tmp = Regex.Replace(tmp, "\\n(?!\\t)", " "); //turn para into space (keep lists)
			return "\t" + tmp;
		}

		public ReformattedTooltipAttribute(string tip) : base(Reformat(tip)) {
		}
	}
}
