// Stand-in for the game engine's event module (UnityEngine.EventSystems). src/ imports the
// namespace and calls nothing in it; the start program delivers clicks itself.
namespace UnityEngine.EventSystems
{
    public sealed class EventSystem { }
}
