using UnityEngine;

public class FConsoleCodePrefab : FContentPrefab
{
}
