/*
 * Adds nothing to FContentPrefab: no fields, methods or overrides.
 */
using UnityEngine;
using UnityEngine.UI;

public class FMarabountaPrefab : FContentPrefab
{
    
}
