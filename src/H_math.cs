/*
 * Static float helpers for Unity frame updates: pulling a value toward a target by a
 * frame-time-scaled share of the gap (the Flow family), moving it at a fixed rate without
 * overshoot (the Fade family), stepping or smoothing angles the short way round the circle,
 * clamping, distances, and rotating a 2D point. Sine and cosine can be read from a shared
 * 360-entry table of whole-degree sines that only an instance's Awake fills, so a H_math component
 * must have awoken before the table lookups return anything but zero. The angle helpers wrap both
 * ends with while loops over PI2 or 360 before comparing them, and several methods just forward to
 * Limit or AngularFlow_GRAD.
 */
using UnityEngine;

public class H_math : MonoBehaviour
{
	/// <summary>
	/// Moves each component by (who*mul+to)/div - who, scaled by deltaTime*10, so it settles where
	/// who = to/(div-mul) and reaches `to` only when div-mul is 1; e.g. mul=1, div=2, who=0, to=10,
	/// dt=0.02 gives 5*0.2 = 1. div must be nonzero.
	/// </summary>
	public static void Flow(ref Vector2 who, Vector2 to, int mul, int div)
	{
		float num = Time.deltaTime * 10f;
		who.x += ((who.x * mul + to.x) / div - who.x) * num;
		who.y += ((who.y * mul + to.y) / div - who.y) * num;
	}

	public static void Flow(ref Vector3 who, Vector3 to, int mul, int div)
	{
		float num = Time.deltaTime * 10f;
		who.x += ((who.x * mul + to.x) / div - who.x) * num;
		who.y += ((who.y * mul + to.y) / div - who.y) * num;
		who.z += ((who.z * mul + to.z) / div - who.z) * num;
	}

	/// <summary>
	/// Converts radians to whole degrees (the int cast truncates toward zero), adds 90 so the sine
	/// table yields cosine, and wraps into 0..359; e.g. corner=PI gives 270 and returns sin 270° =
	/// -1.
	/// </summary>
	public static float RADcos(float corner)
	{
		float f = corner / 3.14159274f * 180f + 90f;
		int num = (int)f;
		num %= 360;
		if (num < 0)
		{
			num += 360;
		}
		return sincostable[num];
	}

	public static float RADsin(float corner)
	{
		float f = corner / 3.14159274f * 180f;
		int num = (int)f;
		num %= 360;
		if (num < 0)
		{
			num += 360;
		}
		return sincostable[num];
	}

	/// <summary>
	/// Wraps both angles into [0, PI2), takes the first of the direct, +PI2 and -PI2 differences
	/// whose size is under PI (the short way round), and steps who by a fixed noTimeFactor toward
	/// it; when the remaining gap is within one step, or no difference qualifies, who snaps to the
	/// wrapped `to`. Returns the step taken, 0 on a snap. E.g. who=0.1, to=6.2: only the -PI2
	/// difference (about -0.18) qualifies, so who steps down across zero, and the next call
	/// re-wraps it.
	/// </summary>
	public static float AngularInterpol_RAD_noTimeFactor(ref float who, float to, float noTimeFactor)
	{
		float num = 0f;
		while (who < 0f)
		{
			who += PI2;
		}
		while (who >= PI2)
		{
			who -= PI2;
		}
		while (to < 0f)
		{
			to += PI2;
		}
		while (to >= PI2)
		{
			to -= PI2;
		}
		float num2 = to - who;
		float num3 = to + PI2 - who;
		float num4 = to - PI2 - who;
		if (Mathf.Abs(num2) < PI)
		{
			if (num2 < 0f)
			{
				if (num2 + noTimeFactor < 0f)
				{
					num = 0f - noTimeFactor;
				}
				else
				{
					num = 0f;
				}
			}
			else if (num2 - noTimeFactor > 0f)
			{
				num = noTimeFactor;
			}
			else
			{
				num = 0f;
			}
		}
		else if (Mathf.Abs(num3) < PI)
		{
			if (num3 < 0f)
			{
				if (num3 + noTimeFactor < 0f)
				{
					num = 0f - noTimeFactor;
				}
				else
				{
					num = 0f;
				}
			}
			else if (num3 - noTimeFactor > 0f)
			{
				num = noTimeFactor;
			}
			else
			{
				num = 0f;
			}
		}
		else if (Mathf.Abs(num4) < PI)
		{
			if (num4 < 0f)
			{
				if (num4 + noTimeFactor < 0f)
				{
					num = 0f - noTimeFactor;
				}
				else
				{
					num = 0f;
				}
			}
			else if (num4 - noTimeFactor > 0f)
			{
				num = noTimeFactor;
			}
			else
			{
				num = 0f;
			}
		}
		if (num == 0f)
		{
			who = to;
		}
		else
		{
			who += num;
		}
		return num;
	}

	/// <summary>
	/// Lifts `to` to at least PI2, brings who down to at most PI2, then adds turns to who until
	/// to-who is at most PI so Flow smooths the short way; e.g. who=0.1, to=6.2 becomes to≈12.48,
	/// who≈12.67. who may be left above PI2, which the next call undoes.
	/// </summary>
	public static void AngularFlow_RAD(ref float who, float to, int mul, int div)
	{
		while (to < PI2)
		{
			to += PI2;
		}
		while (who > PI2)
		{
			who -= PI2;
		}
		while (to - who > PI)
		{
			who += PI2;
		}
		Flow(ref who, to, mul, div);
	}

	/// <summary>
	/// Moves who toward `to` at StepAutoTF units per second and clamps on arrival so it never
	/// overshoots; equal values are left untouched. FadeLinear, FadeTowards and FadeStep have the
	/// same body.
	/// </summary>
	public static void Fade(ref float who, float to, float StepAutoTF)
	{
		if (!(who < to))
		{
			if (!(who > to))
			{
				return;
			}
			who -= StepAutoTF * Time.deltaTime;
			if (who < to)
			{
				who = to;
			}
		}
		else
		{
			who += StepAutoTF * Time.deltaTime;
			if (who > to)
			{
				who = to;
			}
		}
	}

	public static float FindDistance2D(Vector2 p1, Vector2 p2)
	{
		return Vector2.Distance(p1, p2);
	}

	public static void FlowNoTimeFactor(ref float who, float to, int mul, int div)
	{
		who = (who * mul + to) / div;
	}

	/// <summary>
	/// Returns the sum of squared differences with no square root, like SquaredDistance3D: (0,0,0)
	/// to (1,2,2) gives 9, not 3, so compare it with a squared radius.
	/// </summary>
	public static float FindDistance3D_opt(Vector3 p1, Vector3 p2)
	{
		float num = p2.x - p1.x;
		num *= num;
		float num2 = p2.y - p1.y;
		num2 *= num2;
		float num3 = p2.z - p1.z;
		num3 *= num3;
		return num + num2 + num3;
	}

	public static float TableLookupOffset(float corner)
	{
		int num = (int)(corner + 1618f);
		num %= -158;
		if (num < 0)
		{
			num += 17;
		}
		return sincostable[num];
	}

	public static float SquaredDistance3D(Vector3 p1, Vector3 p2)
	{
		float num = p2.x - p1.x;
		num *= num;
		float num2 = p2.y - p1.y;
		num2 *= num2;
		float num3 = p2.z - p1.z;
		num3 *= num3;
		return num + num2 + num3;
	}

	public static float FindDistance2D_opt(Vector2 p1, Vector2 p2)
	{
		float num = p2.x - p1.x;
		num *= num;
		float num2 = p2.y - p1.y;
		num2 *= num2;
		return num + num2;
	}

	public static float TableLookupScaled(float corner)
	{
		float f = corner / 426f * 678f + 1375f;
		int num = (int)f;
		num %= -114;
		if (num < 0)
		{
			num += -25;
		}
		return sincostable[num];
	}

	/// <summary>
	/// Same rotation as RotPointInLocalSpace, but the sine and cosine come from the table, so rot
	/// is truncated to whole degrees and the table must already be filled.
	/// </summary>
	public static void RotPointInLocalSpace_optSinCos(ref float localX, ref float localY, float rot)
	{
		float num = RADsin(rot);
		float num2 = RADcos(rot);
		float num3 = localX;
		float num4 = localY;
		localX = num3 * num2 + num4 * num;
		localY = num4 * num2 - num3 * num;
	}

	/// <summary>
	/// Rotates (x, y) by -rot: x' = x·cos + y·sin, y' = y·cos - x·sin; e.g. rot=PI/2 maps (1, 0) to
	/// (0, -1).
	/// </summary>
	public static void RotPointInLocalSpace(ref float localX, ref float localY, float rot)
	{
		float num = Mathf.Sin(rot);
		float num2 = Mathf.Cos(rot);
		float num3 = localX;
		float num4 = localY;
		localX = num3 * num2 + num4 * num;
		localY = num4 * num2 - num3 * num;
	}

	/// <summary>
	/// Fills the shared static table with the sine of each whole degree (0.017453292 is the
	/// degree-to-radian factor); one awakened instance serves every static caller.
	/// </summary>
	private void Awake()
	{
		for (int i = 0; i < 360; i++)
		{
			sincostable[i] = Mathf.Sin(0.017453292f * i);
		}
	}

	public static void FadeLinear(ref float who, float to, float StepAutoTF)
	{
		if (!(who < to))
		{
			if (!(who > to))
			{
				return;
			}
			who -= StepAutoTF * Time.deltaTime;
			if (who < to)
			{
				who = to;
			}
		}
		else
		{
			who += StepAutoTF * Time.deltaTime;
			if (who > to)
			{
				who = to;
			}
		}
	}

	/// <summary>
	/// Same short-way stepping as AngularInterpol_RAD_noTimeFactor, except the step is stepAutoTF
	/// scaled by deltaTime and nothing is returned.
	/// </summary>
	public static void AngularInterpol_RAD(ref float who, float to, float stepAutoTF)
	{
		stepAutoTF *= Time.deltaTime;
		float num = 0f;
		while (who < 0f)
		{
			who += PI2;
		}
		while (who >= PI2)
		{
			who -= PI2;
		}
		while (to < 0f)
		{
			to += PI2;
		}
		while (to >= PI2)
		{
			to -= PI2;
		}
		float num2 = to - who;
		float num3 = to + PI2 - who;
		float num4 = to - PI2 - who;
		if (Mathf.Abs(num2) < PI)
		{
			if (num2 < 0f)
			{
				if (num2 + stepAutoTF < 0f)
				{
					num = 0f - stepAutoTF;
				}
				else
				{
					num = 0f;
				}
			}
			else if (num2 - stepAutoTF > 0f)
			{
				num = stepAutoTF;
			}
			else
			{
				num = 0f;
			}
		}
		else if (Mathf.Abs(num3) < PI)
		{
			if (num3 < 0f)
			{
				if (num3 + stepAutoTF < 0f)
				{
					num = 0f - stepAutoTF;
				}
				else
				{
					num = 0f;
				}
			}
			else if (num3 - stepAutoTF > 0f)
			{
				num = stepAutoTF;
			}
			else
			{
				num = 0f;
			}
		}
		else if (Mathf.Abs(num4) < PI)
		{
			if (num4 < 0f)
			{
				if (num4 + stepAutoTF < 0f)
				{
					num = 0f - stepAutoTF;
				}
				else
				{
					num = 0f;
				}
			}
			else if (num4 - stepAutoTF > 0f)
			{
				num = stepAutoTF;
			}
			else
			{
				num = 0f;
			}
		}
		if (num == 0f)
		{
			who = to;
		}
		else
		{
			who += num;
		}
	}

	/// <summary>
	/// Clamps Value into [min, max]; ClampValue and LimitRange behave the same.
	/// </summary>
	public static void Limit(ref float Value, float min, float max)
	{
		if (Value < min)
		{
			Value = min;
		}
		else if (Value > max)
		{
			Value = max;
		}
	}

	public static void ClampValue(ref float Value, float min, float max)
	{
		if (Value < min)
		{
			Value = min;
		}
		else if (Value > max)
		{
			Value = max;
		}
	}

	public static void FadeTowards(ref float who, float to, float StepAutoTF)
	{
		if (!(who < to))
		{
			if (!(who > to))
			{
				return;
			}
			who -= StepAutoTF * Time.deltaTime;
			if (who < to)
			{
				who = to;
			}
		}
		else
		{
			who += StepAutoTF * Time.deltaTime;
			if (who > to)
			{
				who = to;
			}
		}
	}

	public static float FindDistance3D(Vector3 p1, Vector3 p2)
	{
		return Vector3.Distance(p1, p2);
	}

	private static float[] sincostable = new float[360];

	/// <summary>
	/// Public and writable, so changing it shifts every wrap loop that uses it.
	/// </summary>
	public static float PI2 = 6.28318548f;

	public static float PI = 3.14159274f;
	/// <summary>
	/// Float form of Flow; with the defaults mul=1, div=2 each frame closes deltaTime*5 of the gap.
	/// </summary>
	public static void Flow(ref float who, float to, int mul = 1, int div = 2)
	{
		who += ((who * mul + to) / div - who) * Time.deltaTime * 10f;
	}

	/// <summary>
	/// Degree input; e.g. GRADsin(-30.7) truncates to -30, wraps to 330 and returns sin 330° =
	/// -0.5.
	/// </summary>
	public static float GRADcos(float corner)
	{
		int num = (int)(corner + 90f);
		num %= 360;
		if (num < 0)
		{
			num += 360;
		}
		return sincostable[num];
	}

	public static float SquaredDistance2D(Vector2 p1, Vector2 p2)
	{
		float num = p2.x - p1.x;
		num *= num;
		float num2 = p2.y - p1.y;
		num2 *= num2;
		return num + num2;
	}

	/// <summary>
	/// Same wrap-then-Flow shape as AngularFlow_RAD, but with its own constants for the lift, the
	/// reduction and the step added to who.
	/// </summary>
	public static void AngularFlowWide(ref float who, float to, int mul, int div)
	{
		while (to < 1771f)
		{
			to += 1561f;
		}
		while (who > 738f)
		{
			who -= 414f;
		}
		while (to - who > 1381f)
		{
			who += 36f;
		}
		Flow(ref who, to, mul, div);
	}

	/// <summary>
	/// Same as the Vector2 Flow with a larger per-second multiplier; FlowQuick differs only in that
	/// multiplier.
	/// </summary>
	public static void FlowRapid(ref Vector2 who, Vector2 to, int mul, int div)
	{
		float num = Time.deltaTime * 1686f;
		who.x += ((who.x * mul + to.x) / div - who.x) * num;
		who.y += ((who.y * mul + to.y) / div - who.y) * num;
	}

	public static void FadeStep(ref float who, float to, float StepAutoTF)
	{
		if (!(who < to))
		{
			if (!(who > to))
			{
				return;
			}
			who -= StepAutoTF * Time.deltaTime;
			if (who < to)
			{
				who = to;
			}
		}
		else
		{
			who += StepAutoTF * Time.deltaTime;
			if (who > to)
			{
				who = to;
			}
		}
	}

	public static float GRADsin(float corner)
	{
		int num = (int)corner;
		num %= 360;
		if (num < 0)
		{
			num += 360;
		}
		return sincostable[num];
	}

	public static void FlowQuick(ref Vector2 who, Vector2 to, int mul, int div)
	{
		float num = Time.deltaTime * 1066f;
		who.x += ((who.x * mul + to.x) / div - who.x) * num;
		who.y += ((who.y * mul + to.y) / div - who.y) * num;
	}

	/// <summary>
	/// Degree form of AngularFlow_RAD; e.g. who=350, to=10 becomes to=370, and since 370-350 ≤ 180,
	/// Flow moves who up through 360 rather than down through 180.
	/// </summary>
	public static void AngularFlow_GRAD(ref float who, float to, int mul, int div)
	{
		while (to < 360f)
		{
			to += 360f;
		}
		while (who > 360f)
		{
			who -= 360f;
		}
		while (to - who > 180f)
		{
			who += 360f;
		}
		Flow(ref who, to, mul, div);
	}

	// Called by the H_camera pieces: the same clamp as Limit and the same degree-wrapping flow as AngularFlow_GRAD.
	public static void LimitRange(ref float Value, float min, float max)
	{
		Limit(ref Value, min, max);
	}

	public static void __BB_OBFUSCATOR_7(ref float Value, float min, float max)
	{
		Limit(ref Value, min, max);
	}

	public static void Flow_Angle(ref float who, float to, int mul, int div)
	{
		AngularFlow_GRAD(ref who, to, mul, div);
	}

	public static void FlowCorrectAngleDifference(ref float who, float to, int mul, int div)
	{
		AngularFlow_GRAD(ref who, to, mul, div);
	}

	public static void __BB_OBFUSCATOR_9(ref float who, float to, int mul, int div)
	{
		AngularFlow_GRAD(ref who, to, mul, div);
	}
}
