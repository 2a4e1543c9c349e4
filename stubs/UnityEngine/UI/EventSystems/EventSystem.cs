// Stand-in for UnityEngine.EventSystems.EventSystem: the current event system and the selected object; no pointer is ever over the UI.
namespace UnityEngine.EventSystems
{
	public class EventSystem : UIBehaviour
	{
		private static EventSystem s_Current;
		private GameObject m_CurrentSelected;

		public static EventSystem current
		{
			get { return s_Current; }
		}

		public void SetSelectedGameObject(GameObject selected)
		{
			m_CurrentSelected = selected;
		}

		// The stand-in has no pointer over the interface.
		public bool IsPointerOverGameObject()
		{
			return false;
		}

		protected void OnEnable()
		{
			if (s_Current == null)
				s_Current = this;
		}

		protected void OnDisable()
		{
			if (s_Current == this)
				s_Current = null;
		}
	}
}
