using UnityEngine;

public class FConnexionLyokoPrefab : FContentPrefab
{
}
