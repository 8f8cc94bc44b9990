// Stand-in for the cross-platform input package (UnityStandardAssets.CrossPlatformInput): the
// on-screen buttons and the Horizontal axis, fed by the same input as the keys.
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static bool GetButtonDown(string name) => Input.down.Contains(name);

        public static bool GetButtonUp(string name) => Input.up.Contains(name);

        /// <summary>Horizontal: +1 while the right arrow or RightButton is held, -1 for left.</summary>
        public static float GetAxisRaw(string name)
        {
            if (name != "Horizontal") return 0;
            float axis = 0;
            if (Input.held.Contains("RightArrow") || Input.held.Contains("RightButton")) axis += 1;
            if (Input.held.Contains("LeftArrow") || Input.held.Contains("LeftButton")) axis -= 1;
            return axis;
        }
    }
}
