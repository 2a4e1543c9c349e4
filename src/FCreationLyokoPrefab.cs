using UnityEngine;

public class FCreationLyokoPrefab : FContentPrefab
{
}
