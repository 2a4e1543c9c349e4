/*
 * Places a combat marker midway between two guides on the terrain and hands out spawn points
 * around it. initSecondaire sets the zone's position, grows it and makes its sign face the
 * strategy camera. Update keeps the sign's visibility in step with showSign. getCrdToMove walks a
 * fixed offset list and skips offsets it has already handed out, stored in removedLocations, and
 * points too close to a guide; it returns a point in territory-local space. raz shrinks and hides
 * the zone and clears removedLocations so the offsets can be handed out again.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class BattleZone : LyokoElement {
    public SpriteRenderer versus;

    public Color32 almostWhite;

    Camera cameraLink;
    Vector3 pointEquidistant = new Vector3();
    /// <summary>
    /// Offsets already handed out by getCrdToMove. Each is stored as (x, z, 0) and read back as a
    /// Vector2 (x, z). raz empties the list.
    /// </summary>
    List<Vector3> removedLocations = new List<Vector3>();


    public ActionsCombat AC;

    /// <summary>
    /// initSecondaire turns this on and nothing here turns it off, so the sign keeps facing the
    /// camera from then on.
    /// </summary>
    bool lookAtCamera = false;
    public bool showSign = false;


    void Update() {
        // SetActive is called only when the sign's state differs from showSign, so each frame the
        // sign follows the flag.
        if (versus.gameObject.activeSelf && !showSign) {
            versus.gameObject.SetActive(false);
        } else if (!versus.gameObject.activeSelf && showSign) { 
            versus.gameObject.SetActive(true);
        }
        if (lookAtCamera && cameraLink) {
            versus.gameObject.transform.LookAt(cameraLink.transform);

        }
    }


    public void initSecondaire(LyokoGuide executant, LyokoGuide opposant) {
        gameObject.transform.position = Vector3.zero;
        this.SetTerritoire(executant.GetTerritoire());
        gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);
        pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 2f;
        RaycastHit hit;
        // The ray starts 5 units above the midpoint and runs 15 units down, so it finds ground up
        // to 10 units below. On a miss the midpoint keeps its own height.
        if (Physics.Raycast(pointEquidistant + Vector3.up * 5, Vector3.down, out hit, 15, LayerMask.GetMask("territoireVmap", "terrainSurvol"))) {
            pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);
        }
        transform.position = pointEquidistant;
        // Starting from zero makes the tween to 25 over 2 seconds show the zone growing.
        transform.localScale = Vector3.zero;
        gameObject.SetActive(true);
        transform.DOScale(25, 2);
        cameraLink = GameScene.Instance.strategyCam;
        lookAtCamera = true;
        versus.color = Color.grey;
    }



    // visuals
    public override void OnMouseOverRaycast() {
        versus.DOColor((Color)almostWhite, 1);
    }

    public override void OnMouseExitRaycast() {
        versus.DOColor(Color.grey, 1);
    }

    public override void OnMouseDownRaycast(bool isDoubleClick = false) {
        // A click opens the combat actions only when they are not already open.
        if (!AC.IsOpen(false)) {
            AC.Execution(true);
        }
    }


    // destructions
    public override void raz() {
        base.raz();
        // Deactivation waits for the 1-second shrink to finish.
        transform.DOScale(0, 1).OnComplete(setFalse);
        removedLocations.Clear();
    }

    void setFalse() {
        gameObject.SetActive(false);
    }




    public Vector3 getCrdToMove(bool withTerrainSurvol = false) {
        RaycastHit hit;
        // This far-off point comes back unchanged when every offset is already taken or blocked.
        Vector3 returning = new Vector3(9999, 9999, 9999);
        bool breakthis = true;
        foreach (Vector3 position in VirtTargetConfig.offsetList) {
            breakthis = true;
            Vector2 checpoint = new Vector2(position.x, position.z);
            foreach (Vector2 v2 in removedLocations) {
                // For example, once offset (3, 0, -2) has been used it is stored, matches
                // checpoint (3, -2) here, and is skipped.
                if (v2 == checpoint) {
                    breakthis = false;
                    break;
                }
            }
            if (breakthis) {
                // verify if it is a valid terrain point
                if ((!withTerrainSurvol && Physics.Raycast(transform.position + position + Vector3.up * 5, Vector3.down, out hit, 10, LayerMask.GetMask("territoireVmap"))) ||
                    (withTerrainSurvol && Physics.Raycast(transform.position + position + Vector3.up * 5, Vector3.down, out hit, 10, LayerMask.GetMask("territoireVmap", "terrainSurvol")))) {
                    Debug.DrawLine(transform.position + position + Vector3.up * 5, hit.point, Color.green, 10);
                    // verify if there is no trouble on collider where we want to appear
                    foreach (LyokoGuide guide in LyokoGuide.liste) {
                        if (guide.recyclable == false && guide.GetTerritoire() == this.GetTerritoire()) {
                            // The point is rejected if it lies within 2 units of an active guide
                            // on this territory, or of that point shifted by virtOffset in either
                            // direction.
                            if ((int)Vector3.Distance(hit.point, guide.transform.position) < 2) {
                                breakthis = false;
                                break;
                            }
                            if ((int)Vector3.Distance(hit.point - LyokoGuide.virtOffset, guide.transform.position) < 2) {
                                breakthis = false;
                                break;
                            }
                            if ((int)Vector3.Distance(hit.point + LyokoGuide.virtOffset, guide.transform.position) < 2) {
                                breakthis = false;
                                break;
                            }
                        }
                    }
                    if (breakthis) {
                        // The result is converted to territory-local space, not world space.
                        returning = GetTerritoire().transform.InverseTransformPoint(hit.point);
                        removedLocations.Add(new Vector2(position.x, position.z));
                        // Stops at the first free offset; one that a guide blocks goes on to the next.
                        break;
                    }
                }
            }
            Debug.DrawLine(transform.position + position + Vector3.up * 5, Vector3.down * 10, Color.grey, 7);
            breakthis = false;
        }


        return returning;
    }
}
