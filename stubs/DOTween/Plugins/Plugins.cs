// Stands in for DOTween's value plugins: float, vector, colour, rotation, look-at and shake tweens.
using DG.Tweening.Plugins.Core;
using DG.Tweening.Plugins.Core.PathCore;
using UnityEngine;

namespace DG.Tweening.Plugins
{
	internal class FloatPlugin : ABSTweenPlugin<float>
	{
		internal static readonly FloatPlugin Instance = new FloatPlugin();

		internal override float Evaluate(float start, float end, float e)
		{
			return start + (end - start) * e;
		}

		internal override float Distance(float start, float end)
		{
			return System.Math.Abs(end - start);
		}

		internal override float Snap(float value)
		{
			return (float)System.Math.Round(value);
		}
	}

	internal class Vector2Plugin : ABSTweenPlugin<Vector2>
	{
		internal static readonly Vector2Plugin Instance = new Vector2Plugin();

		internal override Vector2 Evaluate(Vector2 start, Vector2 end, float e)
		{
			return new Vector2(start.x + (end.x - start.x) * e, start.y + (end.y - start.y) * e);
		}

		internal override float Distance(Vector2 start, Vector2 end)
		{
			return (end - start).magnitude;
		}

		internal override Vector2 Snap(Vector2 value)
		{
			return new Vector2((float)System.Math.Round(value.x), (float)System.Math.Round(value.y));
		}
	}

	internal class Vector3Plugin : ABSTweenPlugin<Vector3>
	{
		internal static readonly Vector3Plugin Instance = new Vector3Plugin();

		internal override Vector3 Evaluate(Vector3 start, Vector3 end, float e)
		{
			return new Vector3(start.x + (end.x - start.x) * e, start.y + (end.y - start.y) * e, start.z + (end.z - start.z) * e);
		}

		internal override float Distance(Vector3 start, Vector3 end)
		{
			return (end - start).magnitude;
		}

		internal override Vector3 Snap(Vector3 value)
		{
			return new Vector3((float)System.Math.Round(value.x), (float)System.Math.Round(value.y), (float)System.Math.Round(value.z));
		}
	}

	/// <summary>Euler angles with RotateMode.Fast: each axis turns the short way, never more than 180 degrees.</summary>
	internal class FastRotatePlugin : Vector3Plugin
	{
		internal static new readonly FastRotatePlugin Instance = new FastRotatePlugin();

		internal override Vector3 PrepareEnd(Vector3 start, Vector3 end)
		{
			return new Vector3(start.x + ShortAngle(end.x - start.x), start.y + ShortAngle(end.y - start.y), start.z + ShortAngle(end.z - start.z));
		}

		static float ShortAngle(float delta)
		{
			delta %= 360f;
			if (delta > 180f) delta -= 360f;
			else if (delta < -180f) delta += 360f;
			return delta;
		}
	}

	/// <summary>Turns a transform to face a point: the end value given is the point, read when the tween starts.</summary>
	internal class LookAtPlugin : FastRotatePlugin
	{
		readonly Transform transform;

		internal LookAtPlugin(Transform transform)
		{
			this.transform = transform;
		}

		internal override Vector3 PrepareEnd(Vector3 start, Vector3 towards)
		{
			Vector3 direction = towards - transform.position;
			if (direction.magnitude < 1e-5f) return start;
			// This stub always uses world up, unlike DOTween's DOLookAt, which can also take
			// another up vector and an axis constraint.
			return base.PrepareEnd(start, Quaternion.LookRotation(direction, Vector3.up).eulerAngles);
		}
	}

	/// <summary>A shake: the value runs through random offsets around its start and comes back to it.</summary>
	internal class ShakePlugin : ABSTweenPlugin<Vector3>
	{
		readonly Path path;

		internal ShakePlugin(float duration, float strength, int vibrato, float randomness, bool fadeOut)
		{
			// vibrato is the number of shakes per second; the last point is the start again.
			int shakes = System.Math.Max(2, (int)(vibrato * duration));
			Vector3[] wps = new Vector3[shakes + 1];
			Vector3 direction = RandomDirection();
			for (int i = 1; i < shakes; i++)
			{
				// Each shake goes roughly the opposite way to the last one, turned by up to randomness degrees.
				Vector3 turned = -direction + RandomDirection() * (randomness / 90f);
				direction = turned.magnitude < 1e-5f ? RandomDirection() : turned.normalized;
				float amount = fadeOut ? strength * (shakes - i) / shakes : strength;
				wps[i] = direction * amount;
			}
			path = new Path(wps);
		}

		static Vector3 RandomDirection()
		{
			Vector3 v = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f));
			return v.magnitude < 1e-5f ? new Vector3(1f, 0f, 0f) : v.normalized;
		}

		internal override Vector3 PrepareEnd(Vector3 start, Vector3 end)
		{
			return start;
		}

		internal override Vector3 Evaluate(Vector3 start, Vector3 end, float e)
		{
			return start + path.GetPoint(e);
		}

		internal override float Distance(Vector3 start, Vector3 end)
		{
			return 0f;
		}

		internal override Vector3 Snap(Vector3 value)
		{
			return Vector3Plugin.Instance.Snap(value);
		}
	}

	internal class ColorPlugin : ABSTweenPlugin<Color>
	{
		internal static readonly ColorPlugin Instance = new ColorPlugin();

		internal override Color Evaluate(Color start, Color end, float e)
		{
			return new Color(start.r + (end.r - start.r) * e, start.g + (end.g - start.g) * e, start.b + (end.b - start.b) * e, start.a + (end.a - start.a) * e);
		}

		internal override float Distance(Color start, Color end)
		{
			float r = end.r - start.r, g = end.g - start.g, b = end.b - start.b, a = end.a - start.a;
			return (float)System.Math.Sqrt(r * r + g * g + b * b + a * a);
		}
	}

	internal class Color2Plugin : ABSTweenPlugin<Color2>
	{
		internal static readonly Color2Plugin Instance = new Color2Plugin();

		internal override Color2 Evaluate(Color2 start, Color2 end, float e)
		{
			return new Color2(ColorPlugin.Instance.Evaluate(start.ca, end.ca, e), ColorPlugin.Instance.Evaluate(start.cb, end.cb, e));
		}

		internal override float Distance(Color2 start, Color2 end)
		{
			return System.Math.Max(ColorPlugin.Instance.Distance(start.ca, end.ca), ColorPlugin.Instance.Distance(start.cb, end.cb));
		}
	}
}
