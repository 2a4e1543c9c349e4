// Stand-ins for UnityEngine's physics: colliders and rigidbodies keep their settings; there is no physics world: a ray hits
// the box colliders only (enabled, on an active object, on a layer of the mask), and a character controller moves as told.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        /// <summary>With no shapes simulated, the bounds are the point where the collider stands.</summary>
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    /// <summary>Moves its object by the motion while enabled; nothing collides.</summary>
    public class CharacterController : Collider
    {
        public void Move(Vector3 motion) { if (enabled) transform.position += motion; }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Vector2 textureCoord { get; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = -5)
        {
            return Raycast(origin, direction, out _, maxDistance, layerMask);
        }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = -5)
        {
            return Raycast(ray.origin, ray.direction, out hitInfo, maxDistance, layerMask);
        }
        /// <summary>The nearest box collider that the ray enters within the distance (a ray that starts inside a box does not hit it).</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = -5)
        {
            hitInfo = default(RaycastHit);
            direction = direction.normalized;
            foreach (BoxCollider box in Object.FindObjectsOfType(typeof(BoxCollider)))
            {
                if (!box.enabled || (layerMask & (1 << box.gameObject.layer)) == 0) continue;
                // In the box's own space the box is axis-aligned: the ray enters at the largest of the three slabs' near sides.
                Vector3 o = box.transform.InverseTransformPoint(origin) - box.center;
                Vector3 d = box.transform.InverseTransformPoint(origin + direction) - box.center - o;
                float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
                for (int i = 0; i < 3; i++)
                {
                    float half = box.size[i] / 2f;
                    if (Mathf.Abs(d[i]) < 1e-9f) { if (Mathf.Abs(o[i]) > half) { enter = float.PositiveInfinity; break; } continue; }
                    float a = (-half - o[i]) / d[i], b = (half - o[i]) / d[i];
                    enter = Mathf.Max(enter, Mathf.Min(a, b));
                    exit = Mathf.Min(exit, Mathf.Max(a, b));
                }
                if (enter < 0f || enter > exit || enter > maxDistance || (hitInfo.collider != null && enter >= hitInfo.distance)) continue;
                hitInfo = new RaycastHit { collider = box, distance = enter, point = origin + direction * enter };
            }
            return hitInfo.collider != null;
        }
    }
}
