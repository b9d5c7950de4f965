// Stand-in for Unity's SceneManagement: not Unity. Loading a scene makes it the active one and
// drops the objects of the scene before; PlayerPrefs live on.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }

        // Tells two loads of the same scene apart.
        public int handle { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active = new Scene { name = "", handle = 0 };

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            GameObject.scene.Clear();
            active = new Scene { name = sceneName, handle = active.handle + 1 };
        }
    }
}
