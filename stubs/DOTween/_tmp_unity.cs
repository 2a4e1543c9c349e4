// TEMPORARY minimal Unity types so the DOTween stand-in builds before the Unity stand-in lands; deleted after merging main.
using System;
using System.Collections;
namespace UnityStub { public static class Engine { public static event Action OnFrame; public static void Report(Exception e) { Console.WriteLine(e); } public static void Tick() { OnFrame?.Invoke(); } } }
namespace UnityEngine
{
	public class Object { public string name; public HideFlags hideFlags; public static void DontDestroyOnLoad(Object o) { } public static void Destroy(Object o) { } }
	public enum HideFlags { None, HideInInspector }
	public class Component : Object { public Transform transform; public GameObject gameObject; }
	public class Behaviour : Component { public bool enabled = true; public bool isActiveAndEnabled => enabled; }
	public class Coroutine { }
	public class MonoBehaviour : Behaviour { public Coroutine StartCoroutine(IEnumerator e) { return new Coroutine(); } public void StopCoroutine(Coroutine c) { } }
	public class GameObject : Object { public GameObject(string n) { } public T AddComponent<T>() where T : Component, new() { return new T(); } }
	public class Transform : Component { public Vector3 position, localPosition, eulerAngles, localEulerAngles, localScale; public Quaternion rotation; }
	public class RectTransform : Transform { public Vector2 anchoredPosition, sizeDelta; }
	public class Material : Object { public Color color; public Vector2 mainTextureOffset; public float GetFloat(string n) => 0; public void SetFloat(string n, float v) { } public Color GetColor(string n) => default; public void SetColor(string n, Color c) { } public Vector2 GetTextureOffset(string n) => default; public void SetTextureOffset(string n, Vector2 v) { } public Vector2 GetTextureScale(string n) => default; public void SetTextureScale(string n, Vector2 v) { } }
	public class Camera : Behaviour { public float orthographicSize; }
	public class Renderer : Component { public Material material, sharedMaterial; }
	public class SpriteRenderer : Renderer { public Color color; }
	public class MeshRenderer : Renderer { }
	public class LineRenderer : Renderer { public Color startColor, endColor; }
	public class Light : Behaviour { public Color color; }
	public class AudioSource : Behaviour { public float volume; }
	public class CanvasGroup : Behaviour { public float alpha; }
	public class Sprite : Object { }
	public class CustomYieldInstruction : IEnumerator { public virtual bool keepWaiting => false; public object Current => null; public bool MoveNext() => keepWaiting; public void Reset() { } }
	public static class Time { public static float deltaTime, unscaledDeltaTime; }
	public static class Random { static System.Random r = new System.Random(); public static float Range(float a, float b) => a + (float)r.NextDouble() * (b - a); }
	public static class Mathf { public const float PI = (float)Math.PI; public static float Sin(float f) => (float)Math.Sin(f); public static float Cos(float f) => (float)Math.Cos(f); public static float Sqrt(float f) => (float)Math.Sqrt(f); public static float Pow(float a, float b) => (float)Math.Pow(a, b); public static float Round(float f) => (float)Math.Round(f); public static float Abs(float f) => Math.Abs(f); public static float Clamp01(float f) => Math.Clamp(f, 0, 1); public static float Repeat(float t, float l) => t - (float)Math.Floor(t / l) * l; }
	public struct Vector2 { public float x, y; public Vector2(float x, float y) { this.x = x; this.y = y; } public float magnitude => Mathf.Sqrt(x * x + y * y); public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y); public static Vector2 operator +(Vector2 a, Vector2 b) => new Vector2(a.x + b.x, a.y + b.y); public static Vector2 operator *(Vector2 a, float b) => new Vector2(a.x * b, a.y * b); public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0); public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y); }
	public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; } public Vector3(float x, float y) { this.x = x; this.y = y; z = 0; } public static Vector3 zero => default; public static Vector3 one => new Vector3(1, 1, 1); public static Vector3 up => new Vector3(0, 1, 0); public float magnitude => Mathf.Sqrt(x * x + y * y + z * z); public Vector3 normalized => magnitude > 1e-5f ? this * (1 / magnitude) : zero; public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z); public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); public static Vector3 operator *(Vector3 a, float b) => new Vector3(a.x * b, a.y * b, a.z * b); public static Vector3 operator *(float b, Vector3 a) => a * b; }
	public struct Vector4 { public float x, y, z, w; }
	public struct Quaternion { public float x, y, z, w; public static Quaternion identity => new Quaternion { w = 1 }; public Vector3 eulerAngles => default; public static Quaternion Euler(Vector3 v) => identity; public static Quaternion LookRotation(Vector3 f, Vector3 u) => identity; }
	public struct Color { public float r, g, b, a; public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; } public static Color black => new Color(0, 0, 0, 1); public static implicit operator Color32(Color c) => default; }
	public struct Color32 { }
	public struct Rect { public float width, height; }
	public class TooltipAttribute : Attribute { public TooltipAttribute(string s) { } }
	public class AddComponentMenu : Attribute { public AddComponentMenu(string s) { } }
}
namespace UnityEngine.Audio { public class AudioMixer : Object { public bool GetFloat(string n, out float v) { v = 0; return true; } public bool SetFloat(string n, float v) => true; } }
namespace UnityEngine.UI
{
	public class Graphic : Behaviour { public virtual Color color { get; set; } public RectTransform rectTransform; public virtual Material material { get; set; } protected virtual void OnPopulateMesh(VertexHelper vh) { } }
	public class MaskableGraphic : Graphic { }
	public class Image : MaskableGraphic { public float fillAmount; }
	public class RawImage : MaskableGraphic { }
	public class Text : MaskableGraphic { public string text; }
	public class VertexHelper { public void Clear() { } public void AddVert(UIVertex v) { } public void AddTriangle(int a, int b, int c) { } }
	public struct UIVertex { public static UIVertex simpleVert; public Vector3 position; public Color32 color; public Vector2 uv0; }
}
