/*
 * Handles clicks on scene objects by switching on the object's lowercased name. Chests toggle an
 * animation and their collider, elevator buttons and boxes forward to Elevator3D, the desk and
 * chair boxes change the player's chair or camera state, and two colliders show a popup. After
 * that, any object whose name, with "Prefab" removed, matches an inventory item is added to the
 * inventory and hidden. The isOpen flag is shared by the chest toggle and the elevator box open
 * and close pair.
 */
using UnityEngine;
using System;
using DG.Tweening;
using Pathfinding;

public class InteractiveElement : MonoBehaviour {

	public AudioSource audioSource;
	private AudioClip audioClip;

	[HideInInspector] public bool isOpen;

	private float baseY;


	/// <summary>
	/// If the assigned source plays on awake, the object is logged and deactivated, so it never
	/// reaches Start or receives clicks.
	/// </summary>
	public void Awake(){
		if(audioSource && audioSource.playOnAwake) {
			Debug.LogError("DISABLE "+gameObject.name+" BECAUSE PLAY ON AWAKE ACTIVATED");
			gameObject.SetActive(false);
		}
	}
	
	public void Start () {

		// This check is case-sensitive, unlike OnClick. Playing ChestClose at normalized time 1
		// jumps to its last frame, so the chest starts closed without a visible motion.
		if (name == "chest") {// AND NOT A CHEST WHICH CONTAINS A PIECE OF CODE
			GetComponent <Animator>().Play ("ChestClose", -1, 1.0f);
			isOpen = false;
		}
		if(name == "elevatorExtBoxButton")
		{
			baseY=transform.localPosition.y;
		}
		if(audioSource)
		{
			audioClip=audioSource.clip;
		}
	}
	
	void Update (){
		
	}
	
	public void OnClick ()
	{
		switch(name.ToLower())
		{
			case "chest": // AND NOT A CHEST WHICH CONTAINS A PIECE OF CODE
			// Opening disables the box collider and closing re-enables it.
			if(isOpen)
			{
				GetComponent <Animator>().Play ("ChestClose", -1, 0f);
				GetComponent<BoxCollider> ().enabled = true; 
			}
			else
			{
				GetComponent <Animator>().Play ("ChestOpen", -1, 0f);
				GetComponent<BoxCollider> ().enabled = false; 
			}
			isOpen = !isOpen;
			break;
			case "elevatorextboxbutton":
			RealWorldStage.instance.realInfoScreen.Display (RealInfoScreenType.warningEndDemo);
			// The button drops 0.05 over 0.15 s, then returns to the stored baseY over 0.2 s, so
			// repeated presses always end at the same rest height.
			transform.DOLocalMoveY (baseY - 0.05f, 0.15f)
				.OnComplete( () => {transform.DOLocalMoveY(baseY, 0.2f);}
			);
			break;
			
			case "pupitrebox":// canvas displayer pour aider à switch sur tablette ou passer en plein écran
			// The first click while seated with tutoSwitchTAB set shows the tablet info once and
			// clears the flag. Later clicks switch the camera, and a click while standing seats
			// the player.
			if (RealWorldStage.instance.playerControls.onChair == true) { 
				if (RealWorldStage.tutoSwitchTAB) {
					RealWorldStage.tutoSwitchTAB = false;
					RealWorldStage.instance.realInfoScreen.Display (RealInfoScreenType.tabInfo);
				} else CameraPupitreSwitch.Instance.SwitchCamera ();

			} else {
				RealWorldStage.instance.playerControls.GetOntoChair ();
			}
			break;

			case "colliderechelle":
			case "collidertrappe":
			RealWorldStage.instance.popupImpossible.Appear(TypePopup.impossibleInfo ,false, string.Empty);
			break;
			
			case "elevatorlockbox":
			SwitchBox(false);
			break;
			
			case "elevatorpushboxup":
			Elevator3D.Instance.PushBoxAction(false , 99);
			break;
			
			case "elevatorpushboxdown":
			Elevator3D.Instance.PushBoxAction(true , 99); 
			break;
			
			case "elevatorpasswordbox":
			Debug.Log("ELEVATOR PASSWORD BOX BUTTON");
			Elevator3D.Instance.PushBoxAction(true , RealWorldStage.instance.playerControls.GetCurrentLevel()); 
			break;
			
			case "chairbox":
			if (RealWorldStage.instance.playerControls.onChair == true){ 
				RealWorldStage.instance.playerControls.LeaveChair(false); 
			} else { 
				RealWorldStage.instance.playerControls.GetOntoChair(); 
			} 
			break;
		}

		// This runs after every case, whatever name matched.
		if (InventoryItem.isItem (gameObject.name.Replace ("Prefab", ""))) {
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot (BanqueSonore.Instance.sonConnectLyokoBip);
			InventoryManager.AddItem (InventoryItem.GetByName(gameObject.name.Replace ("Prefab", "")));
			gameObject.SetActive (false);
		} else {
			Debug.Log ( gameObject.name.Replace("Prefab","")+" not found in list");
		}
		if (audioSource)
			audioSource.Play ();
		Debug.Log ("onClick "+gameObject.name);
	}




	
	#region ELEVATOR BOXES
	
	public void SwitchBox(bool direct)
	{
		// direction is the normalized start time. 0 plays the panel animation from its start, and
		// 1 jumps to its end state. The sound plays only when direct is true.
		int direction=0; if(direct) { direction=1; }	
		if(isOpen)
		{
			CloseBox(direct);
		}
		else
		{
			isOpen=true;
			Elevator3D.Instance.elevatorBoxPanel_animator.Play("elevatorBoxPanel_open", 0, direction);
			audioClip=BanqueSonore.Instance.elevatorPasswordBox;
			if(direct && audioSource) {audioSource.Play();}
		}
	}
		
	public void CloseBox(bool direct)
	{
		// This early return means closing an already closed box replays neither the animation nor
		// the sound.
		if(!isOpen) {return;}
		int direction=0; if(direct) { direction=1; }	
		isOpen=false;
		Elevator3D.Instance.elevatorBoxPanel_animator.Play("elevatorBoxPanel_close", 0, direction);		
		audioClip=BanqueSonore.Instance.elevatorPasswordBox;
		if(direct && audioSource) {audioSource.Play();}
	}
	#endregion
}
