// Stand-in for UnityEngine.RectTransformUtility: maps a screen point into a RectTransform's plane.
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        /// <summary>
        /// With no camera (an overlay canvas) the screen point is a world point on the box's plane;
        /// with a camera, the camera's ray through the point is met with that plane. False when the ray runs beside or away from it.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 world;
            if (cam == null)
            {
                world = new Vector3(screenPoint.x, screenPoint.y, 0f);
            }
            else
            {
                Ray ray = cam.ScreenPointToRay(screenPoint);
                Vector3 normal = rect.rotation * Vector3.back;
                float facing = Vector3.Dot(ray.direction, normal);
                if (Mathf.Abs(facing) < 1e-6f)
                {
                    return false;
                }
                float distance = Vector3.Dot(rect.position - ray.origin, normal) / facing;
                if (distance < 0f)
                {
                    return false;
                }
                world = ray.GetPoint(distance);
            }
            Vector3 local = rect.InverseTransformPoint(world);
            localPoint = new Vector2(local.x, local.y);
            return true;
        }
    }
}
