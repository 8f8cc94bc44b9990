// Stand-in for the game engine's camera and 3D physics (UnityEngine.Camera, Physics, Ray,
// RaycastHit, BoxCollider): an orthographic camera's screen rays, cast against axis-aligned boxes.
using System;
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin, direction;
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
        internal float distance;
    }

    /// <summary>An axis-aligned 3D box around its object's position.</summary>
    public sealed class BoxCollider : Component
    {
        /// <summary>host: the box's full size.</summary>
        public Vector3 size = new Vector3(1, 1, 1);
    }

    /// <summary>An orthographic camera looking along +z.</summary>
    public sealed class Camera : Behaviour
    {
        /// <summary>host: half the height of the view in world units, and the screen in pixels.</summary>
        public float orthographicSize = 5;
        public int pixelWidth = 1920, pixelHeight = 1080;

        public static Camera main =>
            Engine.AllObjects().Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault();

        public Ray ScreenPointToRay(Vector3 screenPoint)
        {
            float half = orthographicSize, aspect = (float)pixelWidth / pixelHeight;
            Vector3 p = transform.position;
            var origin = new Vector3(p.x + (screenPoint.x / pixelWidth - 0.5f) * 2 * half * aspect,
                                     p.y + (screenPoint.y / pixelHeight - 0.5f) * 2 * half, p.z);
            return new Ray { origin = origin, direction = new Vector3(0, 0, 1) };
        }
    }

    public static class Physics
    {
        /// <summary>The nearest active box the ray enters, its point and the normal of that face.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            bool found = false;
            foreach (var box in Engine.AllObjects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>()))
            {
                if (Enter(ray, box, out RaycastHit h) && (!found || h.distance < hit.distance))
                {
                    hit = h;
                    found = true;
                }
            }
            return found;
        }

        // Slab method: the ray enters the box where the last of its three slabs is entered.
        static bool Enter(Ray ray, BoxCollider box, out RaycastHit hit)
        {
            hit = default;
            Vector3 c = box.transform.position;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { c.x - box.size.x / 2, c.y - box.size.y / 2, c.z - box.size.z / 2 };
            float[] hi = { c.x + box.size.x / 2, c.y + box.size.y / 2, c.z + box.size.z / 2 };
            float near = 0, far = float.MaxValue;
            int axis = -1;
            float sign = 0;
            for (int i = 0; i < 3; i++)
            {
                if (d[i] == 0)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return false;
                    continue;
                }
                float t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
                float enter = Math.Min(t1, t2), exit = Math.Max(t1, t2);
                if (enter > near) { near = enter; axis = i; sign = d[i] > 0 ? -1 : 1; }
                far = Math.Min(far, exit);
                if (near > far) return false;
            }
            if (axis < 0) return false;
            var n = new float[3];
            n[axis] = sign;
            hit.point = ray.origin + ray.direction * near;
            hit.normal = new Vector3(n[0], n[1], n[2]);
            hit.distance = near;
            return true;
        }
    }
}
