/*
 * Switches a city map view between a fixed camera rig and a free camera, and finds destination
 * objects by name. A static Instance is set in Awake and used by other code to reach the active
 * object. freeCamON copies the fixed rig's pose onto the free camera before swapping which one is
 * active. freeCamOFF tweens the free camera back to that pose, then continuer restores the fixed
 * rig and runs an optional callback.
 */
using System;
using DG.Tweening;
using UnityEngine;

public class CityMapObjects : MonoBehaviour
{
	/// <summary>
	/// Compares names case-insensitively over RealObjectif.liste and returns the first match, or
	/// null when none matches.
	/// </summary>
	public static RealObjectif getDestination(string nomObjectif)
	{
		foreach (RealObjectif realObjectif in RealObjectif.liste)
		{
			if (realObjectif.nom.ToLower() == nomObjectif.ToLower())
			{
				return realObjectif;
			}
		}
		return null;
	}

	private void Awake()
	{
		CityMapObjects.Instance = this;
		this.freeCamLoc.gameObject.SetActive(false);
		this.freeCamPivot.gameObject.SetActive(false);
	}

	/// <summary>
	/// Resets the phone location, restores the fixed rig, then runs the callback if one was given.
	/// </summary>
	public void continuer(CityMapObjects.afficher_Zoom theDelegate)
	{
		PortraitPhoneLoc.razLocPhone();
		this.freeCamLoc.gameObject.SetActive(false);
		this.freeCamPivot.gameObject.SetActive(false);
		this.cameraLoc.gameObject.SetActive(true);
		this.cameraPivot.gameObject.SetActive(true);
		if (theDelegate != null)
		{
			theDelegate();
		}
	}

	public void freeCamON()
	{
		PhoneGuide.setFacingCam(CityMapObjects.Instance.cameraLoc.gameObject.GetComponent<Camera>());
		this.freeCamLoc.gameObject.SetActive(true);
		this.freeCamPivot.gameObject.SetActive(true);
		// Holds a reference to cameraLoc's Transform, not a copy, so freeCamOFF later reads
		// cameraLoc's current local pose.
		this.locTransformSave = this.cameraLoc.gameObject.transform;
		// The free camera starts from the fixed rig's exact pose, so the view does not jump at the
		// swap.
		this.freeCamPivot.gameObject.transform.position = this.cameraPivot.position;
		this.freeCamPivot.gameObject.transform.rotation = this.cameraPivot.rotation;
		this.freeCamPivot.gameObject.transform.localScale = this.cameraPivot.localScale;
		this.freeCamLoc.gameObject.transform.localPosition = this.cameraLoc.localPosition;
		this.freeCamLoc.gameObject.transform.localRotation = this.cameraLoc.localRotation;
		this.freeCamLoc.gameObject.transform.localScale = this.cameraLoc.localScale;
		this.cameraLoc.gameObject.SetActive(false);
		this.cameraPivot.gameObject.SetActive(false);
		PhoneGuide.setFacingCam(CityMapObjects.Instance.freeCamLoc);
	}

	public void freeCamOFF(CityMapObjects.afficher_Zoom theDelegate)
	{
		PortraitPhoneLoc.razLocPhone();
		if (this.freeCamLoc.isActiveAndEnabled)
		{
			// Stops running tweens, such as Update's follow tweens, before the one-second return,
			// whose rotation completion then calls continuer.
			this.freeCamLoc.gameObject.transform.DOKill(false);
			this.freeCamLoc.gameObject.transform.DOLocalMove(this.locTransformSave.localPosition, 1f, false);
			this.freeCamLoc.gameObject.transform.DOLocalRotate(this.locTransformSave.localRotation.eulerAngles, 1f, RotateMode.Fast).OnComplete(delegate()
			{
				this.continuer(theDelegate);
			});
			return;
		}
		// If the free camera is not active, the fixed rig is restored at once.
		this.continuer(theDelegate);
	}

	private void Update()
	{
		if (this.locOnPhone != null)
		{
			// Starts fresh two-second tweens every frame while a target is set. For example, a
			// target at (10, 0, 5) with the default offset gives (10, -1.2, 4.3).
			this.freeCamLoc.gameObject.transform.DOMove(this.locOnPhone.transform.position - this.offsetCamLock, 2f, false);
			this.freeCamLoc.gameObject.transform.DORotate(new Vector3(300f, 0f, 0f), 2f, RotateMode.Fast);
		}
	}

	public static CityMapObjects Instance;

	public GameObject powerPlantWarning;

	public Transform planTr;

	public PhoneGuide locOnPhone;

	public Transform cameraLoc;

	public Transform cameraPivot;

	public Camera freeCamLoc;

	public GameObject freeCamPivot;

	public Vector3 offsetCamLock = new Vector3(0f, 1.2f, 0.7f);

	public Transform locTransformSave;

	public delegate void afficher_Zoom();
}
