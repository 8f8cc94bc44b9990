// Stand-in for the game engine's UI module (UnityEngine.UI): the widgets src/ sets. Nothing is
// drawn; the start program's "show" prints them.
using System;

namespace UnityEngine.UI
{
    public sealed class Text : Behaviour
    {
        public string text = "";
    }

    public sealed class Image : Behaviour { }

    public sealed class Slider : Behaviour
    {
        public float value;
    }

    public sealed class Button : Behaviour
    {
        public bool interactable = true;

        /// <summary>host: what the scene's OnClick calls.</summary>
        public Action onClick;
    }
}
