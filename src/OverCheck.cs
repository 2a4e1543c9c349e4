/*
 * Tracks pointer hover, press and drag on one UI element, and uses per-instance flags to lock or
 * unlock camera control of the two views reached through ActionsF and to swap the cursor texture.
 * The static drag flags are shared by every instance, so a border drag started on one element
 * stops hover on any collider from unlocking that view's camera until OnEndDrag clears them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

	public class OverCheck : MonoBehaviour {

    public bool isOver = false;
    public bool isDown = false;

    public bool isCarteV_collider = false;
    public bool isCarteV_borders = false;
    public static bool dragBordersOfCarteV = false;      // if draging the borders, the carteV wont be draged
    /// <summary>
    /// Shared across instances: set when either collider is entered outside a drag, cleared when
    /// either collider is exited.
    /// </summary>
    public static bool cursorCarte = false;

    public bool isUHDVisual_collider = false;
    public bool isUHDVisual_borders = false;
    public static bool dragBordersOfUHDVisual = false; // if draging the borders, the uhdVisual wont be draged


    public void OnDrag()
    {
        // isDown is set by drag or press and cleared only in OnPointerUp.
        isDown = true;
  }


  public void OnPointerDown()
  {
        isDown = true;
  }

  public void OnBeginDrag()
  {
        // Camera control stays locked for the whole drag, and the flag blocks OnPointerEnter from
        // unlocking it.
        if (isCarteV_borders || isCarteV_collider)
        {
            dragBordersOfCarteV = true;

            ActionsF.carteVirtuelle.lockCamControl(true);
        }
        if (isUHDVisual_borders || isUHDVisual_collider)
        {
            dragBordersOfUHDVisual = true;
            ActionsF.visuelUHD.lockCamControl(true);
        }
  }

  public void OnEndDrag()
  {
        // Both views are reset here whichever one was dragged, so each view's lock state follows
        // its own condition below.
        Cursor.lockState = CursorLockMode.None;

        dragBordersOfCarteV = false;


        if(ActionsF.carteVirtuelle.graph.rawLocator.isActiveAndEnabled)
        {
            ActionsF.carteVirtuelle.lockCamControl(false);
        }
        else
        {
            ActionsF.carteVirtuelle.lockCamControl(true);
        }


        dragBordersOfUHDVisual = false;


        if (!ActionsF.visuelUHD.actif)
        {
            ActionsF.visuelUHD.lockCamControl(false);
        }
        else
        {
            ActionsF.visuelUHD.lockCamControl(true);
        }

        if (GetComponent<Fenetre>() != null)
        {
            GetComponent<Fenetre>().HighlightBorder(false);
        }
  }


  public void OnPointerUp()
  {
        isDown = false;
  }

  public void OnPointerEnter()
  {
        isOver = true;

        // Entering is also ignored while the map is in locateMode.
        if (isCarteV_collider && !dragBordersOfCarteV && !ActionsF.carteVirtuelle.locateMode)
        {
            ActionsF.carteVirtuelle.lockCamControl(false);

            Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
            cursorCarte = true;
        }

        if (isUHDVisual_collider && !dragBordersOfUHDVisual)
        {
            ActionsF.visuelUHD.lockCamControl(false);

            Cursor.SetCursor(GameScene.cursorTextureCarte, Vector2.zero, CursorMode.Auto);
            cursorCarte = true;
        }
  }

  public void OnPointerExit()
  {
        isOver = false;

        // Leaving a collider always relocks the camera and restores the default cursor, even
        // during a drag.
        if (isCarteV_collider)
        {
            ActionsF.carteVirtuelle.lockCamControl(true);

            Cursor.SetCursor(GameScene.cursorTextureDefault, Vector2.zero, CursorMode.Auto);
            cursorCarte = false;
        }

        if (isUHDVisual_collider)
        {
            ActionsF.visuelUHD.lockCamControl(true);

            Cursor.SetCursor(GameScene.cursorTextureDefault, Vector2.zero, CursorMode.Auto);
            cursorCarte = false;
        }
  }

  public void UpdateAfterLocMode()
  {
  }


}
