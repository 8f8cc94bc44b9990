/*
 * On each left click, casts a ray from the main camera through the cursor. On a hit, it moves this
 * object to the hit point raised surfaceOffset units along the surface normal and, if setTargetOn
 * is set, sends it SetTarget with this transform.
 */
using UnityEngine;

namespace UnityStandardAssets.SceneUtils
{
    public class PlaceTargetWithMouse : MonoBehaviour
    {
        public GameObject setTargetOn;
        public float surfaceOffset = 1.5f;


        // Update is called once per frame
        private void Update()
        {
            if (!Input.GetMouseButtonDown(0))
            {
                return;
            }

            var camera = Camera.main;
            Ray ray = camera.ScreenPointToRay(Input.mousePosition);

            RaycastHit hit;

            if (!Physics.Raycast(ray, out hit))
            {
                return;
            }

            transform.position = hit.point + (hit.normal*surfaceOffset);

            if (setTargetOn != null)
                setTargetOn.SendMessage("SetTarget", transform);
        }
    }
}
