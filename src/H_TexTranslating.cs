/*
 * Scrolls this object's main texture at Speed offset units per second, wrapping each offset axis
 * back by one whole unit once it passes 1 or -1.
 */
using UnityEngine;

public class H_TexTranslating : MonoBehaviour {

	public Vector2 Speed;
	Vector2 Offsetter;
	Material MyMtrl;

	void Awake (){
		Offsetter = new Vector2(0,0);
		MyMtrl = GetComponent<Renderer>().material;
		MyMtrl.SetTextureOffset ("_MainTex", Offsetter);
		}

	// Update is called once per frame
	void Update () {
		Offsetter += Time.deltaTime * Speed;

		// With a repeating texture, shifting by a full unit changes nothing visible; for example,
		// 1.02 becomes 0.02.
		if (Offsetter.y > 1) { 
			Offsetter.y -= 1f;
		} else if (Offsetter.y < -1) {
			Offsetter.y += 1f;
		}

		if (Offsetter.x > 1) { 
			Offsetter.x -= 1f;
		} else if (Offsetter.x < -1) {
			Offsetter.x += 1f;
		}

		MyMtrl.SetTextureOffset("_MainTex", Offsetter);
	}
}
