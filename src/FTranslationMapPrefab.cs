/// <summary>
/// Adds no members to FContentPrefab, so only its type sets it apart.
/// </summary>
public class FTranslationMapPrefab : FContentPrefab 
{

}
