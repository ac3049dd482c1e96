/*
 * Stand-in for Unity's scene manager (UnityEngine.SceneManagement). No scene files exist here: a
 * load only records the scene's name.
 */
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene last asked for, or null while the first one is on.
        public static string loadedScene;

        public static void LoadScene(string sceneName)
        {
            loadedScene = sceneName;
        }
    }
}
