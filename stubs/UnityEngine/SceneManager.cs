// A plain stand-in for the Unity engine's scene manager: it only records the scene asked for.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        static Scene active;

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single) =>
            active = new Scene { name = sceneName };

        public static Scene GetActiveScene() => active;
    }
}
