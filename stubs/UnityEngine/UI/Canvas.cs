// Stand-in for UnityEngine.Canvas, CanvasGroup, RenderMode and ICanvasRaycastFilter (uGUI module): they hold their settings; nothing is drawn.
namespace UnityEngine
{
	public enum RenderMode
	{
		ScreenSpaceOverlay = 0,
		ScreenSpaceCamera = 1,
		WorldSpace = 2
	}

	public class Canvas : Behaviour
	{
		private Camera m_WorldCamera;

		public RenderMode renderMode;

		public Camera worldCamera
		{
			get { return m_WorldCamera; }
			set { m_WorldCamera = value; }
		}

		// No layout is computed, so there is nothing to bring up to date.
		public static void ForceUpdateCanvases()
		{
		}
	}

	public class CanvasGroup : Behaviour
	{
		public float alpha = 1f;
		public bool interactable = true;
		public bool blocksRaycasts = true;
	}

	public interface ICanvasRaycastFilter
	{
	}
}
