/*
 * Lets the player add and remove obstacles with the P and R keys at the point under the mouse
 * cursor, found by a physics raycast from the main camera. When issueGUOs is set, each change
 * queues an A* graph update over the object's collider bounds, and direct applies it at once.
 */
using UnityEngine;
using Pathfinding;

public class ObjectPlacer : MonoBehaviour
{
    public GameObject go;
    public bool issueGUOs = true;
    public bool direct;

    void Start()
    {

    }

    void Update()
    {
        if (Input.GetKeyDown("p"))
            PlaceObject();
        if (Input.GetKeyDown("r"))
            RemoveObject();
    }

    public void PlaceObject()
    {
        Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit rh;

        if (Physics.Raycast(r, out rh, Mathf.Infinity))
        {
            Vector3 v = rh.point;

            GameObject placed = Instantiate(go, v, Quaternion.identity);

            if (!issueGUOs) return;
            // The prefab in go must carry a Collider, because its bounds set the graph area to
            // rescan.
            Bounds bounds = placed.GetComponent<Collider>().bounds;
            GraphUpdateObject guo = new GraphUpdateObject(bounds);
            AstarPath.active.UpdateGraphs(guo);
            if (direct)
            {
                AstarPath.active.FlushGraphUpdates();
            }
        }
    }
    public void RemoveObject()
    {
        Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit rh;
        if (Physics.Raycast(r, out rh, Mathf.Infinity))
        {
            // Triggers and the object named Ground are left in place.
            if (rh.collider.isTrigger) return;
            if (rh.transform.gameObject.name.Equals("Ground")) return;
            // Bounds are read before the Destroy calls so that the update covers the area the
            // object filled.
            Bounds bounds = rh.collider.bounds;
            Destroy(rh.collider);
            Destroy(rh.collider.gameObject);

            if (!issueGUOs) return;
            GraphUpdateObject guo = new GraphUpdateObject(bounds);
            AstarPath.active.UpdateGraphs(guo, 0);
            if (direct)
            {
                AstarPath.active.FlushGraphUpdates();
            }
        }
    }
}
