/*
 * Drives a hologram-style material on a SpriteRenderer or UI Image on the same GameObject.
 * Enabling installs either a new material built from the named shader or the assigned
 * ForceMaterial. Disabling, and destroying in edit mode, puts back a material built from
 * "Sprites/Default". Each Update switches between ForceMaterial and the private material when
 * ForceMaterial is assigned or cleared, tracked by ShaderChange. While ActiveChange is set, it
 * also pushes alpha, distortion, an advancing time value and a tint into the material in use.
 */
using UnityEngine;
using System;

[System.Serializable]
[ExecuteInEditMode]
[AddComponentMenu("2DxFX/Standard/Hologram3")]
public class _2dxFX_Hologram3 : MonoBehaviour {

	#region Variables
	[HideInInspector]
	public bool ActiveChange = true;
	
	[HideInInspector]
	public Material ForceMaterial;
	
	/// <summary>
	/// Looked up with Shader.Find each time a private material is built or ForceMaterial is
	/// re-pointed.
	/// </summary>
	string shader = "2DxFX/Standard/Hologram3";


	[Range(0f, 1f)]
	[HideInInspector]
	public float _Alpha = 1.0f;

	[HideInInspector]
	private float _TimeX;
	
	[Range(0f, 4f)]
	[HideInInspector]
	public float Distortion = 1.0f;
	
	[Range(0f, 3f)]
	[HideInInspector]
	public float Speed = 1.0f;
	
	[HideInInspector]
	public int ShaderChange;
	
	[HideInInspector]
	public Color _ColorX = new Color(1f,1f,1f,1f);
	
	// UI Part
	Material tempMaterial;
	/// <summary>
	/// Fallback restored on disable; created once in OnEnable and then reused.
	/// </summary>
	Material defaultMaterial;
	UnityEngine.UI.Image CanvasImage;

	#endregion
	
	#region EventFunctions
	
	public void CallUpdate () { Update(); }
	
	void OnEnable () { 
		
		if((gameObject.GetComponent<UnityEngine.UI.Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			
		}

		if(defaultMaterial == null)
		{defaultMaterial = new Material( Shader.Find("Sprites/Default"));}
		
		// Without a ForceMaterial, a new material is made on each enable and ActiveChange is
		// turned on so Update feeds it. SpriteRenderer is checked before Image, so it wins if both
		// exist.
		if(ForceMaterial == null)
		{		
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = tempMaterial;}
			else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null){CanvasImage.material = tempMaterial;}
		}
		else
		{
			// The assigned material's shader is overwritten, replacing whatever shader it had.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if(gameObject.GetComponent<SpriteRenderer>() != null){GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
			else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null){CanvasImage.material = ForceMaterial;}
		}
	}
	
	void Awake () {
		
		if(gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		
	}
	
	void Start () {
		
		ShaderChange = 0;
		
	}
	
	void OnDestroy()
	{
		
		if((gameObject.GetComponent<UnityEngine.UI.Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			
		}

		// Only in the editor outside play mode is the private material destroyed and the default
		// restored.
		if(Application.isPlaying == false && Application.isEditor == true)
		{
			// Having this allow the user to dynamically edit without breaking on destroy/refresh
			if(tempMaterial != null){ DestroyImmediate(tempMaterial);}
			
			if(gameObject.activeSelf == true && defaultMaterial != null)
			{
				if(gameObject.GetComponent<SpriteRenderer>() != null )
				{GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;}
				else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;}
			}
		}
	}
	
	void OnDisable()
	{
		if((gameObject.GetComponent<UnityEngine.UI.Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			
		}

		// activeSelf is false when the GameObject itself was deactivated, so the default is
		// restored only when this component alone is disabled.
		if(gameObject.activeSelf == true && defaultMaterial != null)
		{
			if(gameObject.GetComponent<SpriteRenderer>() != null )
			{GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;}
			else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.None;}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		if((gameObject.GetComponent<UnityEngine.UI.Image>() != null) && (CanvasImage == null))
		{
			CanvasImage = gameObject.GetComponent<UnityEngine.UI.Image>();
			
		}
		
		#region ShaderChecks

		// One-time switch to ForceMaterial; the private material is destroyed at once because
		// nothing refers to it afterwards.
		if(ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 1;
			
			if(tempMaterial != null){ DestroyImmediate(tempMaterial);}

			if(gameObject.GetComponent<SpriteRenderer>() != null )
			{GetComponent<Renderer>().sharedMaterial = ForceMaterial;}
			else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = ForceMaterial;}
		
			ForceMaterial.hideFlags = HideFlags.None;
			
			ForceMaterial.shader = Shader.Find(shader);
		}
		
		// ForceMaterial was cleared after being installed, so a private material is rebuilt and
		// the state returns to 0.
		if(ForceMaterial == null && ShaderChange == 1)
		{
			if(tempMaterial != null){ DestroyImmediate(tempMaterial);}
			
			tempMaterial = new Material(Shader.Find(shader));
			
			tempMaterial.hideFlags = HideFlags.None;
			
			if(gameObject.GetComponent<SpriteRenderer>() != null ){GetComponent<Renderer>().sharedMaterial = tempMaterial;}
			else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material = tempMaterial;}
			
			ShaderChange = 0;
		}
		
		#endregion
		

		
		#region SetPropertiesFloat

		if(ActiveChange)
		{
		
			if(gameObject.GetComponent<SpriteRenderer>() != null)
			{GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1-_Alpha);
		
			// Time advances by Speed times frame time and wraps to 0 past 100, and the shader
			// receives 1 plus it. With Speed 2 it gains 2 per second and wraps after about 50
			// seconds.
			_TimeX += Time.deltaTime*Speed;
			if (_TimeX > 100) 
				_TimeX = 0.0f;
			
			GetComponent<Renderer>().sharedMaterial.SetFloat("_Distortion", Distortion);
			GetComponent<Renderer>().sharedMaterial.SetFloat("_TimeX", 1.0f+_TimeX);
			GetComponent<Renderer>().sharedMaterial.SetColor("_ColorX", _ColorX);}
			else if(gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{CanvasImage.material.SetFloat("_Alpha", 1-_Alpha);
				
				_TimeX += Time.deltaTime*Speed;
				if (_TimeX > 100) 
					_TimeX = 0.0f;
				
				CanvasImage.material.SetFloat("_Distortion", Distortion);
				CanvasImage.material.SetFloat("_TimeX", 1.0f+_TimeX);
				CanvasImage.material.SetColor("_ColorX", _ColorX);}
		}
		
		#endregion
		
	}

	
	#endregion 
}
