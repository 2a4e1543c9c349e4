// vue de la fenetre de création de Lyoko : la fenetre ne lit rien d'autre que son contenu de base
public class FCreationLyokoPrefab : FContentPrefab
{
}
