// Stands in for UI Extensions' UILineRenderer: a UI line through Points (no mesh is drawn here).
namespace UnityEngine.UI.Extensions
{
	public class UILineRenderer : UIPrimitiveBase
	{
		/// <summary>The line's points; it starts as a two-point line, start and end, the end being moved by its callers.</summary>
		public Vector2[] Points = new Vector2[2];
	}
}
