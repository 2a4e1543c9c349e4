/*
 * Animates a tower's superscan colour effect by sliding two stacked effect meshes vertically so
 * the old colour leaves the middle slot as the new one enters. After either slide, end() commits
 * newCC to FxCurrent and parks FxNew below. The blip methods flash the outline and tint, then fade
 * back to newCC.
 */
using UnityEngine;
using DG.Tweening;
using static ActionsF;

public class TourSuperscan : MonoBehaviour {

	/// <summary>
	/// Shared Y slots: FxCurrent rests at midY, and FxNew waits at downY or upY before sliding in.
	/// </summary>
	public static float upY = 33.1f;
	public static float midY = 10.5f;
	public static int downY = -12;
	
	
	/// <summary>
	/// Taken from FxNew in Start, so every reposition keeps x and z and changes only Y.
	/// </summary>
	public float nX;
	public float nZ;
	
	public GameObject FxNew;
	public GameObject FxCurrent;
	public GameObject Modele;
	
	public Animator rotater;
	
	public Color32 newCC;
	public Color32 currentCC;
	
	public Color32 blipColor;
	public Color32 endblipColor;
	
	
	private void Start(){
		rotater.speed = 0.5f;
		nX = FxNew.transform.localPosition.x;
		nZ = FxNew.transform.localPosition.z;
	}
	
	public void animActivation(){
		// With no colour change there is nothing to slide, so the rest state is restored at once.
		if(!currentCC.Equals(newCC)){
			FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
			FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
			
			FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC); 

			FxCurrent.transform.DOLocalMoveY(upY,   1f, false);
			FxNew.transform.DOLocalMoveY(midY, 1f, false).OnComplete(end);
			
			superscan.remplissageImmediatHP(1);
		}else{
			end();
		}
	}
	
	
	public void animDesactivation(){
		if(!currentCC.Equals(newCC)){
			// The new effect drops from above while the current one sinks below.
			FxNew.transform.localPosition = new Vector3(nX, upY, nZ);
			FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
			FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC); 

			FxCurrent.transform.DOLocalMoveY(downY, 1f, false);
			FxNew.transform.DOLocalMoveY(midY, 1f, false).OnComplete(end);	
		}else{
			end();
		}
	}

	public void end(){
		// Recolouring FxCurrent and snapping both meshes back keeps newCC visible while FxNew
		// returns to its hidden slot.
		FxCurrent.GetComponent<MeshRenderer>().material.SetColor("_TintColor", newCC);
		FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
		FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
		
		superscan.MAJ_info();
	}

	public void Raz(){
		FxNew.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
		FxCurrent.GetComponent<MeshRenderer>().material.SetColor("_TintColor", Camps.neutre.towerColorSuperscan);
		
		FxCurrent.transform.localPosition = new Vector3(nX, midY, nZ);
		FxNew.transform.localPosition = new Vector3(nX, downY, nZ);
	}

	public void blipRegulier(){
		superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);

		// Each flash lasts 0.15 s, and only the FxNew tween calls endBlip.
		Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.05f*3).SetEase(Ease.InOutBounce);
		FxCurrent.GetComponent<MeshRenderer>().material.DOColor( blipColor, "_TintColor", 0.05f*3).SetEase(Ease.InOutBounce);
		FxNew.GetComponent<MeshRenderer>().material.DOColor( blipColor, "_TintColor", 0.05f*3).SetEase(Ease.InOutBounce).OnComplete(endBlip);
	}

	public void blipVariant(){
		blipRegulier();
	}
	
	void endBlip(){
		// When IDUniv_tour_aff is -1, the stored endblipColor is kept.
		if (superscan.IDUniv_tour_aff != -1) {
			endblipColor = Camps.getByName (superscan.GetAffTower().energieProfile.getCampMineur_name()).towerColorSuperscan;
		}

		Modele.GetComponent<MeshRenderer>().material.DOFloat(0.01f, "_Outline", 0.05f*4).SetEase(Ease.InOutBounce);
		FxCurrent.GetComponent<MeshRenderer>().material.DOColor( endblipColor, "_TintColor", 0);
		FxNew.GetComponent<MeshRenderer>().material.DOColor( endblipColor, "_TintColor", 0);

		// Cancelling first avoids stacked schedules, and endBlip2 cancels itself, so it runs once,
		// 0.5 s later.
		CancelInvoke ("endBlip2");
		InvokeRepeating ("endBlip2", 0.5f, 1);
	}	

	void endBlip2(){
		
		FxCurrent.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.05f*2);
		FxNew.GetComponent<MeshRenderer>().material.DOColor(newCC, "_TintColor", 0.05f*2);
		
		CancelInvoke ("endBlip2");
	}
	
	public void setUpcomingColor(Color32 c){
		newCC = c;
	}
	
	public void contourCligne(){
		// Six yoyo loops of 0.15 s give three pulses, about 0.9 s.
		Modele.GetComponent<MeshRenderer>().material.DOFloat(0.2f, "_Outline", 0.05f*3).SetEase(Ease.InOutBounce).SetLoops(6, LoopType.Yoyo);
	}
}
