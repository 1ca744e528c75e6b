// Stand-in for the Unity engine's SceneManager: loads and unloads the scenes the host registered with
// EngineHost.RegisterScene.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName, LoadSceneMode mode) => EngineHost.LoadScene(sceneName, mode == LoadSceneMode.Additive);
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            EngineHost.UnloadScene(sceneName);
            return new AsyncOperation();
        }
    }
}
