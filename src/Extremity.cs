/*
 * Init sets elementType to Limite and nomTraduit from an MSG word lookup.
 */
using UnityEngine;

public class Extremity : LyokoElement
{
    public override void Init()
    {
        elementType = ElementTypes.Limite;
        nomTraduit = MSG.getWord("extremeTerritoire");
    }
}
