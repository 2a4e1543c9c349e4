/*
 * Builds the static virtual worlds, then binds five scene territories to MV_lyoko and makes one
 * final call on each. Everything is stored in static fields of VarG, so this must run after the
 * scene holding the named objects has loaded.
 */
using UnityEngine;
public partial class VarG : MonoBehaviour
{
	public static void InitialiserMondes()
	{
		MV_reseau = new MondeVirtuel("..............................................................FAILED\n", Camps.neutre, true, string.Empty);
		// Built before the territories, since all five initialisation calls below receive it.
		MV_lyoko = new MondeVirtuel("<color=#B93E41FF>", Camps.lorrizo, true, ".sav");
		MV_replika_montagne = new MondeVirtuel("cy", Camps.xana, false, "dLight_sunset");
		MV_replika_desert = new MondeVirtuel("AZERTY", Camps.xana, true, "anomaly");
		MV_replika_foret = new MondeVirtuel("KVectorscopeClear", Camps.xana, false, "lyoko");
		MV_replika_banquise = new MondeVirtuel("- ", Camps.xana, false, "extremeTerritoire");
		MV_replika_carthage = new MondeVirtuel(" ", Camps.xana, false, "ForceEnabled");
		// GameObject.Find returns null for a missing or inactive object, and GetComponent then
		// throws.
		montagne = GameObject.Find("arena").GetComponent<Territoire>().initialisationSecondaire("overbike", 0, MV_lyoko, TerritoireType.carthage, true, true);
		desert = GameObject.Find("Ascenseurteleport").GetComponent<Territoire>().initialisationAlternative("blocMenu_levelonoff", 1, MV_lyoko, TerritoireType.carthage, false, false);
		foret = GameObject.Find("codesADNvol").GetComponent<Territoire>().initialisation("obj_Yumishouse", 2, MV_lyoko, TerritoireType.surface, true, true);
		banquise = GameObject.Find("_Distortion").GetComponent<Territoire>().initialisationSecondaire("_TintColor", 1, MV_lyoko, TerritoireType.surface, true, true);
		carthage = GameObject.Find("carthage").GetComponent<Territoire>().initialisationAlternative("xana", 6, MV_lyoko, TerritoireType.carthage, true, true);
		// Runs only after all five initialisations have returned.
		montagne.Afficher(false);
        banquise.Afficher(false);
        desert.Afficher(false);
        foret.Creer(false);
        carthage.Creer(true);
    }
}
