// Stand-in for UnityEngine.RectTransform: a Transform with a 2D box (anchors, pivot, size), worked out as Unity lays out UI boxes; nothing is drawn.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
        private Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        private Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        private Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
        private Vector2 m_SizeDelta = new Vector2(100f, 100f);

        /// <summary>The point, in fractions of the box, that localPosition places.</summary>
        public Vector2 pivot
        {
            get { return m_Pivot; }
            set { m_Pivot = value; }
        }

        /// <summary>The box's size less the part that the anchors take from the parent's box.</summary>
        public Vector2 sizeDelta
        {
            get { return m_SizeDelta; }
            set { m_SizeDelta = value; }
        }

        /// <summary>The box in its own space: its corner is minus pivot times size.</summary>
        public Rect rect
        {
            get
            {
                Vector2 parentSize = ParentRect().size;
                float width = m_SizeDelta.x + parentSize.x * (m_AnchorMax.x - m_AnchorMin.x);
                float height = m_SizeDelta.y + parentSize.y * (m_AnchorMax.y - m_AnchorMin.y);
                return new Rect(-m_Pivot.x * width, -m_Pivot.y * height, width, height);
            }
        }

        /// <summary>The pivot's position from the anchors' reference point (the anchors interpolated by the pivot).</summary>
        public Vector2 anchoredPosition
        {
            get
            {
                Vector3 local = localPosition;
                Vector2 reference = AnchorReference();
                return new Vector2(local.x - reference.x, local.y - reference.y);
            }
            set
            {
                Vector2 reference = AnchorReference();
                localPosition = new Vector3(reference.x + value.x, reference.y + value.y, localPosition.z);
            }
        }

        public Vector3 anchoredPosition3D
        {
            get
            {
                Vector2 position = anchoredPosition;
                return new Vector3(position.x, position.y, localPosition.z);
            }
            set
            {
                Vector2 reference = AnchorReference();
                localPosition = new Vector3(reference.x + value.x, reference.y + value.y, value.z);
            }
        }

        /// <summary>The lower left corner from the lower left anchor.</summary>
        public Vector2 offsetMin
        {
            get
            {
                Vector2 position = anchoredPosition;
                return new Vector2(position.x - m_SizeDelta.x * m_Pivot.x, position.y - m_SizeDelta.y * m_Pivot.y);
            }
            set
            {
                Vector2 current = offsetMin;
                Vector2 shift = new Vector2(value.x - current.x, value.y - current.y);
                Vector2 position = anchoredPosition;
                m_SizeDelta = new Vector2(m_SizeDelta.x - shift.x, m_SizeDelta.y - shift.y);
                anchoredPosition = new Vector2(position.x + shift.x * (1f - m_Pivot.x), position.y + shift.y * (1f - m_Pivot.y));
            }
        }

        /// <summary>The upper right corner from the upper right anchor.</summary>
        public Vector2 offsetMax
        {
            get
            {
                Vector2 position = anchoredPosition;
                return new Vector2(position.x + m_SizeDelta.x * (1f - m_Pivot.x), position.y + m_SizeDelta.y * (1f - m_Pivot.y));
            }
            set
            {
                Vector2 current = offsetMax;
                Vector2 shift = new Vector2(value.x - current.x, value.y - current.y);
                Vector2 position = anchoredPosition;
                m_SizeDelta = new Vector2(m_SizeDelta.x + shift.x, m_SizeDelta.y + shift.y);
                anchoredPosition = new Vector2(position.x + shift.x * m_Pivot.x, position.y + shift.y * m_Pivot.y);
            }
        }

        /// <summary>The parent's box, or an empty box at the origin when the parent is not laid out as a box.</summary>
        private Rect ParentRect()
        {
            RectTransform parentRect = parent as RectTransform;
            return parentRect != null ? parentRect.rect : new Rect(0f, 0f, 0f, 0f);
        }

        private Vector2 AnchorReference()
        {
            Rect box = ParentRect();
            float x = m_AnchorMin.x + (m_AnchorMax.x - m_AnchorMin.x) * m_Pivot.x;
            float y = m_AnchorMin.y + (m_AnchorMax.y - m_AnchorMin.y) * m_Pivot.y;
            return new Vector2(box.x + box.width * x, box.y + box.height * y);
        }
    }
}
