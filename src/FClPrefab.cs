/*
 * Inherits everything from FContentPrefab and defines nothing further.
 */
using UnityEngine;

public class FClPrefab : FContentPrefab
{
}
