/*
 * Switches the scene's lighting mood: SetAmbiance picks a skybox material, one named directional
 * light, a light shaft and the night lights from the sky type and whether it is raining. A static
 * instance set in Awake lets other code call it without a reference, so it must run before any
 * caller. SetAmbiance calls the two helper methods to toggle the light lists.
 */
using System.Collections.Generic;
using UnityEngine;
public class FactoryAmbianceManager : MonoBehaviour
{
	public static FactoryAmbianceManager instance;
	public List<GameObject> nightLights = new List<GameObject>();
	public List<GameObject> directionalLights = new List<GameObject>();
	public MeshRenderer skyBox;
	public GameObject lightShaftRedSky;
	public GameObject lightShaftNight;
	public GameObject lightShaftDay;

	[Header("Skyboxes Materials")]
	public Material red_Sky;
	public Material dayRain_Sky;
	public Material nightRain_Sky;
	public Material sunsetRain_Sky;
	public Material moonlightRain_Sky;
	public Material day_Sky;
	public Material night_Sky;
	public Material sunset_Sky;
	public Material moonlight_Sky;

	public void Awake()
	{
		// If several copies exist, the last one to wake becomes the instance.
		instance = this;
	}

	public void EnableNightLights(bool onOff)
	{
		foreach (GameObject nightLight in nightLights)
		{
			nightLight.SetActive(onOff);
		}
	}

	public void SetDirectionalLight(string newLight)
	{
		foreach (GameObject directionalLight in directionalLights)
		{
			// Matching is by exact GameObject name, so a name with no match switches every
			// directional light off.
			directionalLight.SetActive(directionalLight.name == newLight);
		}
	}

	public void SetAmbiance(SkyType sky, WeatherType weather = WeatherType.None, bool doLerp = false)
	{
		// Every shaft and the night lights are switched off first, so each case below only turns
		// on what it needs.
		lightShaftRedSky.SetActive(false);
		lightShaftNight.SetActive(false);
		lightShaftDay.SetActive(false);
		EnableNightLights(false);
		switch (sky)
		{
		case SkyType.Night:
			EnableNightLights(true);
			SetDirectionalLight("dLight_night");
			lightShaftNight.SetActive(true);
			skyBox.material = night_Sky;
			if (weather == WeatherType.Rain)
			{
				skyBox.material = nightRain_Sky;
			}
			else
			{
				skyBox.material = night_Sky;
			}
			break;
		case SkyType.MoonLight:
			EnableNightLights(true);
			SetDirectionalLight("dLight_moonlight");
			lightShaftNight.SetActive(true);
			if (weather == WeatherType.Rain)
			{
				skyBox.material = moonlightRain_Sky;
			}
			else
			{
				skyBox.material = moonlight_Sky;
			}
			break;
		// Red sky ignores the weather argument and always uses the same material.
		case SkyType.RedSky:
			SetDirectionalLight("dLight_red");
			skyBox.material = red_Sky;
			lightShaftRedSky.SetActive(true);
			break;
		case SkyType.Sunset:
			if (weather == WeatherType.Rain)
			{
				SetDirectionalLight("dLight_sunsetRain");
				skyBox.material = sunsetRain_Sky;
			}
			else
			{
				SetDirectionalLight("dLight_sunset");
				skyBox.material = sunset_Sky;
				lightShaftDay.SetActive(true);
			}
			break;
		// Day, and any sky type not listed above, ends up here; for example Day with Rain selects
		// dLight_dayRain and the rain skybox with no shaft.
		default:
			if (weather == WeatherType.Rain)
			{
				SetDirectionalLight("dLight_dayRain");
				skyBox.material = dayRain_Sky;
			}
			else
			{
				SetDirectionalLight("dLight_day");
				skyBox.material = day_Sky;
				lightShaftDay.SetActive(true);
			}
			break;
		}
	}
}
