/*
 * Swaps the displayed character model, either by replacing a skinned prefab under a container or
 * by assigning a merged mesh to a MeshFilter. SetLyokoModel takes the skinned route whenever the
 * container is set, loading the prefab through GetSkinnedMeshPrefab, and otherwise falls back to
 * the mesh fields.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class LG_3dSwap : MonoBehaviour {
	public MeshFilter LGModel_mf;
	public MeshRenderer LGModel_mr;
	public MeshFilter LGModel2_mf;
	public MeshRenderer LGModel2_mr;
	public GameObject LGModel_skinnedContainer ;

	public GameObject SetLyokoModel( string LGname	, int costumeID	= 4	, int meshNum	= 1	, bool isEarth = false, RuntimeAnimatorController controller = null, bool isWireframe = false ){
		RefLyokoLife lyokolife = RefLyokoLife.Get (LGname) ;
		MeshFilter mf = LGModel_mf ;
		MeshRenderer mr = LGModel_mr ;
		Debug.Log ("SETTING " + LGname + " costumeID: " + costumeID + " isEarth: " + isEarth);

		if (LGModel_skinnedContainer != null) {
			foreach( Transform child in LGModel_skinnedContainer.transform ) { Object.DestroyObject(child.gameObject) ;	}

			GameObject skinnedPrefab = GetSkinnedMeshPrefab(LGname, costumeID, isEarth) ;
			GameObject skinned = Instantiate(skinnedPrefab, LGModel_skinnedContainer.transform) ;
			// Only children and grandchildren get the container's layer; deeper descendants keep
			// their own.
			foreach (Transform child in LGModel_skinnedContainer.transform) {
				child.gameObject.layer = LGModel_skinnedContainer.layer ;
				foreach( Transform child2 in child ) { child2.gameObject.layer = LGModel_skinnedContainer.layer ; }
			}
			
			if (controller != null) skinned.GetComponentInChildren<Animator>().runtimeAnimatorController = controller ;
			// Callers get the new instance here, but null from the mesh route.
			return skinned ;

		} else {
			// A meshNum other than 1 or 2 keeps LGModel_mf with its mesh uncleared.
			if (meshNum == 1) { mf = LGModel_mf ;  mf.mesh = null; }
			if (meshNum == 2) {	mf = LGModel2_mf ; mf.mesh = null ;	}
			if (mf != null) {
				// Any costumeID besides 3 or 4 leaves the cleared mesh empty.
				if (costumeID == 4) mf.mesh = lyokolife.model_S4_merged ;
				else if (costumeID == 3) mf.mesh = lyokolife.model_S3_merged ;
				if (isWireframe) mr.material.mainTexture = Resources.Load ("Wireframes/" + LGname.ToLower () + "_S" +costumeID+ "_Wireframe") as Texture;
			}
			return null ;
		}
	}

	public void SetShadowMode( ShadowCastingMode ss ) { var smr= GetComponentsInChildren<SkinnedMeshRenderer> () ; foreach (var child in smr) { child.shadowCastingMode = ss ; }}

	public GameObject GetSkinnedMeshPrefab( string LGname = "", int costumeID	= 4	, bool isEarth = false) {
		string _name = isEarth ? "Earth" : "Lyoko" 	;
		// For example, ("Aelita", 3, false) loads "SkinnedMeshPrefabs/aelita_S3_Lyoko".
		return Resources.Load ( "SkinnedMeshPrefabs/" + LGname.ToLower() + "_S" + costumeID + "_" + _name) as GameObject ; }

	/// <summary>
	/// Any costumeID other than 3 falls through to the season 4 mesh and texture.
	/// </summary>
	public void SetMaterCodeModel( int costumeID	= 4 ) {if( costumeID == 3 ) { LGModel_mf.mesh = RefLyokoLife.Get ("aelita").model_S3_merged ; LGModel_mr.material.mainTexture = GameScene.Instance.materCodeSeason3_tex; }
		else { LGModel_mf.mesh = RefLyokoLife.Get ("aelita").model_S4_merged ; LGModel_mr.material.mainTexture = GameScene.Instance.materCodeSeason4_tex; }}
}
