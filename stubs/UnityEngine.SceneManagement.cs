// Stand-in for the game engine's scene module (UnityEngine.SceneManagement): loading a scene by
// its build index, over a few frames (see Engine).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => Engine.LoadAsync(sceneBuildIndex);
    }
}
