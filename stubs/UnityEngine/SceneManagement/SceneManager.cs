// Stand-in for the Unity engine (not Unity's code): loads a scene of the build list that the host
// registered in Engine.Scenes; from inside a frame the load happens when that frame is done.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.LoadScene(sceneBuildIndex);
        }
    }
}
