using UnityEngine;

/// <summary>
/// Asset pairing a flag sprite with a name. Instances are looked up by nom in
/// VarG.instance.flagSpriteList.
/// </summary>
[CreateAssetMenu(fileName = "New Flag", menuName = "Flag")]
[System.Serializable]
public class FlagSprite : ScriptableObject
{
    public Sprite sprite;
    public string nom;

    // Récupère un flag dans la liste des flagS en fonction de son nom
    public static FlagSprite FindByName(string NOM)
    {
        // Throws if VarG.instance or its flagSpriteList is not yet set, so call this only after
        // VarG has initialised.
        foreach (FlagSprite f in VarG.instance.flagSpriteList)
        {
            if (f.nom == NOM)
            {
                return f;
            }
        }
        // Returns null when no flag matches, including for a null NOM. Callers must handle null
        // before reading sprite.
        return null;
    }

    // Récupère un flag dans la liste des flagS en fonction de son nom
    public static FlagSprite GetByName(string NOM)
    {
        foreach (FlagSprite f in VarG.instance.flagSpriteList)
        {
            if (f.nom == NOM)
            {
                return f;
            }
        }
        return null;
    }
    
    // Récupère un flag dans la liste des flagS en fonction de son nom
    public static FlagSprite FindFlag(string NOM)
    {
        foreach (FlagSprite f in VarG.instance.flagSpriteList)
        {
            if (f.nom == NOM)
            {
                return f;
            }
        }
        return null;
    }
    
    // Récupère un flag dans la liste des flagS en fonction de son nom
    public static FlagSprite GetFlag(string NOM)
    {
        foreach (FlagSprite f in VarG.instance.flagSpriteList)
        {
            if (f.nom == NOM)
            {
                return f;
            }
        }
        return null;
    }

    // Récupère un flag dans la liste des flagS en fonction de son nom
    public static FlagSprite GetFlagByName(string NOM)
    {
        foreach(FlagSprite f in VarG.instance.flagSpriteList)
        {
            if(f.nom == NOM)
            {
                return f;
            }
        }
        return null;
    }

    // Récupère un flag dans la liste des flagS en fonction de son nom
    public static FlagSprite Get(string NOM)
    {
        foreach (FlagSprite f in VarG.instance.flagSpriteList)
        {
            if (f.nom == NOM)
            {
                return f;
            }
        }
        return null;
    }
}
