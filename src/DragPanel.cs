/*
 * Lets the player drag a UI panel with the left mouse button while keeping it inside its parent
 * rectangle. A press records the panel position and the pointer position in the parent's local
 * space, confines the cursor and tells the sibling Fenetre component that dragging started. Each
 * drag event moves the panel by the pointer's offset from the press, then clamps it. When the
 * panel is rotated, the clamp bounds come from the rotateFix offsets, which the public ClampFix
 * methods swap between saved and reduced values.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragPanel : MonoBehaviour, IPointerUpHandler, IPointerDownHandler, IPointerExitHandler, IDropHandler, IDragHandler
{
    /// <summary>
    /// Both originals are captured on press and stay fixed for the whole drag, so movement is
    /// always measured from the press, not from the previous frame.
    /// </summary>
    private Vector2 originalLocalPointerPosition;
    private Vector3 originalPanelLocalPosition;
    public RectTransform panelRectTransform;
    public RectTransform parentRectTransform;
    public bool isRotated;


    // valeurs de fixe de déplacements pour les rotations
    // valeur Xmin est bien proche de valeur X reduc, mais elle pas la meme Xmax reduc et Xmax normal.

    public int rotateFix_Xmin = 16;
    public int rotateFix_Ymin = -16;

    public int rotateFix_Xmax = -255;
    public int rotateFix_Ymax = -320;

    public int rotateFix_XmaxReduc = -195;  // les valeurs de Xmax et Ymax quand la fenetre est réduit
    public int rotateFix_YmaxReduc = -235;

    /// <summary>
    /// Also serves as the drag-in-progress flag: Confined means a drag is active.
    /// </summary>
    private CursorLockMode wantedMode;
    /// <summary>
    /// Inspector values of Xmax and Ymax, saved in Start so the ClampFix methods can restore them.
    /// </summary>
    private int rotateFix_XmaxSAVE;
    private int rotateFix_YmaxSAVE;





    private void ClampToWindow()
    {
        Vector3 pos = panelRectTransform.localPosition;

        // Bounds for the pivot so the panel's rect stays inside the parent's. A parent from
        // (-400,-300) to (400,300) and a panel from (-100,-50) to (100,50) give min (-300,-250)
        // and max (300,250).
        Vector3 minPosition = parentRectTransform.rect.min - panelRectTransform.rect.min;
        Vector3 maxPosition = parentRectTransform.rect.max - panelRectTransform.rect.max;

        // Gere par les rotate_fix valeurs
        if (isRotated)
        {
            // Width and height are swapped for the rotated panel. With the parent min (-400,-300),
            // a 200x100 panel and the default offsets, min is (-400+16+50, -300-16+100) =
            // (-334,-216).
            minPosition = parentRectTransform.rect.min + new Vector2(rotateFix_Xmin, rotateFix_Ymin) + (new Vector2(panelRectTransform.rect.height, panelRectTransform.rect.width) / 2);
            maxPosition = parentRectTransform.rect.max + new Vector2(rotateFix_Xmax, rotateFix_Ymax) + +(new Vector2(panelRectTransform.rect.height, panelRectTransform.rect.width) / 2);
        }

        pos.x = Mathf.Clamp(panelRectTransform.localPosition.x, minPosition.x, maxPosition.x);
        pos.y = Mathf.Clamp(panelRectTransform.localPosition.y, minPosition.y, maxPosition.y);

        panelRectTransform.localPosition = pos;
    }

    public void SetCursorState()
    {
        // Confined leaves the cursor visible; only Locked hides it.
        Cursor.lockState = wantedMode;
        // Hide cursor when locking
        Cursor.visible = (CursorLockMode.Locked != wantedMode);
    }



    void Start()
    {
        // Overwrites any inspector-assigned rects, so SetOnlyContoursDrag only takes effect if it
        // is called after Start.
        panelRectTransform = transform as RectTransform;
        parentRectTransform = panelRectTransform.parent as RectTransform;

        rotateFix_XmaxSAVE = rotateFix_Xmax;
        rotateFix_YmaxSAVE = rotateFix_Ymax;
    }

    private Fenetre f;

    // Use this for initialization
    void Awake()
    {
        // The pointer handlers call f without a null check, so this object needs a Fenetre.
        f = GetComponent<Fenetre>();
    }

    public void maximizeRotateClampFix(bool isAlsoReduced = false)
    {
        // Only the X bound changes here; Ymax keeps its current value.
        if (isAlsoReduced) rotateFix_Xmax = rotateFix_XmaxReduc;
        else rotateFix_Xmax = rotateFix_XmaxSAVE;
    }
    public void minimizeRotateClampFix()
    {
        if (rotateFix_Xmax != rotateFix_Ymin)
        {
            rotateFix_Xmax = rotateFix_XmaxSAVE;
            rotateFix_Xmax = rotateFix_Ymin;
        }


    }

    public void agrandissementClampFix()
    {
        // These offsets are read only in the rotated branch of ClampToWindow.
        rotateFix_Xmax = rotateFix_XmaxSAVE;
        rotateFix_Ymax = rotateFix_YmaxSAVE;
    }
    public void reductionClampFix()
    {
        rotateFix_Xmax = rotateFix_XmaxReduc;
        rotateFix_Ymax = rotateFix_YmaxReduc;

    }

    public void OnPointerUp(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            f.HighlightBorder(false);
            // Both this handler and OnDrop check for Confined and reset it, so stopDragging runs
            // once per drag whichever handler fires first.
            if (wantedMode == CursorLockMode.Confined)
            {
                wantedMode = CursorLockMode.None;
                SetCursorState();
                f.stopDragging();
            }
        }
    }

    public void OnPointerDown(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left)
        {
            f.HighlightBorder(true);
            originalPanelLocalPosition = panelRectTransform.localPosition;

            RectTransformUtility.ScreenPointToLocalPointInRectangle(
                parentRectTransform, data.position, data.pressEventCamera, out originalLocalPointerPosition);

            // Confined keeps the cursor inside the game window for the whole drag; the release
            // sets it back to None.
            wantedMode = CursorLockMode.Confined;
            SetCursorState();
            f.startDragging();
        }
    }


    public void OnPointerExit(PointerEventData data)
    {
    }

    public void OnDrop(PointerEventData data)
    {
        if (data.button == PointerEventData.InputButton.Left && wantedMode == CursorLockMode.Confined)
        {
            wantedMode = CursorLockMode.None;
            SetCursorState();
            // Drop fn en fenetre
            f.stopDragging();
        }
    }

    public void OnDrag(PointerEventData data)
    {
        if (data.pointerPress == null) return;

        f.HighlightBorder(true);
        if (data.button == PointerEventData.InputButton.Left)
        {

            if (panelRectTransform == null || parentRectTransform == null)

                return;

            Vector2 localPointerPosition;

            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(
                parentRectTransform, data.position, data.pressEventCamera, out localPointerPosition))
            {
                // Pressed at (10,10) with the panel at (0,0), a pointer at (40,-20) moves the
                // panel to (30,-30) before the clamp.
                Vector3 offsetToOriginal = localPointerPosition - originalLocalPointerPosition;
                panelRectTransform.localPosition = originalPanelLocalPosition + offsetToOriginal;
            }
            // Runs even when the point conversion fails, so the panel is still kept in bounds.
            ClampToWindow();
        }
        f.HighlightBorder(true);
    }

    public void SetOnlyContoursDrag()
    {
        BarrehauteT barrelRotateClick = gameObject.GetComponentInChildren<BarrehauteT>();
        Debug.Log(barrelRotateClick);
        // Later drags move and clamp this child's rect within its own parent instead of the whole
        // panel.
        panelRectTransform = barrelRotateClick.gameObject.GetComponent<RectTransform>();
        parentRectTransform = panelRectTransform.parent as RectTransform;
    }



};
