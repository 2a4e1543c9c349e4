/*
 * Moves the material's _Range float toward 0 while the mouse hovers over the object and toward 3
 * after it leaves, optionally spinning the object every frame.
 */
using UnityEngine;


public class Present : MonoBehaviour
{


	public  bool  over;
	public  bool  rotate;
	public  float _Range;
	

	
	
	private void OnMouseEnter()
	{
		_Range = GetComponent<Renderer>().material.GetFloat("_Range");
		over = false;
		
				
	}

	
	
	private void OnMouseExit()
	{
		_Range = GetComponent<Renderer>().material.GetFloat("_Range");
		over = true;
			
	}

	
	
	private void Update()
	{
		// Changes by one unit per second, so a full sweep from 0 to 3 takes three seconds.
		_Range += (over) ? Time.deltaTime : -Time.deltaTime; 
		_Range = Mathf.Clamp(_Range, 0, 3); 
		GetComponent<Renderer>().material.SetFloat("_Range", _Range); 
		
		if(rotate)
			transform.Rotate(transform.right/4f);
	}
}
