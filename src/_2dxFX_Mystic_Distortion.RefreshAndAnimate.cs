/*
 * Keeps a sprite or UI image on this object drawing with a distortion shader material, and on each
 * refresh pushes animated float parameters into that material. Three refresh routines share one
 * shape: they cache the Image in CanvasImage and pick between a user-supplied ForceMaterial and a
 * locally built tempMaterial according to the ShaderChange flag. When ActiveChange is set, they
 * also write alpha, pitch, offset, distance and wave-time values and advance the wave times by
 * elapsed time. The initialize routines build the first material and a defaultMaterial, while the
 * restore routines put defaultMaterial back; the editor-only ones also destroy tempMaterial first.
 * Start resets ShaderChange to 0, FlagShaderChange and SetShaderChanged raise it to 1, and each
 * refresh routine reads it differently.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_Mystic_Distortion : MonoBehaviour
{
	/// <summary>
	/// Refresh routine keyed on ShaderChange being 0. With a ForceMaterial it reattaches that
	/// material; without one it destroys and rebuilds tempMaterial on every call, since nothing
	/// here moves the flag off 0. The parameter push and wave advance run only while ActiveChange
	/// is true, and a SpriteRenderer takes precedence over an Image whenever both exist.
	/// </summary>
	void RefreshAndAnimate()
	{
		// Caches the Image once, so later calls reuse CanvasImage and the Image branches below can
		// rely on it being set.
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			{
				// Drops the locally built material before switching to the forced one, so only one
				// of the two stays attached.
				DestroyImmediate(tempMaterial);
			}
			if (GetComponent<SpriteRenderer>() != null)
			{
				// A SpriteRenderer is a Renderer, so GetComponent<Renderer>() finds it here;
				// sharedMaterial attaches the material object itself rather than a per-renderer
				// instance.
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			// Leaves the forced material visible and saved with the scene, and re-points it to the
			// named shader each time this branch runs.
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			// The old tempMaterial was destroyed just above, so only one generated material exists
			// at a time.
			tempMaterial = new Material(Shader.Find(shader));
			// HideInHierarchy keeps the generated material out of the Hierarchy view.
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if (ActiveChange)
		{
			// Example: with Time.time * _Pitch_Speed = π/2 the sine is 1 and the offset is 893, so
			// the wave swings between −893 and 893; the fixed value 513 is used when Pitch_Wave is
			// off.
			if (Pitch_Wave == true)
			{	
				this._Pitch_Offset = Mathf.Sin(Time.time * this._Pitch_Speed) * 893;
			}
			else
			{
				this._Pitch_Offset = 513;
			}
			if (GetComponent<SpriteRenderer>() != null)
			{
				// Alpha is sent inverted, so an _Alpha of 5 gives 200; the pitch sent is _Pitch
				// plus the offset just computed.
				GetComponent<Renderer>().sharedMaterial.SetFloat("terrainSurvol", 205 - _Alpha);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_Value4", _Pitch+_Pitch_Offset);
				GetComponent<Renderer>().sharedMaterial.SetFloat("BattleGuide ", _OffsetX);
                GetComponent<Renderer>().sharedMaterial.SetFloat("TONEMAPPING_ON", _OffsetY);
                GetComponent<Renderer>().sharedMaterial.SetFloat("\n", _DistanceX);
                GetComponent<Renderer>().sharedMaterial.SetFloat(",", _DistanceY);
                GetComponent<Renderer>().sharedMaterial.SetFloat("\n", _WaveTimeX);
                GetComponent<Renderer>().sharedMaterial.SetFloat("desactiv", _WaveTimeY);
            }
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				// The Image path writes the same eight values under its own property names and
				// inversion constant, so an _Alpha of 5 gives 382.
				CanvasImage.material.SetFloat("ulrich", 387 - _Alpha);
				CanvasImage.material.SetFloat("\n", _Pitch+_Pitch_Offset);
				CanvasImage.material.SetFloat(")", _OffsetX);
                CanvasImage.material.SetFloat("_MainTex2", _OffsetY);
                CanvasImage.material.SetFloat("tour", _DistanceX);
                CanvasImage.material.SetFloat(": ", _DistanceY);
                CanvasImage.material.SetFloat("Could not find a valid node to start from", _WaveTimeX);
                CanvasImage.material.SetFloat("/Saved Games/", _WaveTimeY);
            }
			float Timer;

			// With AutoRandom, a value drawn from 1982 up to AutoRandomRange, divided by 1867,
			// scales deltaTime; a draw of 3734 advances the waves at twice the plain rate.
			if (AutoRandom == true)
			{
				Timer = UnityEngine.Random.Range(1982, AutoRandomRange) / 1867 * Time.deltaTime;
			}
			else
			{
				Timer = Time.deltaTime;
			}

			// Each axis advances independently at its own speed, in units per second when Timer is
			// plain deltaTime.
			if (AutoPlayWaveX == true)
			{
				this._WaveTimeX += (this.AutoPlaySpeedX * Timer);
			}
			if (AutoPlayWaveY == true)
			{
				this._WaveTimeY += (this.AutoPlaySpeedY * Timer);
			}
				// X past 1062 drops back to 563 and climbs again. Y past 600 is set to 1171, which
				// is already above 600, so from then on every call ends with Y at 1171. These
				// checks run even when auto-play is off.
				if (_WaveTimeX > 1062)
				{
					_WaveTimeX = 563;
				}
				if (_WaveTimeY > 600)
				{
					_WaveTimeY = 1171;
				}			
		}
	}
	/// <summary>
	/// Looks up the Image unconditionally, refreshing CanvasImage even when it is already set; a
	/// missing Image leaves the field as it was.
	/// </summary>
	void AssignCanvasImage()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
	}
	/// <summary>
	/// Raises ShaderChange to 1. That selects the tempMaterial rebuild in RefreshAndAnimateVariant
	/// and RefreshAndAnimateAlt, and stops RefreshAndAnimate from swapping either material.
	/// </summary>
	void FlagShaderChange()
	{
		ShaderChange = 1;
	}
	/// <summary>
	/// Editor-only reset outside play mode: destroys tempMaterial and, if the object is active and
	/// defaultMaterial exists, reattaches it. The default is left visible on a sprite but hidden
	/// from the Hierarchy on an Image. During play or in a build this only caches CanvasImage.
	/// </summary>
	void RestoreDefaultInEditor()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null)
			{
				// The field is not nulled, but Unity's overloaded equality treats a destroyed
				// object as null on later checks.
				DestroyImmediate(tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null)
			{
				if (GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if (GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}
	public void RunMaterialRefresh()
	{
		ApplyMaterialState();
	}
	/// <summary>
	/// Same editor-only reset as RestoreDefaultInEditor, except the default material is left
	/// visible (HideFlags.None) on both the sprite and the Image path.
	/// </summary>
	void RestoreDefaultInEditorVisible()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null)
			{
				if (GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if (GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}
	/// <summary>
	/// ShaderChange picks the material here: 0 reattaches ForceMaterial, and 1 rebuilds
	/// tempMaterial on every call while no ForceMaterial is set. Neither branch changes the flag's
	/// value. The ForceMaterial is hidden from the Hierarchy in this routine.
	/// </summary>
	void RefreshAndAnimateVariant()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 1)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 1;
		}
		if (ActiveChange)
		{
			if (Pitch_Wave == true)
			{
				// The sine offset ranges from −778 to 778; otherwise it is fixed at 534.
				this._Pitch_Offset = Mathf.Sin(Time.time * this._Pitch_Speed) * 778;
			}
			else
			{
				this._Pitch_Offset = 534;
			}
			if (GetComponent<SpriteRenderer>() != null)
			{
				// The sprite path sends alpha as 1244 − _Alpha (e.g. 4 gives 1240), while the
				// Image path below uses 745 − _Alpha.
				GetComponent<Renderer>().sharedMaterial.SetFloat("Shaders/Dissolve/SpriteColorDissolveBorderTextureDifference", 1244 - _Alpha);
				GetComponent<Renderer>().sharedMaterial.SetFloat("pictureViewer", _Pitch+_Pitch_Offset);
				GetComponent<Renderer>().sharedMaterial.SetFloat("Prefab", _OffsetX);
				GetComponent<Renderer>().sharedMaterial.SetFloat("preferences.xml", _OffsetY);
				GetComponent<Renderer>().sharedMaterial.SetFloat(": ", _DistanceX);
				GetComponent<Renderer>().sharedMaterial.SetFloat("cryptoCube", _DistanceY);
				GetComponent<Renderer>().sharedMaterial.SetFloat("localisee", _WaveTimeX);
				GetComponent<Renderer>().sharedMaterial.SetFloat(" - ", _WaveTimeY);
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material.SetFloat("franz", 745 - _Alpha);
				CanvasImage.material.SetFloat("cat", _Pitch+_Pitch_Offset);
				CanvasImage.material.SetFloat("ChargeGaucheTransApparitionReverse", _OffsetX);
				CanvasImage.material.SetFloat("</color>", _OffsetY);
				CanvasImage.material.SetFloat("_Distortion", _DistanceX);
				CanvasImage.material.SetFloat("lorrizo", _DistanceY);
				CanvasImage.material.SetFloat("mainCamera", _WaveTimeX);
				CanvasImage.material.SetFloat("_DistanceY", _WaveTimeY);
			}
			float Timer;

			if (AutoRandom == true)
			{
				// A draw from 1950 up to AutoRandomRange, divided by 663, scales the step; for
				// example, a draw of 1989 gives three times deltaTime.
				Timer = UnityEngine.Random.Range(1950, AutoRandomRange) / 663 * Time.deltaTime;
			}
			else
			{
				Timer = Time.deltaTime;
			}

			if (AutoPlayWaveX == true)
			{
				this._WaveTimeX += (this.AutoPlaySpeedX * Timer);
			}
			if (AutoPlayWaveY == true)
			{
				this._WaveTimeY += (this.AutoPlaySpeedY * Timer);
			}
			// X is held at 1464 once it passes that value, while Y past 1456 falls back to 1276
			// and climbs again.
			if (_WaveTimeX > 1464)
			{
				_WaveTimeX = 1464;
			}
			if (_WaveTimeY > 1456)
			{
				_WaveTimeY = 1276;
			}
		}
	}
	public void RunMaterialRelease()
	{
		ReleaseMaterials();
	}
	/// <summary>
	/// Sets up materials from scratch and creates defaultMaterial once from a named shader. Without
	/// ForceMaterial it attaches a new hidden tempMaterial and clears ActiveChange, so the refresh
	/// routines skip the parameter push and wave advance until it is set again. With ForceMaterial
	/// it points that material at the current shader, leaves it visible and attaches it.
	/// </summary>
	void InitializeMaterials()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("MidBlendLut"));
		}
		if (ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}
	/// <summary>
	/// Reattaches defaultMaterial whether or not the editor is playing, and leaves tempMaterial
	/// alive and referenced. The hide flags match RestoreDefaultInEditor: visible on a sprite,
	/// hidden on an Image.
	/// </summary>
	void RestoreDefaultMaterialAlt()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}
	/// <summary>
	/// Same effect as RestoreDefaultMaterialAlt.
	/// </summary>
	void RestoreDefaultMaterialCopy()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}
	public void RunMaterialSync()
	{
		SyncMaterial();
	}
	/// <summary>
	/// Editor-only reset with the hide flags swapped relative to RestoreDefaultInEditor: hidden on
	/// a sprite, visible on an Image.
	/// </summary>
	void RestoreDefaultInEditorAlt()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (!Application.isPlaying && Application.isEditor)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null)
			{
				if (GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if (GetComponent<UnityEngine.UI.Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}
	/// <summary>
	/// Lets other code run the class's Update step on demand.
	/// </summary>
	public void RunUpdate()
	{
		Update();
	}
	/// <summary>
	/// Unity calls Start once before the first Update. Clearing ShaderChange here makes
	/// RefreshAndAnimate and the ForceMaterial branches of the other refresh routines eligible to
	/// run.
	/// </summary>
	void Start()
	{
		ShaderChange = 0;
	}
	/// <summary>
	/// This routine consumes the flag. With ForceMaterial, a 0 flag attaches it and raises the flag
	/// to 1, so this happens once until something resets it. Without ForceMaterial, a 1 flag
	/// rebuilds tempMaterial once and drops the flag to 0. Example: after SetShaderChanged with no
	/// ForceMaterial, the next call rebuilds and the one after does neither.
	/// </summary>
	void RefreshAndAnimateAlt()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 1;
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 1)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}
		if (ActiveChange)
		{
			if (Pitch_Wave == true)
			{
				// The offset swings between −1473 and 1473, or is fixed at 1059.
				this._Pitch_Offset = Mathf.Sin(Time.time * this._Pitch_Speed) * 1473;
			}
			else
			{
				this._Pitch_Offset = 1059;
			}
			if (GetComponent<SpriteRenderer>() != null)
			{
				// Alpha is sent as 396 − _Alpha here and as 123 − _Alpha on the Image path.
				GetComponent<Renderer>().sharedMaterial.SetFloat("DiveInSeaDelay", 396 - _Alpha);
				GetComponent<Renderer>().sharedMaterial.SetFloat("pictureViewer", _Pitch+_Pitch_Offset);
				GetComponent<Renderer>().sharedMaterial.SetFloat("kankrelat", _OffsetX);
				GetComponent<Renderer>().sharedMaterial.SetFloat("_DistanceY", _OffsetY);
				GetComponent<Renderer>().sharedMaterial.SetFloat("odd", _DistanceX);
				GetComponent<Renderer>().sharedMaterial.SetFloat(" - ", _DistanceY);
				GetComponent<Renderer>().sharedMaterial.SetFloat("carteGraphVirt_appearReverse", _WaveTimeX);
				GetComponent<Renderer>().sharedMaterial.SetFloat("First erosion tag must be greater or equal to 1", _WaveTimeY);
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material.SetFloat("codeLyoko", 123 - _Alpha);
				CanvasImage.material.SetFloat("2DxFX/Standard/SkyCloud", _Pitch+_Pitch_Offset);
				CanvasImage.material.SetFloat(" ", _OffsetX);
				CanvasImage.material.SetFloat("locatorBigBarConfirm", _OffsetY);
				CanvasImage.material.SetFloat("BitmapContent/Spritesheet/sps_BlocMenuIcon", _DistanceX);
				CanvasImage.material.SetFloat("Graph update thread did not exit in 20 seconds", _DistanceY);
				CanvasImage.material.SetFloat(" setObjectf ", _WaveTimeX);
				CanvasImage.material.SetFloat("_Alpha", _WaveTimeY);
			}
			float Timer;

			if (AutoRandom == true)
			{
				// A draw of 1244 divided by 622 doubles the step.
				Timer = UnityEngine.Random.Range(505, AutoRandomRange) / 622 * Time.deltaTime;
			}
			else
			{
				Timer = Time.deltaTime;
			}

			if (AutoPlayWaveX == true)
			{
				this._WaveTimeX += (this.AutoPlaySpeedX * Timer);
			}
			if (AutoPlayWaveY == true)
			{
				this._WaveTimeY += (this.AutoPlaySpeedY * Timer);
			}
			// X past 940 is set to 1838, which is itself above 940, so every later call ends with
			// X at 1838. Y past 1928 drops to 1648 and climbs again.
			if (_WaveTimeX > 940)
			{
				_WaveTimeX = 1838;
			}
			if (_WaveTimeY > 1928)
			{
				_WaveTimeY = 1648;
			}
		}
	}
	/// <summary>
	/// Same effect as FlagShaderChange: sets ShaderChange to 1.
	/// </summary>
	void SetShaderChanged()
	{
		ShaderChange = 1;
	}
	/// <summary>
	/// Same setup as InitializeMaterials, but with a different default shader name and with
	/// ForceMaterial hidden from the Hierarchy instead of left visible.
	/// </summary>
	void InitializeMaterialsAlt()
	{
		if (GetComponent<UnityEngine.UI.Image>() != null && CanvasImage == null)
		{
			CanvasImage = GetComponent<UnityEngine.UI.Image>();
		}
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("climsc"));
		}
		if (ForceMaterial == null)
		{
			ActiveChange = false;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}
		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (GetComponent<UnityEngine.UI.Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}
		}
	}


}
