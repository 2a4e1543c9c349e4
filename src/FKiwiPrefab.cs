/*
 * Exposes a ButtonHelp list that starts empty rather than null.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FKiwiPrefab : FContentPrefab {
	public List<ButtonHelp> listeBTN = new List<ButtonHelp>();
}
