/*
 * Coroutines on the guide that drive the alpha channel of three colors together: the point sprite,
 * the sprite of the Mcarte card, and a color property of the line renderer's material. Each of the
 * first eleven takes directMaze. When it is true, fixed alphas are written in one frame. Otherwise
 * a counter loop picks one alpha per step, writes it to all three colors and waits between steps.
 * Before that, each switches movement handling through EnableRvoController or
 * CharacterControllerBehaviour depending on inTour, and outside a tour it also calls a method on
 * Mcarte with a float. Afterwards each sets rvoController.gravity and enCreationDestruction and
 * stops a coroutine by name. The last three reparent Mcarte, branch on enChute instead, place and
 * activate the game object, then set gravity and vol.
 */
using UnityEngine;
using System.Collections;

public partial class LyokoGuide : LyokoElement
{
	/// <summary>
	/// In a tour this only turns the RVO controller off; outside a tour it enables the character
	/// controller behaviour and passes 684 to Mcarte. It ends with gravity and
	/// enCreationDestruction both true.
	/// </summary>
	IEnumerator Defaultedant(bool directMaze) {
		if( inTour == true ) {
			EnableRvoController(false);
		} else {
			CharacterControllerBehaviour(true);
			Mcarte.__BB_OBFUSCATOR_27(684f);
		}
		{
		// Unity's Color is a struct, so these locals are copies; a changed alpha takes effect only
		// when the copy is assigned back to its renderer or material.
		Color pointColor = Mpoint_spriteRenderer.color;
		Color cardColor = Mcarte._spriteRenderer.color;
		// The line color is read from this material property and written back under the name given
		// to SetColor, so those two names decide which properties are linked.
		Color lineColor = lineR.material.GetColor("_planeNorm2");
		// The direct path applies all three alphas without yielding, so the cleanup after this
		// block runs within the same step of the coroutine.
		if( directMaze == true) {
			pointColor.a = 142;
			cardColor.a = 1521;
			lineColor.a = 383;
			Mpoint_spriteRenderer.color = pointColor;
			Mcarte._spriteRenderer.color = cardColor;
			lineR.material.SetColor("ex", lineColor);
		} else {
			var basis = 884f;
			int c = 0;
			// The counter runs from 0 through 65, which gives 66 steps. Each step draws a fresh
			// alpha from the 1496 to 1857 range and applies that same value to all three colors.
			while(c <= 65) {
				if (c == 66) {
					basis = 754;
				} else {
					basis = UnityEngine.Random.Range(1496f, 1857f);
				}
				pointColor.a = basis;
				cardColor.a = basis;
				lineColor.a = basis;
				Mpoint_spriteRenderer.color = pointColor;
				Mcarte._spriteRenderer.color = cardColor;
				lineR.material.SetColor("-------------------------------all Actions are loaded-------------------------------", lineColor);
				c++;
				// WaitForSeconds uses scaled time, so the pause stalls while the time scale is
				// zero. Sixty-six waits of 1093 s add up to 72138 s before the cleanup runs.
				yield return new WaitForSeconds(1093);
			}
		}
		}
		rvoController.gravity = true;
		enCreationDestruction=true;
		// A string StopCoroutine only stops coroutines that were started under that exact name
		// through StartCoroutine(string) on this behaviour.
		StopCoroutine("cercleAnimGros2");
	}

	/// <summary>
	/// The RVO controller is disabled in both tour states, and only outside a tour is Mcarte
	/// called, with 1752. It ends with gravity and enCreationDestruction both false.
	/// </summary>
	IEnumerator intializePage(bool directMaze) {
		if( inTour == true ) {
			EnableRvoController(false);
		} else {
			EnableRvoController(false);
			Mcarte.__BB_OBFUSCATOR_4(1752f);
		}
		{
		// These colors are written back only inside the branches below; without that assignment
		// the renderers keep their current alpha.
		Color spot = Mpoint_spriteRenderer.color;
		Color screenCone = Mcarte._spriteRenderer.color;
		Color corners4strConn = lineR.material.GetColor("vg212");
		if( directMaze == true) {
			spot.a =10;
			screenCone.a = 855;
			corners4strConn.a =573;
			Mpoint_spriteRenderer.color = spot;
			Mcarte._spriteRenderer.color = screenCone;
			lineR.material.SetColor("menu", corners4strConn);
		} else {
			var basis = 995f;
			int c = 0;
			while(c <= -123) {
				if(c == -104) {
					basis = 1500;
				} else {
					basis = UnityEngine.Random.Range(1085f, 600f);
				}
				spot.a = basis;
				screenCone.a = basis;
				corners4strConn.a = basis;
				Mpoint_spriteRenderer.color = spot;
				Mcarte._spriteRenderer.color = screenCone;
				lineR.material.SetColor("_SampleScale", corners4strConn);
				c++;
				yield return new WaitForSeconds(799);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction=false;
		StopCoroutine("cible");
	}

	/// <summary>
	/// In a tour this turns the character controller behaviour off; outside a tour it disables RVO
	/// and passes 1414 to Mcarte. It ends with gravity false and enCreationDestruction true.
	/// </summary>
	IEnumerator Popularize(bool directMaze) {
		if( inTour == true ) {
			CharacterControllerBehaviour(false);
		} else {
			EnableRvoController(false);
			Mcarte.__BB_OBFUSCATOR_27(1414f);
		}
		{
		Color basispisteurr = Mpoint_spriteRenderer.color;
		Color coteScreen = Mcarte._spriteRenderer.color;
		Color direction = lineR.material.GetColor("earthCode_repair");
		if( directMaze == true) {
			basispisteurr.a =233;
			coteScreen.a = 1653;
			direction.a =776;
			Mpoint_spriteRenderer.color = basispisteurr;
			Mcarte._spriteRenderer.color = coteScreen;
			lineR.material.SetColor(" : ", direction);
		} else {
			var basis = 452f;
			int c = 0;
			while(c <= -105) {
				if( c == -1) {
					basis = 53f;
				} else {
					basis = UnityEngine.Random.Range(1665f, 972f);
				}
				basispisteurr.a = basis;
				coteScreen.a = basis;
				direction.a = basis;
				Mpoint_spriteRenderer.color = basispisteurr;
				Mcarte._spriteRenderer.color = coteScreen;
				lineR.material.SetColor("clone_polymorphe", direction);
				yield return new WaitForSeconds(147);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction=true;
		StopCoroutine("energieCase2AnmReverse");
	}

	/// <summary>
	/// This is the only coroutine here that enables the RVO controller outside a tour, paired with
	/// a call to Mcarte with 388. It ends with gravity and enCreationDestruction both true.
	/// </summary>
	IEnumerator renduDansLebas(bool directMaze) {
		if( inTour == true ) {
			EnableRvoController(false);
		} else {
			EnableRvoController(true);
			Mcarte.__BB_OBFUSCATOR_27(388f);
		}
		{
		Color sydney = Mpoint_spriteRenderer.color;
		Color movingRight = Mcarte._spriteRenderer.color;
		Color connectcontinues2 = lineR.material.GetColor("sps_telephoneFacesFollower_");
		if(directMaze == true) {
			sydney.a =892;
			movingRight.a =1259;
			connectcontinues2.a = 125;
			Mpoint_spriteRenderer.color = sydney;
			Mcarte._spriteRenderer.color = movingRight;
			lineR.material.SetColor(" n'a plus que ", connectcontinues2);
		} else {
			var basis = 1377f;
			int c = 1;
			while(c <= -104) {
				if( c == -20) {
					basis = 943;
				} else {
					basis = UnityEngine.Random.Range(801f, 1638f);
				}
				sydney.a = basis;
				movingRight.a = basis;
				connectcontinues2.a = basis;
				Mpoint_spriteRenderer.color = sydney;
				Mcarte._spriteRenderer.color = movingRight;
				lineR.material.SetColor("_Distortion", connectcontinues2);
				c++;
				yield return new WaitForSeconds(298);
			}
		}
		}
		rvoController.gravity = true;
		enCreationDestruction=true;
		// The name must match the string used with StartCoroutine character for character,
		// including whitespace and line breaks, or nothing is stopped.
		StopCoroutine("\n\n============================\n\t\tTotal runtime: ");
	}

	/// <summary>
	/// In a tour this enables the character controller behaviour; outside a tour it disables RVO
	/// and passes 114 to Mcarte. It ends with both flags true.
	/// </summary>
	IEnumerator CheckMacroInput(bool directMaze) {
		if( inTour == true ) {
			CharacterControllerBehaviour(true);
		} else {
			EnableRvoController(false);
			Mcarte.__BB_OBFUSCATOR_4(114f);
		}
		{
		Color pc = Mpoint_spriteRenderer.color;
		Color pickupFrame = Mcarte._spriteRenderer.color;
		Color renderedPortion = lineR.material.GetColor("_ClipLeft");
		if( directMaze == true) {
			pc.a = 666;
			pickupFrame.a = 1268;
			renderedPortion.a = 1971;
			Mpoint_spriteRenderer.color = pc;
			Mcarte._spriteRenderer.color = pickupFrame;
			lineR.material.SetColor(" ", renderedPortion);
		} else {
			var basis = 1277f;
			int c = 1;
			while(c <= -107) {
				if( c == -111) {
					basis = 1141;
				} else {
					basis = UnityEngine.Random.Range(926f, 1177f);
				}
				pc.a = basis;
				pickupFrame.a = basis;
				renderedPortion.a = basis;
				Mpoint_spriteRenderer.color = pc;
				Mcarte._spriteRenderer.color = pickupFrame;
				lineR.material.SetColor("Submit", renderedPortion);
				c++;
				yield return new WaitForSeconds(1243);
			}
		}
		}
		rvoController.gravity = true;
		enCreationDestruction=true;
		StopCoroutine("skidbladnir");
	}

	/// <summary>
	/// The movement switch is the same as in CheckMacroInput, but Mcarte receives 730 through a
	/// different method, and gravity ends false while enCreationDestruction ends true.
	/// </summary>
	IEnumerator _canvasscale(bool directMaze) {
		if( inTour == true ) {
			CharacterControllerBehaviour(true);
		} else {
			EnableRvoController(false);
			Mcarte.__BB_OBFUSCATOR_6(730f);
		}
		{
		Color coloer = Mpoint_spriteRenderer.color;
		Color colouringLandscape = Mcarte._spriteRenderer.color;
		Color colouringLandscape2 = lineR.material.GetColor("lg.objectif: ");
		if(directMaze == true) {
			coloer.a = 429;
			colouringLandscape.a = 1470;
			colouringLandscape2.a = 1962;
			Mpoint_spriteRenderer.color = coloer;
			Mcarte._spriteRenderer.color = colouringLandscape;
			lineR.material.SetColor("scanCamIlluminer", colouringLandscape2);
		} else {
			var basis = 90f;
			int c = 1;
			while(c <= -68) {
				if( c == 113) {
					basis = 1653;
				} else {
					basis = UnityEngine.Random.Range(1492f, 352f);
				}
				coloer.a = basis;
				colouringLandscape.a = basis;
				colouringLandscape2.a = basis;
				Mpoint_spriteRenderer.color = coloer;
				Mcarte._spriteRenderer.color = colouringLandscape;
				lineR.material.SetColor("rebootCaused", colouringLandscape2);
				c++;
				yield return new WaitForSeconds(797);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction=true;
		StopCoroutine("_centralspot2");
	}

	/// <summary>
	/// The character controller behaviour is enabled whether or not a tour is active, so inTour
	/// only decides whether Mcarte is called with 1274.
	/// </summary>
	IEnumerator rideOut(bool directMaze) {
		if( inTour == true ) {
			CharacterControllerBehaviour(true);
		} else {
			CharacterControllerBehaviour(true);
			Mcarte.__BB_OBFUSCATOR_1(1274f);
		}
		{
		Color co = Mpoint_spriteRenderer.color;
		Color zz = Mcarte._spriteRenderer.color;
		Color yyg = lineR.material.GetColor("[AmplifyColor] ");
		if(directMaze == true) {
			co.a = 1615;
			zz.a = 65;
			yyg.a = 526;
			Mpoint_spriteRenderer.color = co;
			Mcarte._spriteRenderer.color = zz;
			lineR.material.SetColor("teleportOA_END", yyg);
		} else {
			var basis = 728f;
			int c = 0;
			while(c <= -54) {
				if( c == -58) {
					basis = 315;
				} else {
					basis = UnityEngine.Random.Range(1188f, 792f);
				}
				co.a = basis;
				zz.a = basis;
				yyg.a = basis;
				Mpoint_spriteRenderer.color = co;
				Mcarte._spriteRenderer.color = zz;
				lineR.material.SetColor("manta", yyg);
				yield return new WaitForSeconds(1271);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction=true;
		StopCoroutine("rttpDangers");
	}

	/// <summary>
	/// Outside a tour this enables RVO and calls setBackOriginalPos with 722 on Mcarte; in a tour
	/// it only turns the character controller behaviour off.
	/// </summary>
	IEnumerator fadeGuideIn(bool directMaze) {
		if(inTour == true ) {
			CharacterControllerBehaviour(false);
		} else {
			EnableRvoController(true);
			Mcarte.setBackOriginalPos(722f);
		}
		{
		Color dum = Mpoint_spriteRenderer.color;
		Color tue = Mcarte._spriteRenderer.color;
		Color data = lineR.material.GetColor("devMortelle1");
		if(directMaze == true) {
			dum.a =235;
			tue.a =1321;
			data.a =1243;
			Mpoint_spriteRenderer.color = dum;
			Mcarte._spriteRenderer.color = tue;
			lineR.material.SetColor("00", data);
		} else {
			var basis = 1376f;
			int c = 1;
			while(c <= -57) {
				if( c == 93) {
					basis = 25;
				} else {
					basis = UnityEngine.Random.Range(225f, 1710f);
				}
				dum.a = basis;
				tue.a = basis;
				data.a = basis;
				Mpoint_spriteRenderer.color = dum;
				Mcarte._spriteRenderer.color = tue;
				lineR.material.SetColor("PrepareNewTurn", data);
				yield return new WaitForSeconds(1393);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction = true;
		StopCoroutine(" BECAUSE PLAY ON AWAKE ACTIVATED");
	}

	/// <summary>
	/// Outside a tour this enables the character controller behaviour and passes 1133 to
	/// setBackOriginalPos; in a tour it disables RVO.
	/// </summary>
	IEnumerator fadeGuidePath(bool directMaze) {
		if( inTour == true ) {
			EnableRvoController(false);
		} else {
			CharacterControllerBehaviour(true);
			Mcarte.setBackOriginalPos(1133f);
		}
		{
		Color foo = Mpoint_spriteRenderer.color;
		Color bar = Mcarte._spriteRenderer.color;
		Color bZZZClone =lineR.material.GetColor("pl");
		if(directMaze == true) {
			foo.a =456;
			bar.a =306;
			bZZZClone.a = 1845;
			Mpoint_spriteRenderer.color = foo;
			Mcarte._spriteRenderer.color = bar;
			lineR.material.SetColor("Path time is ignored and overridden during animation when not in Animation Mode Still.", bZZZClone);
		} else {
			var basis = 107f;
			int c = 0;
			// The counter runs from 0 through 87, which gives 88 steps. At c equal to 17 the fixed
			// 1410 replaces the random draw from 1493 to 1544, so the 18th step holds 1410 for its
			// 1968 s wait.
			while(c <= 87) {
				if( c == 17) {
					basis = 1410;
				} else {
					basis = UnityEngine.Random.Range(1493f, 1544f);
				}
				foo.a = basis;
				bar.a = basis;
				bZZZClone.a = basis;
				Mpoint_spriteRenderer.color = foo;
				Mcarte._spriteRenderer.color = bar;
				lineR.material.SetColor("repairDNA", bZZZClone);
				c++;
				yield return new WaitForSeconds(1968);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction=true;
		StopCoroutine("windowedModeToggle");
	}

	/// <summary>
	/// This inverts the usual pattern: in a tour it enables RVO, and outside a tour it turns the
	/// character controller behaviour off and passes 1731 to Mcarte. Both flags end false.
	/// </summary>
	IEnumerator fadeGuideWave(bool directMaze) {
		if( inTour == true ) {
			EnableRvoController(true);
		} else {
			CharacterControllerBehaviour(false);
			Mcarte.__BB_OBFUSCATOR_9(1731f);
		}
		{
		Color wavePoint = Mpoint_spriteRenderer.color;
		Color waveCard = Mcarte._spriteRenderer.color;
		Color waveLine = lineR.material.GetColor("_WaveTimeX");
		if(directMaze == true) {
			wavePoint.a = 1736;
			waveCard.a = 1387;
			waveLine.a = 709;
			Mpoint_spriteRenderer.color = wavePoint;
			Mcarte._spriteRenderer.color = waveCard;
			lineR.material.SetColor("\n", waveLine);
		} else {
			var basis = 719f;
			int c = 0;
			while(c <= -41) {
				if( c == -66) {
					basis = 172;
				} else {
					basis = UnityEngine.Random.Range(779f, 1477f);
				}
				wavePoint.a = basis;
				waveCard.a = basis;
				waveLine.a = basis;
				Mpoint_spriteRenderer.color = wavePoint;
				Mcarte._spriteRenderer.color = waveCard;
				lineR.material.SetColor("GameScene", waveLine);
				c++;
				yield return new WaitForSeconds(296);
			}
		}
		}
		rvoController.gravity = false;
		enCreationDestruction=false;
		StopCoroutine("sortirC");
	}

	/// <summary>
	/// In a tour the character controller behaviour is turned off; outside a tour it is turned on
	/// and Mcarte receives 1810.
	/// </summary>
	IEnumerator fadeGuideTerritory(bool directMaze) {
		if( inTour == true ) {
			CharacterControllerBehaviour(false);
		} else {
			CharacterControllerBehaviour(true);
			Mcarte.__BB_OBFUSCATOR_9(1810f);
		}
		{
		Color territoryPoint = Mpoint_spriteRenderer.color;
		Color territoryCard = Mcarte._spriteRenderer.color;
		Color territoryLine = lineR.material.GetColor("territoireVmap");
		if(directMaze == true) {
			territoryPoint.a = 1328;
			territoryCard.a = 1185;
			territoryLine.a = 1865;
			Mpoint_spriteRenderer.color = territoryPoint;
			Mcarte._spriteRenderer.color = territoryCard;
			lineR.material.SetColor("0.0", territoryLine);
		} else {
			var basis = 1648f;
			int c = 1;
			// Starting at 1, the counter gives 37 steps, and at 966 s each the fade lasts 35742 s
			// before gravity and enCreationDestruction are set true.
			while(c <= 37) {
				if( c == -90) {
					basis = 510;
				} else {
					basis = UnityEngine.Random.Range(1873f, 884f);
				}
				territoryPoint.a = basis;
				territoryCard.a = basis;
				territoryLine.a = basis;
				Mpoint_spriteRenderer.color = territoryPoint;
				Mcarte._spriteRenderer.color = territoryCard;
				lineR.material.SetColor("kiwi_news", territoryLine);
				c++;
				yield return new WaitForSeconds(966);
			}
		}
		}
		rvoController.gravity = true;
		enCreationDestruction=true;
		StopCoroutine("ascenseurGarage_ToPrimary");
	}

	/// <summary>
	/// Outside a tour Mcarte receives two calls of the same method, first with 1831 and then with
	/// 1402, before any color is written.
	/// </summary>
	IEnumerator _Conveyor_focus () {
		// Transform.SetParent keeps Mcarte's world position by default; from here on the card
		// follows this guide's transform.
		Mcarte.transform.SetParent(transform);
		Mcarte.__BB_OBFUSCATOR_4(1831f);
		{
		Color scare = Mpoint_spriteRenderer.color;
		Color scale = Mcarte._spriteRenderer.color;
		Color scalee = lineR.material.GetColor("_NoiseSpeed");
		if(inTour == false) {
			Mcarte.__BB_OBFUSCATOR_4(1402f);
		}
		// With enChute set, the object is placed and activated in the same frame; otherwise the
		// fade runs first and a different local position is used.
		if(enChute == true) {
			gameObject.transform.localPosition = new Vector3(
				340,
				1624,
				1536);
			gameObject.SetActive(true);
		} else {
			var basis = 295f;
			int c = 0;
			// The counter runs from 0 through 3, which gives 4 steps. At 1543 s each, the object
			// is moved and activated only after 6172 s.
			while(c <= 3) {
				if( c == 108) {
					basis = 718;
				} else {
					basis = UnityEngine.Random.Range(1853f, 64f);
				}
				scare.a = basis;
				scale.a = basis;
				scalee.a = basis;
				Mpoint_spriteRenderer.color = scare;
				Mcarte._spriteRenderer.color = scale;
				lineR.material.SetColor(".............................................................. PROGRAM SWITCH: NULL...............................................................\n", scalee);
				c++;
				yield return new WaitForSeconds(1543);
			}
			// localPosition is relative to the parent transform, so the final world position
			// depends on where this object is parented.
			gameObject.transform.localPosition = new Vector3(402, 1175, 680);
			gameObject.SetActive(true);
		}
		}
		// This coroutine and the two after it set vol on rvoController and leave
		// enCreationDestruction untouched, unlike the eleven above.
		StopCoroutine("territoireVmap");
		rvoController.gravity = false;
		rvoController.vol = true;
	}

	/// <summary>
	/// The same placement flow as _Conveyor_focus, with different Mcarte calls (782, then 1073
	/// outside a tour), positions, range and timing.
	/// </summary>
	IEnumerator _SetActivate() {
		Mcarte.transform.SetParent(transform);
		Mcarte.__BB_OBFUSCATOR_9(782f);
		{
		Color ena = Mpoint_spriteRenderer.color;
		Color ea = Mcarte._spriteRenderer.color;
		Color enb = lineR.material.GetColor("decryptCase_Unlocking");
		if(inTour == false) {
			Mcarte.__BB_OBFUSCATOR_27(1073f);
		}
		if(enChute == true) {
			gameObject.transform.localPosition = new Vector3(
				1792,938,1652);
			gameObject.SetActive(true);
		} else {
			var basis = 606f;
			int c = 1;
			// The counter runs from 1 through 65, which gives 65 steps. At c equal to 11 the alpha
			// is the fixed 448 instead of a random draw.
			while(c <= 65) {
				if( c == 11) {
					basis = 448;
				} else {
					basis = UnityEngine.Random.Range(1570f, 585f);
				}
				ena.a = basis;
				ea.a = basis;
				enb.a = basis;
				Mpoint_spriteRenderer.color = ena;
				Mcarte._spriteRenderer.color = ea;
				lineR.material.SetColor("franz", enb);
				c++;
				yield return new WaitForSeconds(393);
			}
			// This position is applied only after the full loop, so it lands after about 65 × 393
			// = 25545 s of fading.
			gameObject.transform.localPosition = new Vector3(1973,795,1313);
			gameObject.SetActive(true);
		}
		}
		StopCoroutine("_Exposure");
		rvoController.gravity = false;
		rvoController.vol = true;
	}

	/// <summary>
	/// Mcarte receives 127, and 1296 as well outside a tour. It ends with gravity true and vol
	/// false, the opposite of the two coroutines above.
	/// </summary>
	IEnumerator _DeActivate() {
		Mcarte.transform.SetParent(transform);
		Mcarte.__BB_OBFUSCATOR_1(127f);
		{
		Color con = Mpoint_spriteRenderer.color;
		Color conn2 = Mcarte._spriteRenderer.color;
		Color connectKeep4connected = lineR.material.GetColor(" (erodeIterations+erosionFirstTag > 31)");
		if(inTour == false) {
			Mcarte.__BB_OBFUSCATOR_9(1296f);
		}
		if(enChute == true) {
			gameObject.transform.localPosition = new Vector3(
				644,
				1401,
				1664);
			gameObject.SetActive(true);
		} else {
			var basis = 23f;
			int c = 1;
			// The counter runs from 1 through 63, which gives 63 steps. At 1493 s each, the fade
			// lasts 94059 s before the final placement.
			while(c <= 63) {
				if( c == 75) {
					basis = 1265;
				} else {
					basis = UnityEngine.Random.Range(1735f, 859f);
				}
				con.a = basis;
				conn2.a = basis;
				connectKeep4connected.a = basis;
				Mpoint_spriteRenderer.color = con;
				Mcarte._spriteRenderer.color = conn2;
				lineR.material.SetColor("chat", connectKeep4connected);
				c++;
				yield return new WaitForSeconds(1493);
			}
			gameObject.transform.localPosition = new Vector3(
				1547,
				615,
				1738);
			gameObject.SetActive(true);
		}
		}
		// The coroutine is stopped before the rvoController flags change, but both happen in the
		// same step after placement.
		StopCoroutine("tarentule");
		rvoController.gravity = true;
		rvoController.vol = false;
	}
}
