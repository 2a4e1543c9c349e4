// Stand-in for UnityEngine.UI.ScrollRect: holds its scroll position and raises onValueChanged when it changes; no layout is computed.
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class ScrollRect : UIBehaviour
	{
		public class ScrollRectEvent : UnityEvent<Vector2>
		{
		}

		public ScrollRectEvent onValueChanged = new ScrollRectEvent();

		private Vector2 m_NormalizedPosition;

		public float verticalNormalizedPosition
		{
			get { return m_NormalizedPosition.y; }
			set
			{
				if (value == m_NormalizedPosition.y)
					return;
				m_NormalizedPosition = new Vector2(m_NormalizedPosition.x, value);
				onValueChanged.Invoke(m_NormalizedPosition);
			}
		}

		// The layout passes have nothing to compute without a drawn content.
		public virtual void CalculateLayoutInputHorizontal()
		{
		}

		public virtual void CalculateLayoutInputVertical()
		{
		}

		public virtual void SetLayoutHorizontal()
		{
		}

		public virtual void SetLayoutVertical()
		{
		}
	}
}
