using UnityEngine;

public class FConnexionWebPrefab : FContentPrefab
{
}
