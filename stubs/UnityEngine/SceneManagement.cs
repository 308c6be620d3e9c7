// A plain stand-in for the Unity engine's scene loading: the host builds the scene asked for
// at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene { }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.RequestLoad(Engine.SceneIndex(sceneName));

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            Engine.RequestLoad(sceneBuildIndex);
            return new AsyncOperation();
        }
    }
}
