/*
 * Fills a scrollable list with blocks built from prefabs. Each create method loads a prefab from a
 * fixed Resources path, instantiates it, passes the icon and text strings to the LegendBloc
 * component on its root, and parents the copy under contentToScroll. The methods differ only in
 * the path and in which LegendBloc method receives the two strings. No state is kept between
 * calls, so they can run in any order, and each call adds one child.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLegendPrefab : FContentPrefab
{
    /// <summary>
    /// Every spawned block becomes a child of this transform, and nothing in this class removes
    /// children, so repeated calls keep lengthening the list.
    /// </summary>
    public Transform contentToScroll;
    public Scrollbar scrollbar;

    public void createLegendBloc(string ico, string texteAAfficher)
    {
        // Resources.Load returns null when no asset sits at this path under a Resources folder,
        // and Instantiate then throws; the cast also throws if the asset is not a GameObject.
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("Autres/LegendBlocPrefab")); //Génération d'un objet "Prefab"
        // GetComponent returns null if the prefab root has no LegendBloc, and this call then
        // throws before the block is parented.
        NewObj.GetComponent<LegendBloc>().setValues(ico, texteAAfficher);
        // The one-argument SetParent keeps the block's world position, rotation and scale, and
        // recomputes its local values relative to contentToScroll.
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createMusicVolumeBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("musicVolume")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_30(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createListeAttaquantsBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("listeAttaquants: ")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_30(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createMatAelitaBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("mataelita")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_25(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createAnnexeCarteCloseBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("annexeCarteClose")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_31(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createAelitaOnLyokoBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("aelitaOnLyoko")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_36(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createAelitaBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("aelita")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_30(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }

    public void createLyokoBloc(string ico, string texteAAfficher)
    {
        GameObject NewObj = (GameObject)Instantiate(Resources.Load("lyoko")); //Génération d'un objet "Prefab"
        NewObj.GetComponent<LegendBloc>().__BB_OBFUSCATOR_31(ico, texteAAfficher);
        NewObj.transform.SetParent(contentToScroll);
    }
}
