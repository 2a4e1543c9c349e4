/*
 * Declares FJeremificationPrefab, a subclass of FContentPrefab that adds no members.
 */
using UnityEngine;

public class FJeremificationPrefab : FContentPrefab
{
}
